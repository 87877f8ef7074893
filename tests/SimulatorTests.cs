/*
 * Runs the simulator in-process through Program.Main against temp config files and checks its
 * output, then calls Module1 helpers directly on default EnhSimConfig and EnhSim structs. The
 * unsafe class reads and writes those structs through a byte pointer at fixed offsets, so each
 * offset in an assertion must match the struct's layout. The end-to-end tests share the character
 * config and the Run helper, which takes the config and output paths before any mode words.
 */
using System.IO;
using Xunit;

public unsafe class SimulatorTests
{
    /// <summary>
    /// One "key value" pair per line; ep_base_stat ap is why ap prints as 1.00 in EP output, and
    /// ep_hit 0 gives hit a zero range, so its EP line is dropped.
    /// </summary>
    const string character = "mh_speed 2.6\noh_speed 2.6\nmh_dps 120\noh_dps 120\nmh_crit 25\noh_crit 25\nmh_hit 5\noh_hit 5\n"
        + "ap 3000\nmelee_haste 10\narmor 10643\nthreads 2\nsimulation_time 20\nsimulation_time_combatlog 1\nmh_auto_attack 1\noh_auto_attack 1\n"
        + "ep_precision 2\nep_base_stat ap\nep_ap 200\nep_crit 30\nep_hit 0\nep_expertise 4\nep_dps 7.5\n";

    static string Run(string config, params string[] mode)
    {
        // A fresh random folder per call keeps repeated runs from sharing config or output files.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "config.txt"), config);
        // Arguments are config path, output path, then any mode words, such as "ep", or
        // "combatlog" followed by a log path.
        string[] args = new string[2 + mode.Length];
        args[0] = Path.Combine(folder, "config.txt");
        args[1] = Path.Combine(folder, "output.txt");
        mode.CopyTo(args, 2);
        Assert.Equal(0, Program.Main(args));
        return File.ReadAllText(args[1]);
    }

    /// <summary>
    /// Takes the second space-separated token of the first line, so "dps 812.34" gives 812.34; the
    /// invariant culture keeps the decimal point parsing the same on any locale.
    /// </summary>
    static double Dps(string output) => double.Parse(output.Split('\n')[0].Split(' ')[1], System.Globalization.CultureInfo.InvariantCulture);

    [Fact]
    public void SimulateWritesTheDpsThatRisesWithAttackPower()
    {
        double dps = Dps(Run(character));
        Assert.True(dps > 0);
        // Raising ap from 3000 to 4000 must lift dps by more than 5%, not merely change it.
        Assert.True(Dps(Run(character.Replace("ap 3000", "ap 4000"))) > dps * 1.05);
    }

    [Fact]
    public void EpGivesEachStatWithARangeAgainstAttackPowerAndSkipsTheZeroRange()
    {
        string output = Run(character, "ep");
        Assert.Contains("\nap 1.00", output);
        Assert.Matches(@"\ncrit -?\d+\.\d\d", output);
        Assert.Matches(@"\nexpertise -?\d+\.\d\d", output);
        Assert.DoesNotContain("\nhit ", output);
    }

