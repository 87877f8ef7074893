/*
 * Moves the window's settings to and from the "key value" text lines that enhsim reads, and starts
 * enhsim. settingControls walks the whole control tree and turns control names into keys.
 * applyConfigLines fills controls from lines taken from a file or the clipboard, and
 * writeConfigFile turns controls back into lines by the same rules, so a saved file loads back
 * into the same state. runEnhsim writes enhsimgui_config.txt beside enhsim.exe and starts it with
 * the mode argument that each of the three buttons passes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace enhsimgui
{
    public partial class MainForm
    {
        // The Info list's slots: 0-2 hit, 3-4 expertise, 5 the elemental shields.
        private string[] info_list = { "", "", "", "", "", "" };
        private int info_list_count = 6;
        // The config file that Load, Save and Save As last used.
        private string config_string = "";

        /// <summary>
        /// Copies a string into unmanaged memory as ANSI text; the config file functions that take
        /// it free it.
        /// </summary>
        private unsafe sbyte* StringToChar(string text)
        {
            // readConfigFile and writeConfigFile hand the pointer on to CharToString, which frees
            // it, so each pointer must pass through there exactly once.
            return (sbyte*)Marshal.StringToHGlobalAnsi(text);
        }

        /// <summary>
        /// Copies the text into a managed string before freeing, so the pointer must not be used
        /// after this call.
        /// </summary>
        private unsafe string CharToString(sbyte* text)
        {
            string converted = new string(text);
            Marshal.FreeHGlobal((IntPtr)text);
            return converted;
        }

        /// <summary>
        /// Every settings control, keyed by its name without the tb_, cb_ or nud_ prefix. A buff's
        /// text box shares its check box's key, and the window's own file names are left out.
        /// </summary>
        private IEnumerable<KeyValuePair<string, Control>> settingControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                string name = control.Name;
                // nud_ names lose four characters and others three, so "cb_flurry" gives "flurry"
                // and "nud_bloodlust_casters" gives "bloodlust_casters". The key is computed for
                // every control, but only prefixed ones are yielded.
                string key = name.StartsWith("nud_") ? name.Substring(4) : name.Substring(Math.Min(3, name.Length));
                // A text box whose parent also holds a cb_ check box with the same key is left
                // out, because its value travels through that check box.
                if ((name.StartsWith("tb_") || name.StartsWith("cb_") || name.StartsWith("nud_")) && name != "tb_enhsim_file" && name != "tb_output" && name != "tb_log"
                    && !(control is TextBox && parent.Controls["cb_" + key] is CheckBox))
                {
                    yield return new KeyValuePair<string, Control>(key, control);
                }
                // The recursion runs for every child, yielded or not, so settings inside tab pages
                // and group boxes are found.
                foreach (KeyValuePair<string, Control> setting in settingControls(control))
                {
                    yield return setting;
                }
            }
        }

        private void applyConfigLines(IEnumerable<string> lines)
        {
            // ToDictionary throws ArgumentException if two controls give the same key.
            Dictionary<string, Control> controls = settingControls(this).ToDictionary(setting => setting.Key, setting => setting.Value);
            var rotation = new List<string[]>();
            foreach (string line in lines)
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#"))
                {
                    continue;
                }
                // Splitting into at most two parts keeps spaces inside the value; the trimmed line
                // is not empty, so parts[0] exists.
                string[] parts = text.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string key = parts[0];
                string value = parts.Length > 1 ? parts[1].Trim() : "";
                Control control;
                // Rotation lines are collected in file order; the digits after rotation_priority
                // are not read.
                if (key.StartsWith("rotation_priority"))
                {
                    rotation.Add(value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                }
                else if (!controls.TryGetValue(key, out control))
                {
                    continue;
                }
                else if (control is NumericUpDown)
                {
                    decimal number;
                    // A value that does not parse leaves the control as it was; one out of range
                    // is clamped, so 12 against a maximum of 9 sets 9.
                    if (decimal.TryParse(value, out number))
                    {
                        ((NumericUpDown)control).Value = Math.Max(((NumericUpDown)control).Minimum, Math.Min(((NumericUpDown)control).Maximum, number));
                    }
                }
                else if (control is CheckBox && control.Parent.Controls["tb_" + key] is TextBox)
                {
                    decimal number;
                    // Any value except a number equal to 0 ticks the box and goes into the paired
                    // text box. So "5" ticks it with text 5, while "0" unticks it and keeps the
                    // old text. A plain check box below is ticked only by "1".
                    bool ticked = !(decimal.TryParse(value, out number) && number == 0);
                    if (ticked)
                    {
                        control.Parent.Controls["tb_" + key].Text = value;
                    }
                    ((CheckBox)control).Checked = ticked;
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = value == "1";
                }
                else
                {
                    // Combo boxes and text boxes take the value as given, even when a combo box
                    // has no such item.
                    control.Text = value;
                }
            }
            // The list is rebuilt only when the lines held rotation entries. An entry whose second
            // token is "1" is checked, and elementalShieldChanged runs once the new list is in
            // place.
            if (rotation.Count > 0)
            {
                clb_rotation_priority.Items.Clear();
                foreach (string[] item in rotation.Where(item => item.Length > 0))
                {
                    clb_rotation_priority.Items.Add(item[0], item.Length > 1 && item[1] == "1");
                }
                elementalShieldChanged();
            }
        }

        private unsafe bool readConfigFile(sbyte* file_name)
        {
            // Converting first frees the unmanaged name even when the read then fails.
            string name = CharToString(file_name);
            string[] lines;
            try
            {
                lines = File.ReadAllLines(name);
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException || exception is ArgumentException || exception is NotSupportedException)
            {
                // On a read failure the window stays unchanged and false is returned.
                return false;
            }
            applyConfigLines(lines);
            return true;
        }

        private unsafe void writeConfigFile(sbyte* file_name)
        {
            var lines = new List<string>();
            foreach (KeyValuePair<string, Control> setting in settingControls(this))
            {
                Control control = setting.Value;
                // Holds null when the control's parent has no tb_ control with that key.
                Control buff_value = control.Parent.Controls["tb_" + setting.Key];
                string value;
                if (control is NumericUpDown)
                {
                    value = ((NumericUpDown)control).Value.ToString();
                }
                else if (control is CheckBox && buff_value is TextBox)
                {
                    // An unticked buff is written as "0", which applyConfigLines reads back as
                    // unticked.
                    value = ((CheckBox)control).Checked ? buff_value.Text : "0";
                }
                else if (control is CheckBox)
                {
                    value = ((CheckBox)control).Checked ? "1" : "0";
                }
                else
                {
                    value = control.Text;
                }
                lines.Add(setting.Key + " " + value);
            }
            for (int i = 0; i < clb_rotation_priority.Items.Count; ++i)
            {
                // Rotation lines are numbered from 1 and carry the item and a 1 or 0 for its
                // check, the form applyConfigLines reads.
                lines.Add("rotation_priority" + (i + 1) + " " + clb_rotation_priority.Items[i] + " " + (clb_rotation_priority.GetItemChecked(i) ? "1" : "0"));
            }
            File.WriteAllLines(CharToString(file_name), lines);
        }

        private void importFromClipboard()
        {
            // Lines are split on \n only; the \r of a \r\n ending is removed by the Trim in
            // applyConfigLines.
            applyConfigLines(Clipboard.GetText().Split('\n'));
        }

        /// <summary>
        /// Writes the settings to enhsimgui_config.txt beside the program that the enhsim.exe box
        /// names and starts it there with the config and output file names and then arguments.
        /// </summary>
        private unsafe void runEnhsim(string arguments)
        {
            string program = this.tb_enhsim_file.Text;
            if (String.IsNullOrEmpty(program) || !File.Exists(program))
            {
                MessageBox.Show("Give the path of enhsim.exe in the enhsim.exe box first.", "EnhSimGui");
                return;
            }
            // The config goes into enhsim.exe's folder and the process starts there. The relative
            // config name resolves against that folder, and so does an output or log name given
            // without a folder.
            string folder = Path.GetDirectoryName(Path.GetFullPath(program));
            this.writeConfigFile(this.StringToChar(Path.Combine(folder, "enhsimgui_config.txt")));
            // The extra arguments start with a space, which separates them from the quoted output
            // name. The process is started and not waited on.
            var start = new ProcessStartInfo(Path.GetFullPath(program), "\"enhsimgui_config.txt\" \"" + this.tb_output.Text + "\"" + arguments);
            start.WorkingDirectory = folder;
            start.UseShellExecute = false;
            Process.Start(start);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // A plain run, so the output holds only the dps line.
            this.runEnhsim("");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Asks for EP values, which enhsim appends after the dps line when any EP range is
            // set.
            this.runEnhsim(" ep");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The log path is quoted so that a path with spaces stays one argument.
            this.runEnhsim(" combatlog \"" + this.tb_log.Text + "\"");
        }
    }
}
