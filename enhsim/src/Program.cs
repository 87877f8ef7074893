/*
 * Reads a settings file of "key value" lines, pushes each value into an EnhSimConfig through
 * Module1's Add and Set calls, runs the simulation and writes "dps" and its figure to the output
 * file. Simulate copies the finished config into one freshly allocated EnhSim per thread, using
 * fixed byte offsets. It starts RunSimulation on each copy and averages their DPS. In ep mode
 * EpValues reruns Simulate on a copy of the config raised by one stat at a time, and appends each
 * stat's gain relative to the attack power or spellpower gain. The config must be complete, with
 * SubtractDerivedStats already run, before Simulate reads it; missing or unparsable keys count as
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

/// <summary>
/// The simulator's start: enhsim CONFIG OUTPUT [ep | combatlog LOG]. It fills an EnhSimConfig from
/// the config file, sets up one EnhSim a thread from it and runs each through RunSimulation, the
/// run step that RunSimulationThread makes (called here directly: Module1 lays its thread objects
/// out for a 32-bit process).
/// </summary>
internal static unsafe class Program
{
    // Rating for 1% at level 80, for the EP ranges that the EP tab gives as ratings.
    const float hit_rating = 32.78998947f, crit_rating = 45.905921f, haste_rating = 32.78998947f, armor_penetration_rating = 15.395298f;

    /// <summary>
    /// Takes exactly two arguments, or three when the third is "ep", or four when the third is
    /// "combatlog" and the fourth names the log file. Anything else prints the usage line and
    /// returns 1. An unreadable config file also returns 1, and a completed run returns 0.
    /// </summary>
    internal static int Main(string[] args)
    {
        bool ep = args.Length == 3 && args[2] == "ep";
        bool combatlog = args.Length == 4 && args[2] == "combatlog";
        if (args.Length != 2 && !ep && !combatlog)
        {
            Console.Error.WriteLine("usage: enhsim CONFIG OUTPUT [ep | combatlog LOG]");
            return 1;
        }
        var settings = new Dictionary<string, string>();
        try
        {
            // Blank lines and lines starting with # are skipped. The key runs up to the first
            // space or tab and the trimmed rest is the value, so "mh_dps   120.5" gives mh_dps =
            // "120.5". A line with no space or tab is dropped, and a repeated key keeps its last
            // value.
            foreach (string line in File.ReadAllLines(args[0]))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#")) continue;
                int space = text.IndexOfAny(new[] { ' ', '\t' });
                if (space > 0) settings[text.Substring(0, space)] = text.Substring(space).Trim();
            }
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
        {
            Console.Error.WriteLine("enhsim: cannot read " + args[0]);
            return 1;
        }
        float F(string key) => Value(settings, key);
        int I(string key) => (int)F(key);

        EnhSimConfig config = default;
        // Every Module1 call below writes into this stack value through c; the address stays valid
        // because config is a local of Main for the whole run.
        EnhSimConfig* c = &config;
        float f;
        int i;
        // Each value is handed over by address from the scratch f or i, which the next line
        // reuses.
        f = F("mh_dps"); Module1.AddMhDps(c, &f);
        f = F("oh_dps"); Module1.AddOhDps(c, &f);
        f = F("mh_speed"); Module1.SetMhSpeed(c, &f);
        f = F("oh_speed"); Module1.SetOhSpeed(c, &f);
        f = F("mh_crit"); Module1.AddMhCrit(c, &f);
        f = F("oh_crit"); Module1.AddOhCrit(c, &f);
        f = F("mh_hit"); Module1.AddMhHit(c, &f);
        f = F("oh_hit"); Module1.AddOhHit(c, &f);
        f = F("mh_expertise_rating"); Module1.AddMhExpertise(c, &f);
        f = F("oh_expertise_rating"); Module1.AddOhExpertise(c, &f);
        i = I("ap"); Module1.AddAp(c, &i);
        f = F("melee_haste"); Module1.AddHaste(c, &f);
        f = F("spell_haste"); Module1.AddSpellHaste(c, &f);
        f = F("armor_penetration"); Module1.AddArmorPenetration(c, &f);
        i = I("mp5"); Module1.AddMp5(c, &i);
        f = F("max_mana"); Module1.AddMana(c, &f);
        i = I("str"); Module1.AddStr(c, &i);
        i = I("agi"); Module1.AddAgi(c, &i);
        i = I("int"); Module1.AddInt(c, &i);
        i = I("spi"); Module1.AddSpi(c, &i);
        f = F("miss"); Module1.AddMiss(c, &f);
        f = F("dodge"); Module1.AddDodge(c, &f);
        f = F("glancing"); Module1.AddGlancing(c, &f);
        f = F("spell_miss"); Module1.AddSpellMiss(c, &f);
        // The boss's armor, and the same armor against each hand, which the engine reads.
        i = I("armor"); Module1.AddArmor(c, &i); Module1.AddMhArmor(c, &i); Module1.AddOhArmor(c, &i);
        i = I("nature_resistance"); Module1.AddNatureResistance(c, &i);
        i = I("fire_resistance"); Module1.AddFireResistance(c, &i);
        i = I("frost_resistance"); Module1.AddFrostResistance(c, &i);
        i = I("arcane_resistance"); Module1.AddArcaneResistance(c, &i);
        i = I("shadow_resistance"); Module1.AddShadowResistance(c, &i);
        i = I("spellpower"); Module1.AddSpellpower(c, &i);
        f = F("spell_crit"); Module1.AddSpellCrit(c, &f);
        f = F("spell_hit"); Module1.AddSpellHit(c, &f);
        // Simulate later reads what SetMaxWait stored here back from offset 484 as an int and
        // passes it to the EnhSim's SetMaxWait.
        f = F("wait_ss_with_wf_cd"); Module1.SetMaxWait(c, &f);
        // SubtractDerivedStats divides intellect by the stat multiplier at 232 to take buffs out of
        // the character sheet's value; the stat multiplier buff is the only one that the window
        // gives.
        *(float*)((byte*)c + 232) = 1 + F("stat_multiplier") / 100;
        // It needs every stat added above and the multiplier just stored; run before that store,
        // it would read the zero that default leaves at 232. With stat_multiplier 10 the divisor
        // is 1.1.
        Module1.SubtractDerivedStats(c);

        // A combat log run uses one thread so a single simulation writes the log; a missing, zero
        // or negative thread count becomes 1.
        int threads = combatlog ? 1 : Math.Max(1, I("threads"));
        // The combat log time is divided by 60 to match the unit of simulation_time, so 30 becomes
        // 0.5.
        float hours = combatlog ? F("simulation_time_combatlog") / 60 : F("simulation_time");
        double dps;
        if (combatlog)
        {
            // The writer sits in the static Module1.combatLog while Simulate runs and is disposed,
            // and so flushed, when the using ends; setting the field to null afterwards stops it
            // referring to the disposed writer.
            using (Module1.combatLog = new StreamWriter(args[3]))
                dps = Simulate(c, settings, threads, hours);
            Module1.combatLog = null;
        }
        else
        {
            dps = Simulate(c, settings, threads, hours);
        }
        // The invariant culture keeps a point as the decimal sign, and F2 rounds to two places, so
        // 1234.567 is written as "dps 1234.57".
        string output = "dps " + dps.ToString("F2", CultureInfo.InvariantCulture);
        if (ep)
        {
            // The slots follow the stat order of EpValues' names. Slot 7 stays 0 because the dps
            // range is a float and goes to SetEpRanges separately through &ep_dps.
            int* range = stackalloc int[] { I("ep_ap"), I("ep_crit"), I("ep_hit"), I("ep_expertise"), I("ep_haste"), I("ep_armor_penetration"), I("ep_spellpower"), 0, I("ep_mana"), I("ep_spirit"), I("ep_mp5") };
            float ep_dps = F("ep_dps");
            // The flag is true unless ep_base_stat is exactly "sp", including when the key is
            // absent. EpValues reads it back at offset 12 to divide by the attack power gain when
            // true, or by the spellpower gain when false.
            Module1.SetEpRanges(c, I("ep_precision"), settings.TryGetValue("ep_base_stat", out string base_stat) ? base_stat != "sp" : true,
                range, range + 1, range + 2, range + 3, range + 4, range + 5, range + 6, &ep_dps, range + 8, range + 9, range + 10);
            // Without any EP range the output holds only the dps line.
            if (Module1.HasEpRanges(c)) output += EpValues(c, settings, threads, hours, dps);
        }
        // Overwrites the output file, ending it with one newline.
        File.WriteAllText(args[1], output + Environment.NewLine);
        return 0;
    }

    /// <summary>
    /// Simulates each stat whose EP range (the fields at 16 to 56 that SetEpRanges fills) is not 0
    /// again, raised by that range, and gives its DPS gain per point over the base stat's, with the
    /// precision at 8.
    /// </summary>
    static string EpValues(EnhSimConfig* c, Dictionary<string, string> settings, int threads, float hours, double dps)
    {
        byte* b = (byte*)c;
        string[] names = { "ap", "crit", "hit", "expertise", "haste", "armor_penetration", "spellpower", "dps", "mana", "spirit", "mp5" };
        var gain = new double[names.Length];
        for (int stat = 0; stat < names.Length; stat++)
        {
            // Slot stat sits at 16 + 4 × stat, so haste (4) is at 32. Expertise (3) and dps (7)
            // are stored as floats and the rest as ints, all widened to float here.
            float range = stat == 3 || stat == 7 ? *(float*)(b + 16 + stat * 4) : *(int*)(b + 16 + stat * 4);
            // A zero range leaves gain at 0, so that stat is neither simulated nor printed.
            if (range == 0) continue;
            // Each raise starts from a fresh copy of the base config, so raises never add up
            // across stats and c itself stays unchanged.
            EnhSimConfig raised = *c;
            EnhSimConfig* r = &raised;
            int i = (int)range;
            float f = range, percent;
            switch (stat)
            {
                case 0: Module1.AddAp(r, &i); break;
                // Crit, hit, haste and armor penetration ranges are ratings, turned into percent
                // by the level 80 constants: 100 crit rating gives 100 / 45.905921 ≈ 2.18%. Crit,
                // hit, expertise and weapon dps go to both hands; haste and armor penetration are
                // added once.
                case 1: percent = range / crit_rating; Module1.AddMhCrit(r, &percent); Module1.AddOhCrit(r, &percent); break;
                case 2: percent = range / hit_rating; Module1.AddMhHit(r, &percent); Module1.AddOhHit(r, &percent); break;
                case 3: Module1.AddMhExpertise(r, &f); Module1.AddOhExpertise(r, &f); break;
                case 4: percent = range / haste_rating; Module1.AddHaste(r, &percent); break;
                case 5: percent = range / armor_penetration_rating; Module1.AddArmorPenetration(r, &percent); break;
                case 6: Module1.AddSpellpower(r, &i); break;
                case 7: Module1.AddMhDps(r, &f); Module1.AddOhDps(r, &f); break;
                case 8: Module1.AddMana(r, &f); break;
                case 9: Module1.AddSpi(r, &i); break;
                case 10: Module1.AddMp5(r, &i); break;
            }
            // This is the gain per point of the stat: a base run of 5000 DPS that 100 attack power
            // raises to 5010 gives gain[0] = 0.1. Each raise is a full multi-threaded Simulate
            // run.
            gain[stat] = (Simulate(r, settings, threads, hours) - dps) / range;
        }
        double base_gain = gain[*(bool*)(b + 12) ? 0 : 6];
        string values = "";
        // Attack power is always printed, and other stats only with a nonzero gain. Each is its
        // gain over base_gain, shown as 0 when base_gain is 0, with the decimal count taken from
        // the int at offset 8. With a base gain of 0.1, a crit gain of 0.25 and precision 2, this
        // prints "crit 2.50".
        for (int stat = 0; stat < names.Length; stat++)
            if (gain[stat] != 0 || stat == 0)
                values += Environment.NewLine + names[stat] + " " + (base_gain == 0 ? 0 : gain[stat] / base_gain).ToString("F" + *(int*)(b + 8), CultureInfo.InvariantCulture);
        return values;
    }

    /// <summary>
    /// Sets up one EnhSim a thread through its setters and runs RunSimulation on each for its share
    /// of the hours; gives the mean DPS.
    /// </summary>
    static double Simulate(EnhSimConfig* c, Dictionary<string, string> settings, int threads, float hours)
    {
        byte* b = (byte*)c;
        var sims = new EnhSim*[threads];
        var runs = new Thread[threads];
        // Hours are split evenly, so 10 hours on 4 threads runs 2.5 each.
        float share = hours / threads;
        // Lag and auto attack come straight from the settings, not from the config struct. Auto
        // attack is on for any nonzero value, so "1" and "0.5" both enable it.
        int min_lag = (int)Value(settings, "min_lag"), max_lag = (int)Value(settings, "max_lag");
        bool mh_auto_attack = Value(settings, "mh_auto_attack") != 0, oh_auto_attack = Value(settings, "oh_auto_attack") != 0;
        for (int t = 0; t < threads; t++)
        {
            // Each EnhSim comes from Module1.@new, is zeroed before any setter runs, and is
            // released only after its thread is joined and its DPS read.
            EnhSim* sim = sims[t] = (EnhSim*)Module1.@new((uint)sizeof(EnhSim));
            *sim = default;
            // Each field is passed by a pointer of the type its setter takes: weapon speeds as
            // doubles at 128 and 136, weapon dps, haste and armor values as floats, and crit, hit
            // and most stats as ints.
            Module1.SetMhSpeed(sim, (double*)(b + 128));
            Module1.SetOhSpeed(sim, (double*)(b + 136));
            Module1.SetMhDps(sim, (float*)(b + 116));
            Module1.SetOhDps(sim, (float*)(b + 120));
            Module1.SetHaste(sim, (float*)(b + 168));
            Module1.SetSpellHaste(sim, (float*)(b + 172));
            Module1.SetMhCrit(sim, (int*)(b + 144));
            Module1.SetOhCrit(sim, (int*)(b + 148));
            Module1.SetMhHit(sim, (int*)(b + 152));
            Module1.SetOhHit(sim, (int*)(b + 156));
            Module1.SetHit(sim, (int*)(b + 160));
            Module1.SetArmorPenetration(sim, (float*)(b + 184));
            Module1.SetAp(sim, (int*)(b + 164));
            Module1.SetStr(sim, (int*)(b + 204));
            Module1.SetAgi(sim, (int*)(b + 208));
            Module1.SetInt(sim, (int*)(b + 212));
            Module1.SetSpi(sim, (int*)(b + 216));
            Module1.SetMana(sim, (float*)(b + 200));
            Module1.SetMp5(sim, (int*)(b + 196));
            Module1.SetMhExpertiseRating(sim, (float*)(b + 176));
            Module1.SetOhExpertiseRating(sim, (float*)(b + 180));
            Module1.SetMhArmor(sim, (float*)(b + 188));
            Module1.SetOhArmor(sim, (float*)(b + 192));
            Module1.SetSpellMiss(sim, (int*)(b + 256));
            Module1.SetNatureResistance(sim, (int*)(b + 264));
            Module1.SetFireResistance(sim, (int*)(b + 268));
            Module1.SetFrostResistance(sim, (int*)(b + 272));
            Module1.SetArcaneResistance(sim, (int*)(b + 276));
            Module1.SetShadowResistance(sim, (int*)(b + 280));
            Module1.SetSpellpower(sim, (int*)(b + 284));
            Module1.SetNatureCrit(sim, (int*)(b + 288));
            Module1.SetFireCrit(sim, (int*)(b + 292));
            Module1.SetFrostCrit(sim, (int*)(b + 296));
            Module1.SetArcaneCrit(sim, (int*)(b + 300));
            Module1.SetShadowCrit(sim, (int*)(b + 304));
            Module1.SetSpellHit(sim, (int*)(b + 308));
            Module1.SetSpellHitTotem(sim, (int*)(b + 312));
            Module1.SetMaxWait(sim, (int*)(b + 484));
            // min_lag and max_lag are locals of Simulate whose addresses every EnhSim receives.
            Module1.SetLag(sim, &min_lag, &max_lag);
            Module1.SetAutoAttack(sim, mh_auto_attack, oh_auto_attack);
            // sim is declared inside the loop, so each thread's lambda captures its own EnhSim.
            // run_hours is a local of the thread, and RunSimulation takes its address.
            runs[t] = new Thread(() => { float run_hours = share; Module1.RunSimulation(sim, &run_hours); });
            runs[t].Start();
        }
        double dps = 0;
        for (int t = 0; t < threads; t++)
        {
            runs[t].Join();
            // Join comes first so the run has finished before its statistics are read. Dividing
            // each DPS by threads gives the mean: 5000 and 5100 on two threads give 5050.
            dps += Module1.GetDps(&sims[t]->statistics) / threads;
            Module1.EnhSimDeletingDestructor(sims[t], 1);
        }
        return dps;
    }

    /// <summary>
    /// Parses with NumberStyles.Float under the invariant culture, so "1.5" and "1e3" work but
    /// "1,5" does not; missing or unparsable values give 0.
    /// </summary>
    static float Value(Dictionary<string, string> settings, string key) =>
        settings.TryGetValue(key, out string value) && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float number) ? number : 0;
}