    [Fact]
    public void CombatLogWritesEverySwing()
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        string log = Path.Combine(folder, "log.txt");
        // With "combatlog" and a path, the main output still begins with the dps line and the
        // swings go to the separate log.
        Assert.StartsWith("dps ", Run(character, "combatlog", log));
        string[] swings = File.ReadAllLines(log);
        // One minute of two 2.6 s weapons at 10% haste is about 50 swings.
        Assert.InRange(swings.Length, 40, 60);
        // Each log line holds a time with two decimals, the hand, the outcome and an integer
        // damage.
        Assert.Matches(@"^\d+\.\d\d (mh|oh) (miss|dodge|glancing|crit|hit) \d+$", swings[0]);
    }

    [Fact]
    public void BadArgumentsAndAMissingConfigExitWithOne()
    {
        // A single argument, "combatlog" without its log path, and a config that does not exist
        // each make Main return 1.
        Assert.Equal(1, Program.Main(new[] { "config.txt" }));
        Assert.Equal(1, Program.Main(new[] { "config.txt", "out.txt", "combatlog" }));
        Assert.Equal(1, Program.Main(new[] { Path.Combine(Path.GetTempPath(), "no-such-config.txt"), "out.txt" }));
    }

    [Fact]
    public void ConfigAddersStoreTheirUnits()
    {
        EnhSimConfig config = default;
        byte* c = (byte*)&config;
        float crit = 2.5f, haste = 10, hit = 1.5f;
        // Two adds of 2.5 crit give 500, so crit accumulates in hundredths of a percent; 10 haste
        // becomes the fraction 0.1, and 1.5 hit becomes 150 in two separate fields.
        Module1.AddMhCrit(&config, &crit);
        Module1.AddMhCrit(&config, &crit);
        Module1.AddHaste(&config, &haste);
        Module1.AddMhHit(&config, &hit);
        Assert.Equal(500, *(int*)(c + 144));
        Assert.Equal(0.1f, *(float*)(c + 168), 5);
        Assert.Equal(150, *(int*)(c + 152));
        Assert.Equal(150, *(int*)(c + 160));
    }

    [Fact]
    public void SubtractDerivedStatsTakesThemOutInItsOrder()
    {
        EnhSimConfig config = default;
        byte* c = (byte*)&config;
        *(int*)(c + 164) = 1000; // ap
        *(int*)(c + 284) = 500; // spellpower
        *(float*)(c + 240) = 0.1f; // spellpower per ap
        *(float*)(c + 220) = 1; // ap per intellect
        *(int*)(c + 212) = 100; // intellect
        *(float*)(c + 232) = 2; // intellect multiplier
        *(int*)(c + 204) = 10; // strength
        *(int*)(c + 208) = 50; // agility
        *(int*)(c + 144) = 2000; // mh crit
        // Worked numbers: spellpower 500 − 0.1 × 1000 ap = 400; ap 1000 − 100 intellect × 1 − 10
        // strength − 50 agility = 840; intellect 100 ÷ 2 = 50; mh crit loses 60.
        Module1.SubtractDerivedStats(&config);
        Assert.Equal(400, *(int*)(c + 284)); // from ap before ap is reduced
        Assert.Equal(1000 - 100 - 10 - 50, *(int*)(c + 164));
        Assert.Equal(50, *(int*)(c + 212)); // divided after the unscaled value was used
        Assert.Equal(2000 - 60, *(int*)(c + 144));
    }

    [Fact]
    public void SetEpRangesFillsTheEpFieldsAndSetsItsFlagLast()
    {
        EnhSimConfig config = default;
        byte* c = (byte*)&config;
        int ap = 200, crit = 30, hit = 0, expertise = 4, haste = 30, arp = 30, sp = 150, mana = 250, spirit = 150, mp5 = 20;
        float dps = 7.5f;
        Assert.False(Module1.HasEpRanges(&config));
        // The int 3 lands at offset 8 and the ranges follow it; expertise 4 is stored scaled by
        // expertiseRatingPerPoint rather than as given.
        Module1.SetEpRanges(&config, 3, true, &ap, &crit, &hit, &expertise, &haste, &arp, &sp, &dps, &mana, &spirit, &mp5);
        Assert.True(Module1.HasEpRanges(&config));
        Assert.False(Module1.hxz(&config));
        Assert.Equal(3, *(int*)(c + 8));
        Assert.Equal(200, *(int*)(c + 16));
        Assert.Equal(4 * Module1.expertiseRatingPerPoint, *(float*)(c + 28), 3);
        Assert.Equal(7.5f, *(float*)(c + 44));
        Assert.Equal(20, *(int*)(c + 56));
    }

    [Fact]
    public void RandomStaysBelowItsMaximum()
    {
        int max = 7;
        var seen = new bool[7];
        // 1000 draws with max 7 must hit every index from 0 to 6, and any result outside that
        // range would throw on the array index, so both bounds and coverage are checked.
        for (int i = 0; i < 1000; i++)
            seen[Module1.random(&max)] = true;
        Assert.All(seen, Assert.True);
    }

    [Fact]
    public void SettersStoreTheirDerivedValues()
    {
        EnhSim sim = default;
        byte* s = (byte*)&sim;
        float armorp = 0.25f;
        int mp5 = 100, ap = 3000;
        // Armor penetration 0.25 is stored as its complement 0.75, mp5 100 is scaled by
        // mp5RegenerationShare and divided by 500, and ap is written to two fields.
        Module1.SetArmorPenetration(&sim, &armorp);
        Module1.SetMp5(&sim, &mp5);
        Module1.SetAp(&sim, &ap);
        Assert.Equal(0.75f, *(float*)(s + 540));
        Assert.Equal(100 * Module1.mp5RegenerationShare / 500, *(float*)(s + 880), 5);
        Assert.Equal(3000, *(int*)(s + 672));
        Assert.Equal(3000, *(int*)(s + 676));
    }
}
