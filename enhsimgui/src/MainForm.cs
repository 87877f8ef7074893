/*
 * Holds the main window's event handlers. Checkbox handlers enable their matching value boxes,
 * menu and dialog handlers load and save config files by path, and edits to hit, expertise, race,
 * weapon, talent and food inputs rerun two cap checks. The cap checks and the shield check write
 * warning strings into fixed slots of info_list (0 to 2 for hit, 3 and 4 for expertise, 5 for
 * shields), and updateInfoList rebuilds lb_info from those slots after each write. config_string
 * carries the current config path between startup, the load and save dialogs, the window title and
 * closing, and paths are read from the per-user application registry key on load and written back
 * on close. Two buttons reorder the rotation priority list, and a toolbar drives an embedded web
 * browser.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace enhsimgui
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Rebuilds lb_info from scratch out of the first info_list_count slots; slots holding an
        /// empty string are skipped, so a check clears its warning by writing "" to its own slot
        /// without disturbing the others.
        /// </summary>
        private void updateInfoList()
        {
            lb_info.Items.Clear();

            for (int i=0; i < this.info_list_count; ++i )
            {
                if (!String.IsNullOrEmpty(this.info_list[i].ToString()))
                {
                    lb_info.Items.Add(this.info_list[i].ToString());
                }
            }
        }
    
        /// <summary>
        /// Works in percent: rating from the EP box and food is divided into percent, then each
        /// hand's and the spell total is compared with its cap, and warnings go to info_list slots
        /// 0 to 2.
        /// </summary>
        private void calculateHitCap()
        {
            decimal hit_race_added = 1; // 1 hit for draenei
            decimal hit_per_dual_wield_point = 2; // 2 hit per dual wield specialization point
            // TryParse leaves a value at 0 when its box is empty or not a number, so a blank field
            // counts as no hit rather than stopping the check.
            decimal melee_hit, oh_hit, spell_hit, miss, spell_miss;
            decimal dual_wield_points;
            decimal elemental_precision_added;
            decimal hit_spice_added;
            decimal spell_hit_debuff_added;
            decimal melee_hit_added = 0;
            decimal spell_hit_added = 0;
            decimal hit_needed_total, spell_hit_needed_total;
            decimal ep_hit, ep_hit_melee, ep_hit_spell;
            decimal melee_hit_rating_per_percent, spell_hit_rating_per_percent;
            bool ep_2_hit_melee_is_over_cap = false;
            bool ep_2_hit_oh_is_over_cap = false;
            bool ep_2_hit_spell_is_over_cap = false;

            // Rating is turned into percent by dividing by these; for example 20 rating is about
            // 0.61% melee hit (20 / 32.79) and about 0.76% spell hit (20 / 26.23).
            melee_hit_rating_per_percent = 32.78998947m; // hit rating for 1% melee hit
            spell_hit_rating_per_percent = 26.23199272m; // hit rating for 1% spell hit

            // Figure out current hit rating
            decimal.TryParse(tb_mh_hit.Text, out melee_hit);
            decimal.TryParse(tb_oh_hit.Text, out oh_hit);
            decimal.TryParse(tb_spell_hit.Text, out spell_hit);

            // Draenei hit
            if (cb_race.Text == "draenei")
            {
                // The race bonus is added in percent to all three totals, before the talent and
                // food amounts.
                melee_hit = melee_hit + hit_race_added;
                oh_hit = oh_hit + hit_race_added;
                spell_hit = spell_hit + hit_race_added;
            }

            // Talents
            decimal.TryParse(cb_dual_wield_specialization.Text, out dual_wield_points); // Weapon hit
            // Elemental precision is read as a plain number from the combo box text and added
            // later to spell hit only.
            decimal.TryParse(cb_elemental_precision.Text, out elemental_precision_added); // added to spell hit

            // Hit rating from EP
            decimal.TryParse(tb_ep_hit.Text, out ep_hit);
            // EP hit is kept apart from the totals so it can be tested against the caps; e.g. 10
            // EP hit rating is about 0.305% melee and 0.381% spell.
            ep_hit_melee = ep_hit / melee_hit_rating_per_percent;
            ep_hit_spell = ep_hit / spell_hit_rating_per_percent;

            // Enemy miss chance
            decimal.TryParse(tb_miss.Text, out miss); // miss chance from enemy
            decimal.TryParse(tb_spell_miss.Text, out spell_miss); // spell miss chance from enemy

            // Add food/debuff added hit
            if (cb_food.Text.Equals("spice_hot_talbuk"))
            {
                // The same 20 rating is converted twice, once per rate, so the food adds about
                // 0.61% to melee and about 0.76% to spell.
                hit_spice_added = 20 / melee_hit_rating_per_percent;
                melee_hit_added = melee_hit_added + hit_spice_added;

                hit_spice_added = 20 / spell_hit_rating_per_percent;
                spell_hit_added = spell_hit_added + hit_spice_added;
            }

            // The debuff value counts only while its checkbox is ticked and is taken as a percent
            // with no conversion.
            if (cb_spell_hit_chance_debuff.Checked)
            {
                decimal.TryParse(tb_spell_hit_chance_debuff.Text, out spell_hit_debuff_added);
                spell_hit_added = spell_hit_added + spell_hit_debuff_added;
            }

            // Calculate needed hit
            hit_needed_total = miss + 19;
            // The melee cap is the enemy miss chance plus 19 and the spell cap is the spell miss
            // chance alone; e.g. a miss of 9 gives a melee cap of 28.
            spell_hit_needed_total = spell_miss;

            // Both hands get the same food and talent bonus; e.g. 20% entered, draenei +1, 3 dual
            // wield points (+6) and the food (+0.61) give 27.61.
            melee_hit = melee_hit + (melee_hit_added + dual_wield_points * hit_per_dual_wield_point);
            oh_hit = oh_hit + (melee_hit_added + dual_wield_points * hit_per_dual_wield_point);
            // Spell hit takes the elemental precision value directly, with no per-point
            // multiplier, and the food's spell hit, not its melee hit.
            spell_hit = spell_hit + (spell_hit_added + elemental_precision_added);

            // Warn if EP hit goes past the cap
            if (melee_hit + ep_hit_melee > hit_needed_total)
            {
                // With the example above, a cap of 28 and 20 EP hit rating (about 0.61%) gives
                // 28.22, which is above the cap, so the MH warning is set.
                ep_2_hit_melee_is_over_cap = true;
            }

            // The off hand is tested with the same EP melee percentage as the main hand.
            if (oh_hit + ep_hit_melee > hit_needed_total)
            {
                ep_2_hit_oh_is_over_cap = true;
            }

            if (spell_hit + ep_hit_spell > spell_hit_needed_total)
            {
                ep_2_hit_spell_is_over_cap = true;
            }

            // Each branch writes its slot, including "", so a warning left from an earlier call
            // disappears once the inputs no longer trigger it.
            if (ep_2_hit_melee_is_over_cap)
            {
                info_list[0] = "EP hit goes past cap with MH.";
            }
            else
            {
                info_list[0] = "";
            }

            if (ep_2_hit_oh_is_over_cap)
            {
                info_list[1] = "EP hit goes past cap with OH.";
            }
            else
            {
                info_list[1] = "";
            }

            if (ep_2_hit_spell_is_over_cap)
            {
                info_list[2] = "EP hit goes past cap with spells.";
            }
            else
            {
                info_list[2] = "";
            }

            // When all three totals reach their caps without EP, the three warnings are replaced
            // by one line in slot 0. At exactly the cap the EP checks above stay false because
            // they use >, while this check counts the cap as reached.
            if ( melee_hit >= hit_needed_total && oh_hit >= hit_needed_total && spell_hit >= spell_hit_needed_total )
            {
                info_list[0] = "MH, OH and spell hit are over the cap. EP hit will be skipped.";
                info_list[1] = "";
                info_list[2] = "";
            }

            // Redisplays every slot, so warnings from the expertise and shield checks stay in the
            // list too.
            this.updateInfoList();

        }

        /// <summary>
        /// Works in expertise rating rather than points: talents, racial bonus and the EP value are
        /// converted to rating and summed per hand, then compared with a rating cap derived from
        /// the dodge box, with results in info_list slots 3 and 4.
        /// </summary>
        private void calculateExpertiseCap()
        {
            // Figure out total expertise values, buffs we have, talents and miss chance
            bool mh_bad = false;
            bool oh_bad = false;
            decimal unleashed_rage_expertise;
            int unleashed_rage_expertise_per_point = 3; // 3 expertise per unleashed rage point
            int orc_axe_added = 5; // 5 expertise will come from orc axe specialization
            decimal mh_expertise_rating, oh_expertise_rating, expertise_rating_per_point, unleashed_rage;
            decimal racial_axe_and_buff_added;

            // For example 5 expertise points equal about 40.99 rating (5 × 8.1975).
            expertise_rating_per_point = 8.1974973675m; // expertise rating per expertise point

            decimal.TryParse(tb_mh_expertise_rating.Text, out mh_expertise_rating);
            decimal.TryParse(tb_oh_expertise_rating.Text, out oh_expertise_rating);
            decimal.TryParse(cb_unleashed_rage.Text, out unleashed_rage);

            // Talent points become expertise, then rating; e.g. 2 points give 6 expertise, about
            // 49.18 rating, added to both hands.
            unleashed_rage_expertise = unleashed_rage * unleashed_rage_expertise_per_point;
            racial_axe_and_buff_added = unleashed_rage_expertise * expertise_rating_per_point; // unleashed rage
            mh_expertise_rating = mh_expertise_rating + racial_axe_and_buff_added;
            oh_expertise_rating = oh_expertise_rating + racial_axe_and_buff_added;

            // Each hand is checked on its own, so only the hand holding an axe gets the bonus;
            // racial_axe_and_buff_added is reused here after its talent amount has already been
            // added.
            if (cb_race.Text == "orc" && cb_mh_weapon.Text == "axe")
            {
                racial_axe_and_buff_added = orc_axe_added * expertise_rating_per_point;

                mh_expertise_rating = mh_expertise_rating + racial_axe_and_buff_added;
            }

            if (cb_race.Text == "orc" && cb_oh_weapon.Text == "axe")
            {
                racial_axe_and_buff_added = orc_axe_added * expertise_rating_per_point;

                oh_expertise_rating = oh_expertise_rating + racial_axe_and_buff_added;
            }

            decimal ep_expertise_talent_added;
            decimal.TryParse(tb_ep_expertise.Text, out ep_expertise_talent_added);
            // The EP value is entered in expertise points and converted to rating so it can be
            // summed with the hand totals.
            ep_expertise_talent_added = ep_expertise_talent_added * expertise_rating_per_point;

            // needed expertise
            decimal needed_expertise;
            decimal.TryParse(tb_dodge.Text, out needed_expertise);
            // Dodge is divided by 0.25 to get points, then converted to rating and rounded up;
            // e.g. a dodge of 6.5 gives 26 points, 213.13 rating, and a cap of 214.
            needed_expertise = Math.Ceiling((needed_expertise / 0.25m) * expertise_rating_per_point);

            // Compare expertise added
            if (mh_expertise_rating + ep_expertise_talent_added > needed_expertise)
            {
                // E.g. 150 MH rating plus 49.18 from talents plus 2 EP points (16.39) gives
                // 215.57, above a cap of 214, so the warning is set.
                mh_bad = true;
            }

            if (oh_expertise_rating + ep_expertise_talent_added > needed_expertise)
            {
                oh_bad = true;
            }

            // As in the hit check, the else branches clear slots 3 and 4 so stale warnings vanish.
            if (mh_bad)
            {
                info_list[3] = "EP expertise goes past cap with MH.";
            }
            else
            {
                info_list[3] = "";
            }

            if (oh_bad)
            {
                info_list[4] = "EP expertise goes past cap with OH.";
            }
            else
            {
                info_list[4] = "";
            }


            // Reaching the cap in both hands without EP replaces the two warnings with one line in
            // slot 3; the >= here counts an exact match, unlike the > used for the EP tests.
            if (mh_expertise_rating >= needed_expertise && oh_expertise_rating >= needed_expertise)
            {
                info_list[3] = "MH and OH expertise are over the cap. EP expertise will be skipped.";
                info_list[4] = "";
            }

            this.updateInfoList();
        }

        /// <summary>
        /// Sets or clears slot 5 depending on whether the checked item "LS" in the rotation list
        /// and the water shield checkbox are both on; each branch refreshes the list box.
        /// </summary>
        private void elementalShieldChanged()
        {
            if ( clb_rotation_priority.CheckedItems.Contains("LS") && cb_water_shield.Checked)
            {
                info_list[5] = "Both Lightning Shield and Water Shield are in use.";

                this.updateInfoList();
            }
            else
            {
                info_list[5] = "";

                this.updateInfoList();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each tab page is selected in turn, so each is shown once while the form loads; the last
        /// selection, Boss, is the page left open.
        /// </summary>
        private unsafe void MainForm_Load(object sender, EventArgs e)
        {
            tabControl2.SelectedTab = tabControl2.TabPages[tabControl2.TabPages.IndexOfKey("ProcsAndStuff")];
            tabControl2.SelectedTab = tabControl2.TabPages[tabControl2.TabPages.IndexOfKey("RotationAndMisc")];
            tabControl2.SelectedTab = tabControl2.TabPages[tabControl2.TabPages.IndexOfKey("Talents")];
            tabControl2.SelectedTab = tabControl2.TabPages[tabControl2.TabPages.IndexOfKey("ConsumablesAndBuffs")];
            tabControl2.SelectedTab = tabControl2.TabPages[tabControl2.TabPages.IndexOfKey("EP")];
            tabControl2.SelectedTab = tabControl2.TabPages[tabControl2.TabPages.IndexOfKey("Boss")];

            // load registry keys for directory and filenames
            object enhsim_file = Application.UserAppDataRegistry.GetValue("enhsim_file");
            // null check, no registry initially
            if (enhsim_file != null)
            {
                this.tb_enhsim_file.Text = enhsim_file.ToString();
            }

            // open last used config file automatically by its filename on start
            object last_config = Application.UserAppDataRegistry.GetValue("last_config");
            // null check
            if (last_config != null)
            {
                string last_config_converted = last_config.ToString();

                // config_string is set before reading because the title below is built from it.
                this.config_string = last_config_converted;

                // readConfigFile reports success as a bool; on failure the name is cleared, so the
                // title keeps its default and closing leaves the stored last_config value
                // untouched.
                if (!this.readConfigFile(this.StringToChar(last_config_converted)))
                {
                    this.config_string = "";
                }
                else
                {
                    this.Text = "EnhSimGui - " + this.config_string;
                }
            }

            object output = Application.UserAppDataRegistry.GetValue("output");
            // null check, no registry initially
            if (output != null)
            {
                this.tb_output.Text = output.ToString();
            }

            object log = Application.UserAppDataRegistry.GetValue("log");
            // null check, no registry initially
            if (log != null)
            {
                this.tb_log.Text = log.ToString();
            }
        }

        /// <summary>
        /// Stores paths in the per-user application registry key so the next MainForm_Load can
        /// restore them.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // save registry keys for directory and filenames
            Application.UserAppDataRegistry.SetValue("enhsim_file", this.tb_enhsim_file.Text);

            // save the last config filename
            if (!String.IsNullOrEmpty(this.config_string))
            {
                Application.UserAppDataRegistry.SetValue("last_config", this.config_string);
            }

            // These two are written every time, even when empty, so a cleared box is also cleared
            // on the next start.
            Application.UserAppDataRegistry.SetValue("output", this.tb_output.Text);
            Application.UserAppDataRegistry.SetValue("log", this.tb_log.Text);
        }

        private void tb_agility_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each checkbox handler like this one enables its value box only while the box is ticked,
        /// so disabled boxes show which buffs and debuffs are off.
        /// </summary>
        private void cb_armor_debuff_major_CheckedChanged(object sender, EventArgs e)
        {
            tb_armor_debuff_major.Enabled = cb_armor_debuff_major.Checked;
        }

        private void cb_armor_debuff_minor_CheckedChanged(object sender, EventArgs e)
        {
            tb_armor_debuff_minor.Enabled = cb_armor_debuff_minor.Checked;
        }

        private void cb_physical_vulnerability_debuff_CheckedChanged(object sender, EventArgs e)
        {
            tb_physical_vulnerability_debuff.Enabled = cb_physical_vulnerability_debuff.Checked;
        }

        private void cb_melee_haste_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_melee_haste_buff.Enabled = cb_melee_haste_buff.Checked;
        }

        private void cb_melee_crit_chance_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_melee_crit_chance_buff.Enabled = cb_melee_crit_chance_buff.Checked;
        }

        private void cb_attack_power_buff_flat_CheckedChanged(object sender, EventArgs e)
        {
            tb_attack_power_buff_flat.Enabled = cb_attack_power_buff_flat.Checked;
        }

        private void cb_attack_power_buff_multiplier_CheckedChanged(object sender, EventArgs e)
        {
            tb_attack_power_buff_multiplier.Enabled = cb_attack_power_buff_multiplier.Checked;
        }

        private void cb_spell_haste_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_spell_haste_buff.Enabled = cb_spell_haste_buff.Checked;
        }

        private void cb_spell_crit_chance_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_spell_crit_chance_buff.Enabled = cb_spell_crit_chance_buff.Checked;
        }

        private void cb_spell_crit_chance_debuff_CheckedChanged(object sender, EventArgs e)
        {
            tb_spell_crit_chance_debuff.Enabled = cb_spell_crit_chance_debuff.Checked;
        }

        private void cb_spell_damage_debuff_CheckedChanged(object sender, EventArgs e)
        {
            tb_spell_damage_debuff.Enabled = cb_spell_damage_debuff.Checked;
        }

        private void cb_spellpower_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_spellpower_buff.Enabled = cb_spellpower_buff.Checked;
        }

        /// <summary>
        /// Also reruns the hit check, because the debuff value counts toward spell hit only while
        /// this box is ticked.
        /// </summary>
        private void cb_spell_hit_chance_debuff_CheckedChanged(object sender, EventArgs e)
        {
            tb_spell_hit_chance_debuff.Enabled = cb_spell_hit_chance_debuff.Checked;
            calculateHitCap();
        }

        private void cb_haste_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_haste_buff.Enabled = cb_haste_buff.Checked;
        }

        private void cb_percentage_damage_increase_CheckedChanged(object sender, EventArgs e)
        {
            tb_percentage_damage_increase.Enabled = cb_percentage_damage_increase.Checked;
        }

        private void cb_crit_chance_debuff_CheckedChanged(object sender, EventArgs e)
        {
            tb_crit_chance_debuff.Enabled = cb_crit_chance_debuff.Checked;
        }

        private void cb_stat_multiplier_CheckedChanged(object sender, EventArgs e)
        {
            tb_stat_multiplier.Enabled = cb_stat_multiplier.Checked;
        }

        private void cb_stat_add_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_stat_add_buff.Enabled = cb_stat_add_buff.Checked;
        }

        private void cb_agi_and_strength_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_agi_and_strength_buff.Enabled = cb_agi_and_strength_buff.Checked;
        }

        private void cb_intellect_buff_CheckedChanged(object sender, EventArgs e)
        {
            tb_intellect_buff.Enabled = cb_intellect_buff.Checked;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // FileName is read after the dialog closes, whatever closed it; an empty name leaves
            // the text box as it was.
            openFileDialog2.ShowDialog();

            if (!String.IsNullOrEmpty(openFileDialog2.FileName))
            {
                this.tb_enhsim_file.Text = openFileDialog2.FileName;
            }
        }

        /// <summary>
        /// Runs when a file is confirmed in the load dialog; the path becomes the current config,
        /// so a later Save writes back to it.
        /// </summary>
        private unsafe void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string converted_dialog_string = openFileDialog1.FileName;

            this.config_string = converted_dialog_string;

            // Unlike startup, the title below is set whatever readConfigFile returns.
            this.readConfigFile(this.StringToChar(converted_dialog_string));

            this.Text = "EnhSimGui - " + this.config_string;
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loading itself happens in openFileDialog1_FileOk, which fires when the user confirms
            // a file.
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// Records the chosen name as the current config, so a later Save writes there without
        /// asking again.
        /// </summary>
        private unsafe void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            string converted_dialog_string = saveFileDialog1.FileName;

            this.config_string = converted_dialog_string;

            this.writeConfigFile(this.StringToChar(converted_dialog_string));

            this.Text = "EnhSimGui - " + this.config_string;
        }

        /// <summary>
        /// With no current config the save dialog asks for a name and its FileOk handler writes the
        /// file; otherwise the file is written straight to the remembered path.
        /// </summary>
        private unsafe void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.config_string))
            {
                saveFileDialog1.ShowDialog();
            }
            else
            {
                this.writeConfigFile(this.StringToChar(this.config_string));
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Always asks for a name; the write and the new current path come from
            // saveFileDialog1_FileOk.
            saveFileDialog1.ShowDialog();
        }

        private void cb_elemental_precision_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.calculateHitCap();
        }

        private void donate_button_Click(object sender, EventArgs e)
        {
            string address = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=donations%40mail%2eexample&item_name=EnhSim&no_shipping=1&cn=Feedback&tax=0&currency_code=EUR&lc=FI&bn=PP%2dDonationsBF&charset=UTF%2d8";
            try
            {
                // Process.Start with a web address relies on the shell to open it in the default
                // browser; when that throws Win32Exception, the catch below retries.
                System.Diagnostics.Process.Start(address);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Mono runs no web address; hand it to the desktop's opener
                System.Diagnostics.Process.Start("xdg-open", address);
            }
        }

        /// <summary>
        /// Text box handlers like this rerun their cap check on each edit, so the warnings follow
        /// the typing.
        /// </summary>
        private void tb_mh_expertise_rating_TextChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        private void tb_oh_expertise_rating_TextChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        private void tb_ep_expertise_TextChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        private void tb_mh_hit_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void tb_oh_hit_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void tb_spell_hit_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void tb_miss_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void tb_spell_miss_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void tb_ep_hit_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void tb_dodge_TextChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        /// <summary>
        /// Moves the selected rotation item up one place. Check states are read before the swap and
        /// set again after it, so each state travels with its item; e.g. with index 2 selected,
        /// items 1 and 2 trade places and selection moves to 1, so repeated clicks keep moving the
        /// same item.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 with nothing selected, which the > 0 test below also rejects.
            int selected_index = clb_rotation_priority.SelectedIndex;

            // cannot re-order first
            if (selected_index > 0)
            {
                // status of current item
                bool old_current = clb_rotation_priority.CheckedItems.Contains(clb_rotation_priority.Items[selected_index]);

                // Status of previous item
                bool old_previous = clb_rotation_priority.CheckedItems.Contains(clb_rotation_priority.Items[selected_index - 1]);

                // Now move the item and keep it in focus

                object backup_current = clb_rotation_priority.Items[selected_index];

                // Swap item position
                clb_rotation_priority.Items[selected_index] = clb_rotation_priority.Items[selected_index - 1];
                clb_rotation_priority.Items[selected_index - 1] = backup_current;

                // set previous item status
                clb_rotation_priority.SetItemChecked(selected_index - 1, old_current);

                // set item's own status
                clb_rotation_priority.SetItemChecked(selected_index, old_previous);

                // Fix selection to the item we really want
                // focus automatically follows selection so don't worry
                clb_rotation_priority.SelectedIndex = selected_index - 1;
            }
        }



        /// <summary>
        /// Moves the selected item down one place, the mirror of button5_Click; the &gt;= 0 test
        /// rejects no selection and the upper bound keeps index + 1 inside the list.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            int selected_index = clb_rotation_priority.SelectedIndex;

            // cannot re-order last
            if (selected_index >= 0 && selected_index < (clb_rotation_priority.Items.Count - 1))
            {
                // status of current item
                bool old_current = clb_rotation_priority.CheckedItems.Contains(clb_rotation_priority.Items[selected_index]);

                // Status of next item
                bool old_next = clb_rotation_priority.CheckedItems.Contains(clb_rotation_priority.Items[selected_index + 1]);

                // Now move the item and keep it in focus

                object backup_current = clb_rotation_priority.Items[selected_index];

                // Swap item position
                clb_rotation_priority.Items[selected_index] = clb_rotation_priority.Items[selected_index + 1];
                clb_rotation_priority.Items[selected_index + 1] = backup_current;

                // set next item status
                clb_rotation_priority.SetItemChecked(selected_index + 1, old_current);

                // set item's own status
                clb_rotation_priority.SetItemChecked(selected_index, old_next);

                // Fix selection to the item we really want
                // focus automatically follows selection so don't worry
                clb_rotation_priority.SelectedIndex = selected_index + 1;
            }
        }

        /// <summary>
        /// Food changes rerun both checks, since the food adds melee and spell hit.
        /// </summary>
        private void cb_food_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateHitCap();
            calculateExpertiseCap();
        }

        private void tb_spell_hit_chance_debuff_TextChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        private void cb_dual_wield_specialization_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateHitCap();
        }

        /// <summary>
        /// Race feeds both checks: the orc axe bonus in expertise and the draenei bonus in hit.
        /// </summary>
        private void cb_race_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap(); // orc
            calculateHitCap(); // draenei
        }

        private void cb_mh_weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        private void cb_oh_weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        /// <summary>
        /// The shield check runs on mouse release over the list, after a click has changed an
        /// item's check state.
        /// </summary>
        private void clb_rotation_priority_MouseUp(object sender, MouseEventArgs e)
        {
            elementalShieldChanged();
        }

        private void cb_water_shield_CheckedChanged(object sender, EventArgs e)
        {
            elementalShieldChanged();
        }

        /// <summary>
        /// Mirrors the browser's load progress on the status bar progress bar and copies its status
        /// text.
        /// </summary>
        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            if (browserProgressBar.Maximum != e.MaximumProgress)
            {
                // Maximum is set before Value below, so the new value fits the updated range.
                browserProgressBar.Maximum = (int)e.MaximumProgress;
            }

            // The bar is hidden once loading is complete (a finished download reports -1) and
            // shown while any progress remains.
            if (e.CurrentProgress == e.MaximumProgress || e.CurrentProgress < 0)
            {
                browserProgressBar.Visible = false;
            }
            else
            {
                browserProgressBar.Visible = true;
            }

            // Value is clamped to 0 because a finished load reports -1, which the progress bar
            // would not accept.
            browserProgressBar.Value = (int)Math.Max(e.CurrentProgress, 0);
            browserStatusLabel.Text = webBrowser1.StatusText;
        }


        /// <summary>
        /// Toolbar buttons 1 to 5 map to back, forward, reload, stop and the home page of
        /// webBrowser1.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            webBrowser1.GoBack();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            webBrowser1.GoForward();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            webBrowser1.Refresh();
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            webBrowser1.Stop();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://simulator-wiki.example");
        }

        private void cb_unleashed_rage_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateExpertiseCap();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            this.importFromClipboard();
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }
 
    }
   

}
