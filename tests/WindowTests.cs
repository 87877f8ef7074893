/*
 * Exercises the WinForms MainForm from outside through reflection: Call invokes private event
 * handlers with a null sender, and Get reads a private field or else finds a control by name
 * anywhere in the form. Tests change control values and then check the warning lines in lb_info,
 * the save and load round trip, the paths restored in a later window, the clipboard import, and
 * the run buttons, which start a copy of this test assembly renamed enhsim.exe. Several tests
 * depend on state outside the form: files in temp folders, settings kept when a window closes, the
 * clipboard and the PATH variable.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using enhsimgui;
using Xunit;

public class WindowTests
{
    /// <summary>
    /// Looks up a non-public instance method by name; a wrong name gives a null MethodInfo, so
    /// Invoke throws.
    /// </summary>
    static object Call(MainForm form, string name, params object[] args) =>
        typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);

    /// <summary>
    /// A private field wins; when no field has that name, Controls.Find searches child controls
    /// recursively and takes the first match. An unfound name throws on index 0, and the "as" cast
    /// yields null on a type mismatch.
    /// </summary>
    static T Get<T>(MainForm form, string name) where T : class =>
        (typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) ?? form.Controls.Find(name, true)[0]) as T;

    /// <summary>
    /// Every item in the info list is expected to be a string; Cast throws otherwise.
    /// </summary>
    static string[] Info(MainForm form) => Get<ListBox>(form, "lb_info").Items.Cast<string>().ToArray();

    static string TempFile(string name)
    {
        // Each call gets its own random folder, so files from different calls never collide.
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, name);
    }

    static void WaitFor(string file)
    {
        // Polls every 100 ms, up to 300 times (about 30 s), until the file exists and is
        // non-empty; a timeout does not fail here, and the caller's own asserts report it.
        for (int i = 0; i < 300 && !(File.Exists(file) && new FileInfo(file).Length > 0); i++) Thread.Sleep(100);
        // The extra 200 ms gives the writer time to finish after its first bytes appear.
        Thread.Sleep(200);
    }

    [Fact]
    public void TheWindowOpensWithEveryTabAndEveryControlPlaced()
    {
        var form = new MainForm();
        // Show raises the Load event, which constructing the form alone does not.
        form.Show();
        Assert.Equal(2, Get<TabControl>(form, "tabControl1").TabPages.Count);
        var pages = Get<TabControl>(form, "tabControl2").TabPages.Cast<TabPage>().Select(page => page.Name);
        Assert.Equal(new[] { "Boss", "ProcsAndStuff", "RotationAndMisc", "Talents", "ConsumablesAndBuffs", "EP" }, pages);
        Assert.Equal("Boss", Get<TabControl>(form, "tabControl2").SelectedTab.Name);
        // Every private field of a Control type must have a parent, so a control that was created
        // but never added to a container is reported by its field name.
        var unplaced = typeof(MainForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(field => typeof(Control).IsAssignableFrom(field.FieldType) && ((Control)field.GetValue(form)).Parent == null)
            .Select(field => field.Name);
        Assert.Empty(unplaced);
        Assert.NotNull(Get<Button>(form, "donate_button").Image);
        form.Close();
    }

    [Fact]
    public void HitCapWarnings()
    {
        var form = new MainForm();
        Get<ComboBox>(form, "cb_dual_wield_specialization").Text = "0";
        Get<ComboBox>(form, "cb_elemental_precision").Text = "0";
        Get<TextBox>(form, "tb_miss").Text = "8";
        Get<TextBox>(form, "tb_spell_miss").Text = "17";
        Get<TextBox>(form, "tb_mh_hit").Text = "20";
        Get<TextBox>(form, "tb_oh_hit").Text = "26.5";
        Get<TextBox>(form, "tb_spell_hit").Text = "10";
        // 30 EP hit rating is 0.91% melee: past the 27% cap with the off hand only.
        Assert.Equal(new[] { "EP hit goes past cap with OH." }, Info(form));
        // With race draenei and 16% spell hit, the spell warning is added after the OH one, so the
        // warnings keep the order MH, OH, spells.
        Get<ComboBox>(form, "cb_race").Text = "draenei";
        Get<TextBox>(form, "tb_spell_hit").Text = "16";
        Assert.Equal(new[] { "EP hit goes past cap with OH.", "EP hit goes past cap with spells." }, Info(form));
        // Once MH, OH and spell hit are all at or over the cap, the per-hand lines give way to a
        // single line saying EP hit is skipped.
        Get<TextBox>(form, "tb_mh_hit").Text = "27";
        Assert.Equal(new[] { "MH, OH and spell hit are over the cap. EP hit will be skipped." }, Info(form));
        // The food's 20 rating is 0.76% spell hit only: 15.76% and 1.14% EP stay under 17%.
        Get<TextBox>(form, "tb_spell_hit").Text = "14";
        // Spell hit now stays under its cap, so the combined line is replaced by only the MH and
        // OH lines.
        Get<ComboBox>(form, "cb_food").SelectedItem = "spice_hot_talbuk";
        Assert.Equal(new[] { "EP hit goes past cap with MH.", "EP hit goes past cap with OH." }, Info(form));
    }

    [Fact]
    public void ExpertiseCapAndShieldWarnings()
    {
        var form = new MainForm();
        Get<ComboBox>(form, "cb_unleashed_rage").Text = "0";
        // 6.5% dodge needs 214 rating; 4 EP expertise adds 32.8.
        Get<TextBox>(form, "tb_mh_expertise_rating").Text = "180";
        Get<TextBox>(form, "tb_oh_expertise_rating").Text = "180";
        Assert.Empty(Info(form).Where(line => line.Contains("expertise")));
        Get<ComboBox>(form, "cb_race").Text = "orc";
        Get<ComboBox>(form, "cb_mh_weapon").Text = "axe";
        // The handler is invoked directly so the weapon change is applied before the warnings are
        // read; with an orc and an axe, only the MH line appears.
        Call(form, "cb_mh_weapon_SelectedIndexChanged", null, EventArgs.Empty);
        Assert.Equal(new[] { "EP expertise goes past cap with MH." }, Info(form).Where(line => line.Contains("expertise")));
        // With OH at 214, the per-hand line is replaced by one line saying EP expertise is
        // skipped.
        Get<TextBox>(form, "tb_oh_expertise_rating").Text = "214";
        Assert.Equal(new[] { "MH and OH expertise are over the cap. EP expertise will be skipped." }, Info(form).Where(line => line.Contains("expertise")));
        var rotation = Get<CheckedListBox>(form, "clb_rotation_priority");
        // Checking LS in the rotation together with the water shield box raises the shield
        // warning, and unchecking the water shield removes it again.
        rotation.SetItemChecked(rotation.Items.IndexOf("LS"), true);
        Get<CheckBox>(form, "cb_water_shield").Checked = true;
        Assert.Contains("Both Lightning Shield and Water Shield are in use.", Info(form));
        Get<CheckBox>(form, "cb_water_shield").Checked = false;
        Assert.DoesNotContain("Both Lightning Shield and Water Shield are in use.", Info(form));
    }

    [Fact]
    public void EachBuffCheckBoxEnablesItsValueBox()
    {
        var form = new MainForm();
        // Only check boxes directly inside groupBox10 count, and exactly 20 are expected.
        var buffs = Get<GroupBox>(form, "groupBox10").Controls.OfType<CheckBox>().ToArray();
        Assert.Equal(20, buffs.Length);
        foreach (CheckBox buff in buffs)
        {
            // Each value box is named by swapping the "cb_" prefix for "tb_", so cb_haste_buff
            // pairs with tb_haste_buff; a missing pair throws on index 0.
            Control value = form.Controls.Find("tb_" + buff.Name.Substring(3), true)[0];
            // Enabled follows Checked in both directions, and the box name is the assert message,
            // so a failure names the buff.
            buff.Checked = true;
            Assert.True(value.Enabled, buff.Name);
            buff.Checked = false;
            Assert.False(value.Enabled, buff.Name);
        }
    }

    [Fact]
    public void RotationUpAndDownMoveTheItemWithItsCheck()
    {
        var form = new MainForm();
        var rotation = Get<CheckedListBox>(form, "clb_rotation_priority");
        object first = rotation.Items[0], second = rotation.Items[1];
        // Item 1 is checked and item 0 is not, so the move shows that the check travels with the
        // item instead of staying at its index.
        rotation.SetItemChecked(0, false);
        rotation.SetItemChecked(1, true);
        rotation.SelectedIndex = 1;
        // button5 moves the selected item up one place, and the selection follows it to index 0.
        Call(form, "button5_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { second, first }, new[] { rotation.Items[0], rotation.Items[1] });
        Assert.True(rotation.GetItemChecked(0));
        Assert.False(rotation.GetItemChecked(1));
        Assert.Equal(0, rotation.SelectedIndex);
        // A second up press at index 0 leaves the order unchanged.
        Call(form, "button5_Click", null, EventArgs.Empty);
        Assert.Equal(second, rotation.Items[0]);
        // button6 moves the item back down, taking its check to index 1.
        Call(form, "button6_Click", null, EventArgs.Empty);
        Assert.Equal(new[] { first, second }, new[] { rotation.Items[0], rotation.Items[1] });
        Assert.True(rotation.GetItemChecked(1));
    }

    [Fact]
    public void SaveWritesEverySettingThatLoadBringsBack()
    {
        string file = TempFile("character.txt");
        var form = new MainForm();
        Get<TextBox>(form, "tb_mh_speed").Text = "2.6";
        Get<ComboBox>(form, "cb_race").Text = "orc";
        Get<NumericUpDown>(form, "nud_ep_precision").Value = 3;
        Get<CheckBox>(form, "cb_haste_buff").Checked = true;
        Get<TextBox>(form, "tb_haste_buff").Text = "5.0";
        Get<CheckBox>(form, "cb_water_shield").Checked = true;
        var rotation = Get<CheckedListBox>(form, "clb_rotation_priority");
        // The rotation is reversed and only the new first item is checked, so the saved order and
        // flags differ from the defaults.
        string[] order = rotation.Items.Cast<string>().Reverse().ToArray();
        rotation.Items.Clear();
        foreach (string item in order) rotation.Items.Add(item, item == order[0]);
        Get<SaveFileDialog>(form, "saveFileDialog1").FileName = file;
        // Invoking the dialog's FileOk handler saves to the preset FileName without showing a
        // dialog, and the title then shows the path.
        Call(form, "saveFileDialog1_FileOk", null, new CancelEventArgs());
        Assert.Equal("EnhSimGui - " + file, form.Text);

        string[] lines = File.ReadAllLines(file);
        Assert.Contains("mh_speed 2.6", lines);
        Assert.Contains("race orc", lines);
        Assert.Contains("ep_precision 3", lines);
        Assert.Contains("haste_buff 5.0", lines);
        // Unchecked buffs are still written, with the value 0.
        Assert.Contains("melee_haste_buff 0", lines);
        Assert.Contains("water_shield 1", lines);
        // Executable and output paths stay out of character files; the next test shows them coming
        // back in a later window instead.
        Assert.DoesNotContain(lines, line => line.StartsWith("enhsim_file") || line.StartsWith("output "));
        // Rotation lines are numbered from 1 in list order and end in 1 for the checked item and 0
        // otherwise, as in "rotation_priority1 <first item> 1".
        Assert.Equal(order.Select((item, i) => "rotation_priority" + (i + 1) + " " + item + (i == 0 ? " 1" : " 0")),
            lines.Where(line => line.StartsWith("rotation_priority")));

        var loaded = new MainForm();
        // Pre-checking this box shows that loading clears a setting saved as 0, not only sets
        // those saved as 1.
        Get<CheckBox>(loaded, "cb_melee_haste_buff").Checked = true;
        Get<OpenFileDialog>(loaded, "openFileDialog1").FileName = file;
        Call(loaded, "openFileDialog1_FileOk", null, new CancelEventArgs());
        Assert.Equal("EnhSimGui - " + file, loaded.Text);
        Assert.Equal("2.6", Get<TextBox>(loaded, "tb_mh_speed").Text);
        Assert.Equal("orc", Get<ComboBox>(loaded, "cb_race").Text);
        Assert.Equal(3, Get<NumericUpDown>(loaded, "nud_ep_precision").Value);
        Assert.True(Get<CheckBox>(loaded, "cb_haste_buff").Checked);
        Assert.Equal("5.0", Get<TextBox>(loaded, "tb_haste_buff").Text);
        Assert.False(Get<CheckBox>(loaded, "cb_melee_haste_buff").Checked);
        Assert.True(Get<CheckBox>(loaded, "cb_water_shield").Checked);
        var loadedRotation = Get<CheckedListBox>(loaded, "clb_rotation_priority");
        Assert.Equal(order, loadedRotation.Items.Cast<string>());
        Assert.Equal(new[] { order[0] }, loadedRotation.CheckedItems.Cast<string>());

        Get<TextBox>(loaded, "tb_mh_speed").Text = "1.5";
        // Save from the menu writes to the last loaded file without a dialog, so the changed speed
        // reaches the same file.
        Call(loaded, "saveToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Contains("mh_speed 1.5", File.ReadAllLines(file));
    }

    [Fact]
    public void PathsComeBackAtTheNextStartAndAnUnreadableLastConfigIsDropped()
    {
        var form = new MainForm();
        form.Show();
        // The three path boxes are set and config_string points at a file that is never created,
        // and then Close keeps them for the next window.
        Get<TextBox>(form, "tb_enhsim_file").Text = "/opt/enhsim/enhsim.exe";
        Get<TextBox>(form, "tb_output").Text = "result.txt";
        Get<TextBox>(form, "tb_log").Text = "swings.txt";
        typeof(MainForm).GetField("config_string", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, TempFile("gone.txt"));
        form.Close();

        // The new window restores the three paths but drops the unreadable config path, so its
        // title carries no file name.
        var next = new MainForm();
        next.Show();
        Assert.Equal("/opt/enhsim/enhsim.exe", Get<TextBox>(next, "tb_enhsim_file").Text);
        Assert.Equal("result.txt", Get<TextBox>(next, "tb_output").Text);
        Assert.Equal("swings.txt", Get<TextBox>(next, "tb_log").Text);
        Assert.Equal("EnhSimGui", next.Text);
        next.Close();
    }

    [Fact]
    public void ImportFromTheClipboardSetsTheNamedBoxes()
    {
        var form = new MainForm();
        // The comment, blank, unknown and cb_ lines must not stop the two known keys from being
        // applied; boxes not named keep their defaults, so oh_speed stays 0.
        Clipboard.SetText("# from a forum post\nmh_speed 2.7\nap 3100\nunknown_key 5\n\ncb_not_a_key 1\n");
        Call(form, "button7_Click", null, EventArgs.Empty);
        Assert.Equal("2.7", Get<TextBox>(form, "tb_mh_speed").Text);
        Assert.Equal("3100", Get<TextBox>(form, "tb_ap").Text);
        Assert.Equal("0", Get<TextBox>(form, "tb_oh_speed").Text);
    }

    [Fact]
    public void TheRunButtonsStartEnhsimWithTheWindowsSettings()
    {
        string program = TempFile("enhsim.exe");
        // The test assembly is copied as enhsim.exe into its own temp folder, so the relative
        // output and log names below resolve inside that folder.
        File.Copy(typeof(Program).Assembly.Location, program);
        string folder = Path.GetDirectoryName(program);
        var form = new MainForm();
        foreach (string box in new[] { "mh_speed", "oh_speed" }) Get<TextBox>(form, "tb_" + box).Text = "2.6";
        foreach (string box in new[] { "mh_dps", "oh_dps" }) Get<TextBox>(form, "tb_" + box).Text = "120";
        Get<TextBox>(form, "tb_ap").Text = "3000";
        Get<TextBox>(form, "tb_simulation_time").Text = "10";
        Get<TextBox>(form, "tb_enhsim_file").Text = program;
        Get<TextBox>(form, "tb_output").Text = "simulate.txt";
        // button1 runs a plain simulation, and the window also writes its settings to
        // enhsimgui_config.txt beside the program.
        Call(form, "button1_Click", null, EventArgs.Empty);
        WaitFor(Path.Combine(folder, "simulate.txt"));
        Assert.Contains("mh_speed 2.6", File.ReadAllLines(Path.Combine(folder, "enhsimgui_config.txt")));
        Assert.StartsWith("dps ", File.ReadAllText(Path.Combine(folder, "simulate.txt")));
        // A non-zero dps shows that the typed weapon and ap values reached the run.
        Assert.DoesNotContain("dps 0.00", File.ReadAllText(Path.Combine(folder, "simulate.txt")));

        Get<TextBox>(form, "tb_output").Text = "ep.txt";
        // button2 runs the EP mode, whose output has the ap line at 1.00.
        Call(form, "button2_Click", null, EventArgs.Empty);
        WaitFor(Path.Combine(folder, "ep.txt"));
        Assert.Contains("\nap 1.00", File.ReadAllText(Path.Combine(folder, "ep.txt")));

        Get<TextBox>(form, "tb_output").Text = "log_dps.txt";
        Get<TextBox>(form, "tb_log").Text = "swings.txt";
        // button3 adds the combat log, written under the tb_log name in the same folder.
        Call(form, "button3_Click", null, EventArgs.Empty);
        WaitFor(Path.Combine(folder, "log_dps.txt"));
        Assert.NotEmpty(File.ReadAllLines(Path.Combine(folder, "swings.txt")));
    }

    [Fact]
    public void DonateHandsTheAddressToTheDesktopAndTheWindowStaysOpen()
    {
        // A stubs directory four levels above the test assembly's folder goes first on PATH, so
        // the donate click runs that xdg-open, and XDG_OPEN_LOG names the file where it records
        // the address; both changes last for the rest of the process.
        string stubs = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(WindowTests).Assembly.Location), "../../../../stubs"));
        string log = TempFile("xdg-open.log");
        Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        Environment.SetEnvironmentVariable("XDG_OPEN_LOG", log);
        var form = new MainForm();
        form.Show();
        Get<Button>(form, "donate_button").PerformClick();
        WaitFor(log);
        // The click must hand the address off without closing or disposing the window.
        Assert.False(form.IsDisposed);
        Assert.StartsWith("https://www.paypal.com/cgi-bin/webscr?cmd=_donations", File.ReadAllText(log));
        form.Close();
    }

    [Fact]
    public void ExitAndTheHomePageButtons()
    {
        var form = new MainForm();
        form.Show();
        // The handlers toolStripButton1 to toolStripButton5 are each invoked once and only have to
        // not throw.
        for (int button = 1; button <= 5; button++)
            Call(form, "toolStripButton" + button + "_Click", null, EventArgs.Empty);
        // A finished download reports -1 as its progress.
        Call(form, "webBrowser1_ProgressChanged", null, new WebBrowserProgressChangedEventArgs(-1, 10000));
        // Available false means the bar is hidden once the download finishes.
        Assert.False(Get<ToolStripProgressBar>(form, "browserProgressBar").Available);
        // The exit menu item closes the form, which disposes it.
        Call(form, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.True(form.IsDisposed);
    }
}
