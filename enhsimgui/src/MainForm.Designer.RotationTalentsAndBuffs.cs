/*
 * Sets layout and starting values for part of the main window: the metagem and first trinket
 * lists, the Rotation and Misc tab, the Talents tab and the start of the Consumables and Buffs
 * tab. The names and starting values matter beyond layout. settingControls in the config code
 * turns each tb_, cb_ or nud_ name into a config key, so these names fix the keys the window reads
 * and writes. The starting Text, Checked and Value settings are what a config written before any
 * change contains. Four change handlers are attached, each after its control's starting value is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace enhsimgui
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only assigns properties and adds controls to containers, so every field it touches must
		/// already hold a control; if one does not, the first access to it throws
		/// NullReferenceException.
		/// </summary>
		private void InitializeRotationTalentsAndBuffs()
		{
			// label19 receives only its size, tab index and caption here.
			this.label19.Size = new System.Drawing.Size(61, 13);
			this.label19.TabIndex = 39;
			this.label19.Text = "oh enchant";
			// With AutoSize set, a label sizes itself to its text, so the Size given is only a
			// starting figure.
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(15, 140);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(45, 13);
			this.label21.TabIndex = 41;
			this.label21.Text = "trinket 1";
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(15, 266);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(50, 13);
			this.label25.TabIndex = 49;
			this.label25.Text = "metagem";
			// cb_metagem writes the key "metagem" with its Text as the value; "-" is both the
			// first item and the starting text.
			this.cb_metagem.FormattingEnabled = true;
			// writeConfigFile writes the chosen item's text unchanged, so these spellings are
			// exactly what the config file gets, and applyConfigLines sets Text back from the
			// file.
			this.cb_metagem.Items.AddRange(new object[]
			{
				"-",
				"relentless_earthstorm_diamond",
				"thundering_skyfire_diamond",
				"chaotic_skyfire_diamond",
				"chaotic_skyflare_diamond",
				"ember_skyflare_diamond",
				"relentless_earthsiege_diamond"
			});
			this.cb_metagem.Location = new System.Drawing.Point(101, 263);
			this.cb_metagem.Name = "cb_metagem";
			this.cb_metagem.Size = new System.Drawing.Size(165, 21);
			this.cb_metagem.TabIndex = 48;
			this.cb_metagem.Text = "-";
			// cb_trinket1 writes the key "trinket1" and also starts at "-".
			this.cb_trinket1.FormattingEnabled = true;
			// No DropDownStyle is set, so the combo box keeps its default style that also accepts
			// typed text. A value that is not in this list, typed in or loaded from a file, is
			// still written out as it stands.
			this.cb_trinket1.Items.AddRange(new object[]
			{
				"-",
				"darkmoon_card_crusade",
				"fury_of_the_five_flights",
				"grim_toll",
				"loathebs_shadow",
				"mirror_of_truth",
				"the_skull_of_guldan",
				"meteorite_whetstone",
				"embrace_of_the_spider",
				"dying_curse",
				"illustration_of_the_dragon_soul",
				"sundial_of_the_exiled",
				"forge_ember",
				"incisor_fragment",
				"mark_of_the_war_prisoner",
				"sphere_of_red_dragons_blood",
				"tome_of_arcane_phenomena",
				"mark_of_norgannon",
				"fezziks_pocketwatch",
				"thorny_rose_brooch",
				"rune_of_finite_variation",
				"bandits_insignia",
				"darkmoon_card_greatness",
				"pendulum_of_telluric_currents",
				"vestige_of_haldor",
				"twilight_serpent",
				"thunder_capacitor",
				"tears_of_bitter_anguish",
				"pyrite_infuser",
				"wrathstone"
			});
			this.cb_trinket1.Location = new System.Drawing.Point(101, 137);
			this.cb_trinket1.Name = "cb_trinket1";
			this.cb_trinket1.Size = new System.Drawing.Size(165, 21);
			this.cb_trinket1.TabIndex = 40;
			this.cb_trinket1.Text = "-";
			// The tab page and its group boxes carry no prefix. settingControls yields none of
			// them but walks into each to reach the settings inside.
			this.RotationAndMisc.BackColor = System.Drawing.SystemColors.Control;
			this.RotationAndMisc.Controls.Add(this.groupBox5);
			this.RotationAndMisc.Controls.Add(this.groupBox1);
			this.RotationAndMisc.Location = new System.Drawing.Point(4, 22);
			this.RotationAndMisc.Name = "RotationAndMisc";
			this.RotationAndMisc.Padding = new System.Windows.Forms.Padding(3);
			this.RotationAndMisc.Size = new System.Drawing.Size(534, 535);
			this.RotationAndMisc.TabIndex = 1;
			this.RotationAndMisc.Text = "Rotation and Misc";
			// The order of these Add calls is the order of groupBox5's Controls. That is the order
			// in which settingControls yields them, and so the order in which writeConfigFile
			// writes their lines.
			this.groupBox5.Controls.Add(this.label112);
			this.groupBox5.Controls.Add(this.tb_use_mana_potion_if_mana_left);
			this.groupBox5.Controls.Add(this.label111);
			this.groupBox5.Controls.Add(this.tb_cast_sr_only_if_mana_left);
			this.groupBox5.Controls.Add(this.cb_cast_ll_only_if_wf_on_cd);
			this.groupBox5.Controls.Add(this.label105);
			this.groupBox5.Controls.Add(this.cb_oh_auto_attack);
			this.groupBox5.Controls.Add(this.label104);
			this.groupBox5.Controls.Add(this.cb_mh_auto_attack);
			this.groupBox5.Controls.Add(this.label103);
			this.groupBox5.Controls.Add(this.nud_cast_ls_only_if_charges_left);
			this.groupBox5.Controls.Add(this.label76);
			this.groupBox5.Controls.Add(this.cb_sync_bloodlust_with_trinkets);
			this.groupBox5.Controls.Add(this.label89);
			this.groupBox5.Controls.Add(this.nud_bloodlust_casters);
			this.groupBox5.Controls.Add(this.label88);
			this.groupBox5.Controls.Add(this.nud_cast_fs_only_if_dots_left);
			this.groupBox5.Controls.Add(this.nud_cast_lvb_only_if_fsdots_left);
			this.groupBox5.Controls.Add(this.cb_cast_lvb_only_if_fs_active);
			this.groupBox5.Controls.Add(this.label80);
			this.groupBox5.Controls.Add(this.label79);
			this.groupBox5.Controls.Add(this.tb_wait_mw_if_lvb_cd_left);
			this.groupBox5.Controls.Add(this.label78);
			this.groupBox5.Controls.Add(this.label77);
			this.groupBox5.Controls.Add(this.label30);
			this.groupBox5.Controls.Add(this.tb_cast_lvb_only_if_ed_left);
			this.groupBox5.Controls.Add(this.tb_wait_ss_with_wf_cd);
			this.groupBox5.Controls.Add(this.label41);
			this.groupBox5.Location = new System.Drawing.Point(15, 14);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(239, 424);
			this.groupBox5.TabIndex = 5;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Rotation and Misc";
			// A plain text box with no cb_ partner, so its text goes out as
			// "use_mana_potion_if_mana_left 3000" with no check that it is a number.
			this.tb_use_mana_potion_if_mana_left.Location = new System.Drawing.Point(173, 258);
			this.tb_use_mana_potion_if_mana_left.Name = "tb_use_mana_potion_if_mana_left";
			this.tb_use_mana_potion_if_mana_left.Size = new System.Drawing.Size(38, 20);
			this.tb_use_mana_potion_if_mana_left.TabIndex = 118;
			this.tb_use_mana_potion_if_mana_left.Text = "3000";
			// Same for cast_sr_only_if_mana_left, which starts at 750.
			this.tb_cast_sr_only_if_mana_left.Location = new System.Drawing.Point(173, 238);
			this.tb_cast_sr_only_if_mana_left.Name = "tb_cast_sr_only_if_mana_left";
			this.tb_cast_sr_only_if_mana_left.Size = new System.Drawing.Size(38, 20);
			this.tb_cast_sr_only_if_mana_left.TabIndex = 116;
			this.tb_cast_sr_only_if_mana_left.Text = "750";
			// Checked and CheckState are set to the same state. The box is written as
			// "cast_ll_only_if_wf_on_cd 1" until it is cleared, and on load only the value "1"
			// ticks it again.
			this.cb_cast_ll_only_if_wf_on_cd.AutoSize = true;
			this.cb_cast_ll_only_if_wf_on_cd.Checked = true;
			this.cb_cast_ll_only_if_wf_on_cd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_cast_ll_only_if_wf_on_cd.Location = new System.Drawing.Point(173, 83);
			this.cb_cast_ll_only_if_wf_on_cd.Name = "cb_cast_ll_only_if_wf_on_cd";
			this.cb_cast_ll_only_if_wf_on_cd.Size = new System.Drawing.Size(15, 14);
			this.cb_cast_ll_only_if_wf_on_cd.TabIndex = 114;
			this.cb_cast_ll_only_if_wf_on_cd.UseVisualStyleBackColor = true;
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(15, 83);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(122, 13);
			this.label105.TabIndex = 115;
			this.label105.Text = "cast LL only if WF on cd";
			// Program's Simulate reads the oh_auto_attack line this writes, 1 or 0, and turns on
			// off-hand auto attack for any nonzero value.
			this.cb_oh_auto_attack.AutoSize = true;
			this.cb_oh_auto_attack.Checked = true;
			this.cb_oh_auto_attack.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_oh_auto_attack.Location = new System.Drawing.Point(173, 43);
			this.cb_oh_auto_attack.Name = "cb_oh_auto_attack";
			this.cb_oh_auto_attack.Size = new System.Drawing.Size(15, 14);
			this.cb_oh_auto_attack.TabIndex = 112;
			this.cb_oh_auto_attack.UseVisualStyleBackColor = true;
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point(15, 43);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(76, 13);
			this.label104.TabIndex = 113;
			this.label104.Text = "oh auto attack";
			// Same for the main hand through the key mh_auto_attack; both boxes start ticked.
			this.cb_mh_auto_attack.AutoSize = true;
			this.cb_mh_auto_attack.Checked = true;
			this.cb_mh_auto_attack.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_mh_auto_attack.Location = new System.Drawing.Point(173, 24);
			this.cb_mh_auto_attack.Name = "cb_mh_auto_attack";
			this.cb_mh_auto_attack.Size = new System.Drawing.Size(15, 14);
			this.cb_mh_auto_attack.TabIndex = 110;
			this.cb_mh_auto_attack.UseVisualStyleBackColor = true;
			this.label103.AutoSize = true;
			this.label103.Location = new System.Drawing.Point(15, 24);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(78, 13);
			this.label103.TabIndex = 111;
			this.label103.Text = "mh auto attack";
			// The range is 0 to 9, with Minimum and Value left at their default of 0.
			// applyConfigLines clamps loaded values into the range, so "12" gives 9.
			this.nud_cast_ls_only_if_charges_left.Location = new System.Drawing.Point(173, 218);
			// decimal(int[]) reads the low, middle and high 32-bit words and a flags word that
			// holds sign and scale. With the upper words and flags at zero, the value is the
			// integer 9.
			this.nud_cast_ls_only_if_charges_left.Maximum = new decimal(new int[]
			{
				9,
				0,
				0,
				0
			});
			this.nud_cast_ls_only_if_charges_left.Name = "nud_cast_ls_only_if_charges_left";
			this.nud_cast_ls_only_if_charges_left.Size = new System.Drawing.Size(38, 20);
			this.nud_cast_ls_only_if_charges_left.TabIndex = 108;
			// Starts ticked and is written as "sync_bloodlust_with_trinkets" with 1 or 0.
			this.cb_sync_bloodlust_with_trinkets.AutoSize = true;
			this.cb_sync_bloodlust_with_trinkets.Checked = true;
			this.cb_sync_bloodlust_with_trinkets.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_sync_bloodlust_with_trinkets.Location = new System.Drawing.Point(173, 123);
			this.cb_sync_bloodlust_with_trinkets.Name = "cb_sync_bloodlust_with_trinkets";
			this.cb_sync_bloodlust_with_trinkets.Size = new System.Drawing.Size(15, 14);
			this.cb_sync_bloodlust_with_trinkets.TabIndex = 106;
			this.cb_sync_bloodlust_with_trinkets.UseVisualStyleBackColor = true;
			this.label89.AutoSize = true;
			this.label89.Location = new System.Drawing.Point(15, 123);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(133, 13);
			this.label89.TabIndex = 107;
			this.label89.Text = "sync bloodlust with trinkets";
			// Only 0 and 1 are possible, starting at 1; a loaded "3" is clamped to 1 and a "-2" to
			// 0.
			this.nud_bloodlust_casters.Location = new System.Drawing.Point(173, 100);
			this.nud_bloodlust_casters.Maximum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nud_bloodlust_casters.Name = "nud_bloodlust_casters";
			this.nud_bloodlust_casters.Size = new System.Drawing.Size(38, 20);
			this.nud_bloodlust_casters.TabIndex = 104;
			// The Value of 1 lies inside the 0 to 1 range set just before; NumericUpDown throws
			// ArgumentOutOfRangeException for a Value outside its range.
			this.nud_bloodlust_casters.Value = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.label88.AutoSize = true;
			this.label88.Location = new System.Drawing.Point(15, 102);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(86, 13);
			this.label88.TabIndex = 105;
			this.label88.Text = "bloodlust casters";
			// The range is 0 to 6, starting at 0, under the key cast_fs_only_if_dots_left.
			this.nud_cast_fs_only_if_dots_left.Location = new System.Drawing.Point(173, 198);
			this.nud_cast_fs_only_if_dots_left.Maximum = new decimal(new int[]
			{
				6,
				0,
				0,
				0
			});
			this.nud_cast_fs_only_if_dots_left.Name = "nud_cast_fs_only_if_dots_left";
			this.nud_cast_fs_only_if_dots_left.Size = new System.Drawing.Size(38, 20);
			this.nud_cast_fs_only_if_dots_left.TabIndex = 11;
			// The only control here with a Minimum: it runs from 1 to 6 and starts at 4, so a
			// loaded "0" comes back as 1.
			this.nud_cast_lvb_only_if_fsdots_left.Location = new System.Drawing.Point(173, 159);
			this.nud_cast_lvb_only_if_fsdots_left.Maximum = new decimal(new int[]
			{
				6,
				0,
				0,
				0
			});
			this.nud_cast_lvb_only_if_fsdots_left.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.nud_cast_lvb_only_if_fsdots_left.Name = "nud_cast_lvb_only_if_fsdots_left";
			this.nud_cast_lvb_only_if_fsdots_left.Size = new System.Drawing.Size(38, 20);
			this.nud_cast_lvb_only_if_fsdots_left.TabIndex = 8;
			// Set after Minimum and Maximum so that 4 already lies inside 1 to 6; a Value outside
			// that range would throw.
			this.nud_cast_lvb_only_if_fsdots_left.Value = new decimal(new int[]
			{
				4,
				0,
				0,
				0
			});
			// Starts ticked, under the key cast_lvb_only_if_fs_active.
			this.cb_cast_lvb_only_if_fs_active.AutoSize = true;
			this.cb_cast_lvb_only_if_fs_active.Checked = true;
			this.cb_cast_lvb_only_if_fs_active.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cb_cast_lvb_only_if_fs_active.Location = new System.Drawing.Point(173, 180);
			this.cb_cast_lvb_only_if_fs_active.Name = "cb_cast_lvb_only_if_fs_active";
			this.cb_cast_lvb_only_if_fs_active.Size = new System.Drawing.Size(15, 14);
			this.cb_cast_lvb_only_if_fs_active.TabIndex = 9;
			this.cb_cast_lvb_only_if_fs_active.UseVisualStyleBackColor = true;
			// Disabled and hidden, yet its tb_ name keeps it in settingControls. Every saved
			// config therefore carries "wait_mw_if_lvb_cd_left 0.0", and a loaded value still
			// lands in its Text.
			this.tb_wait_mw_if_lvb_cd_left.Enabled = false;
			this.tb_wait_mw_if_lvb_cd_left.Location = new System.Drawing.Point(173, 333);
			this.tb_wait_mw_if_lvb_cd_left.Name = "tb_wait_mw_if_lvb_cd_left";
			this.tb_wait_mw_if_lvb_cd_left.Size = new System.Drawing.Size(38, 20);
			this.tb_wait_mw_if_lvb_cd_left.TabIndex = 10;
			this.tb_wait_mw_if_lvb_cd_left.Text = "0.0";
			this.tb_wait_mw_if_lvb_cd_left.Visible = false;
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(15, 180);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(127, 13);
			this.label78.TabIndex = 99;
			this.label78.Text = "cast LvB only if FS active";
			// A text box under the key cast_lvb_only_if_ed_left, starting at "15.0"; its text is
			// written as typed.
			this.tb_cast_lvb_only_if_ed_left.Location = new System.Drawing.Point(173, 139);
			this.tb_cast_lvb_only_if_ed_left.Name = "tb_cast_lvb_only_if_ed_left";
			this.tb_cast_lvb_only_if_ed_left.Size = new System.Drawing.Size(38, 20);
			this.tb_cast_lvb_only_if_ed_left.TabIndex = 7;
			this.tb_cast_lvb_only_if_ed_left.Text = "15.0";
			// Program reads wait_ss_with_wf_cd through Value and hands it to SetMaxWait. Value
			// parses with the invariant culture, so "0.25" is read as 0.25, but "0,25" fails to
			// parse and counts as 0.
			this.tb_wait_ss_with_wf_cd.Location = new System.Drawing.Point(173, 60);
			this.tb_wait_ss_with_wf_cd.Name = "tb_wait_ss_with_wf_cd";
			this.tb_wait_ss_with_wf_cd.Size = new System.Drawing.Size(38, 20);
			this.tb_wait_ss_with_wf_cd.TabIndex = 5;
			this.tb_wait_ss_with_wf_cd.Text = "0.00";
			// The Talents tab holds the Elemental and Enhancement group boxes. Each talent is a
			// cb_ combo box whose key drops the prefix, so "cb_convection" gives "convection".
			this.Talents.BackColor = System.Drawing.SystemColors.Control;
			this.Talents.Controls.Add(this.groupBox15);
			this.Talents.Controls.Add(this.groupBox14);
			this.Talents.Location = new System.Drawing.Point(4, 22);
			this.Talents.Name = "Talents";
			this.Talents.Size = new System.Drawing.Size(534, 535);
			this.Talents.TabIndex = 2;
			this.Talents.Text = "Talents";
			// Talents are written in this Add order. Since groupBox15 is added to the tab before
			// groupBox14, the Elemental lines come before the Enhancement ones.
			this.groupBox15.Controls.Add(this.cb_shamanism);
			this.groupBox15.Controls.Add(this.label157);
			this.groupBox15.Controls.Add(this.label113);
			this.groupBox15.Controls.Add(this.cb_unrelenting_storm);
			this.groupBox15.Controls.Add(this.cb_convection);
			this.groupBox15.Controls.Add(this.label56);
			this.groupBox15.Controls.Add(this.cb_lightning_mastery);
			this.groupBox15.Controls.Add(this.label55);
			this.groupBox15.Controls.Add(this.label93);
			this.groupBox15.Controls.Add(this.label54);
			this.groupBox15.Controls.Add(this.cb_elemental_oath);
			this.groupBox15.Controls.Add(this.label53);
			this.groupBox15.Controls.Add(this.label98);
			this.groupBox15.Controls.Add(this.label52);
			this.groupBox15.Controls.Add(this.cb_lightning_overload);
			this.groupBox15.Controls.Add(this.cb_concussion);
			this.groupBox15.Controls.Add(this.cb_storm_earth_and_fire);
			this.groupBox15.Controls.Add(this.cb_call_of_thunder);
			this.groupBox15.Controls.Add(this.label99);
			this.groupBox15.Controls.Add(this.label81);
			this.groupBox15.Controls.Add(this.cb_lava_flows);
			this.groupBox15.Controls.Add(this.cb_call_of_flame);
			this.groupBox15.Controls.Add(this.label100);
			this.groupBox15.Controls.Add(this.cb_elemental_devastation);
			this.groupBox15.Controls.Add(this.label101);
			this.groupBox15.Controls.Add(this.cb_elemental_precision);
			this.groupBox15.Controls.Add(this.cb_reverberation);
			this.groupBox15.Controls.Add(this.cb_elemental_fury);
			this.groupBox15.Controls.Add(this.label29);
			this.groupBox15.Controls.Add(this.label84);
			this.groupBox15.Controls.Add(this.cb_elemental_focus);
			this.groupBox15.Controls.Add(this.label85);
			this.groupBox15.Location = new System.Drawing.Point(222, 11);
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.Size = new System.Drawing.Size(180, 376);
			this.groupBox15.TabIndex = 146;
			this.groupBox15.TabStop = false;
			this.groupBox15.Text = "Elemental";
			// The items are the ranks 0 to 5. The default combo box style also accepts typed text,
			// and writeConfigFile writes Text as it stands, so a typed "7" goes out unchanged.
			this.cb_shamanism.FormattingEnabled = true;
			this.cb_shamanism.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_shamanism.Location = new System.Drawing.Point(131, 335);
			this.cb_shamanism.Name = "cb_shamanism";
			this.cb_shamanism.Size = new System.Drawing.Size(34, 21);
			this.cb_shamanism.TabIndex = 147;
			this.cb_shamanism.Text = "0";
			this.label157.AutoSize = true;
			this.label157.Location = new System.Drawing.Point(15, 338);
			this.label157.Name = "label157";
			this.label157.Size = new System.Drawing.Size(59, 13);
			this.label157.TabIndex = 148;
			this.label157.Text = "shamanism";
			this.label113.AutoSize = true;
			this.label113.Location = new System.Drawing.Point(15, 191);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(87, 13);
			this.label113.TabIndex = 146;
			this.label113.Text = "unrelenting storm";
			// Unrelenting storm offers ranks 0 to 3 and starts at 0.
			this.cb_unrelenting_storm.FormattingEnabled = true;
			this.cb_unrelenting_storm.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_unrelenting_storm.Location = new System.Drawing.Point(131, 188);
			this.cb_unrelenting_storm.Name = "cb_unrelenting_storm";
			this.cb_unrelenting_storm.Size = new System.Drawing.Size(34, 21);
			this.cb_unrelenting_storm.TabIndex = 145;
			this.cb_unrelenting_storm.Text = "0";
			// Convection offers ranks 0 to 5 and starts at 0.
			this.cb_convection.FormattingEnabled = true;
			this.cb_convection.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_convection.Location = new System.Drawing.Point(131, 20);
			this.cb_convection.Name = "cb_convection";
			this.cb_convection.Size = new System.Drawing.Size(34, 21);
			this.cb_convection.TabIndex = 14;
			this.cb_convection.Text = "0";
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(15, 44);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(61, 13);
			this.label56.TabIndex = 112;
			this.label56.Text = "concussion";
			// Lightning mastery offers ranks 0 to 5 and starts at 0.
			this.cb_lightning_mastery.FormattingEnabled = true;
			this.cb_lightning_mastery.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_lightning_mastery.Location = new System.Drawing.Point(131, 230);
			this.cb_lightning_mastery.Name = "cb_lightning_mastery";
			this.cb_lightning_mastery.Size = new System.Drawing.Size(34, 21);
			this.cb_lightning_mastery.TabIndex = 135;
			this.cb_lightning_mastery.Text = "0";
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(15, 65);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(63, 13);
			this.label55.TabIndex = 114;
			this.label55.Text = "call of flame";
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(15, 234);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(85, 13);
			this.label93.TabIndex = 144;
			this.label93.Text = "lightning mastery";
			this.label54.AutoSize = true;
			this.label54.Location = new System.Drawing.Point(15, 86);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(110, 13);
			this.label54.TabIndex = 116;
			this.label54.Text = "elemental devastation";
			// Elemental oath has only ranks 0 to 2.
			this.cb_elemental_oath.FormattingEnabled = true;
			this.cb_elemental_oath.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2"
			});
			this.cb_elemental_oath.Location = new System.Drawing.Point(131, 251);
			this.cb_elemental_oath.Name = "cb_elemental_oath";
			this.cb_elemental_oath.Size = new System.Drawing.Size(34, 21);
			this.cb_elemental_oath.TabIndex = 136;
			this.cb_elemental_oath.Text = "0";
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(15, 149);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(72, 13);
			this.label53.TabIndex = 118;
			this.label53.Text = "elemental fury";
			this.label98.AutoSize = true;
			this.label98.Location = new System.Drawing.Point(15, 254);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(76, 13);
			this.label98.TabIndex = 143;
			this.label98.Text = "elemental oath";
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(15, 212);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(97, 13);
			this.label52.TabIndex = 120;
			this.label52.Text = "elemental precision";
			// Lightning overload offers ranks 0 to 5 and starts at 0.
			this.cb_lightning_overload.FormattingEnabled = true;
			this.cb_lightning_overload.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_lightning_overload.Location = new System.Drawing.Point(131, 272);
			this.cb_lightning_overload.Name = "cb_lightning_overload";
			this.cb_lightning_overload.Size = new System.Drawing.Size(34, 21);
			this.cb_lightning_overload.TabIndex = 137;
			this.cb_lightning_overload.Text = "0";
			// Starts at 5, the top of its 0 to 5 list.
			this.cb_concussion.FormattingEnabled = true;
			this.cb_concussion.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_concussion.Location = new System.Drawing.Point(131, 41);
			this.cb_concussion.Name = "cb_concussion";
			this.cb_concussion.Size = new System.Drawing.Size(34, 21);
			this.cb_concussion.TabIndex = 15;
			this.cb_concussion.Text = "5";
			// Storm, earth and fire offers ranks 0 to 3 and starts at 0.
			this.cb_storm_earth_and_fire.FormattingEnabled = true;
			this.cb_storm_earth_and_fire.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_storm_earth_and_fire.Location = new System.Drawing.Point(131, 314);
			this.cb_storm_earth_and_fire.Name = "cb_storm_earth_and_fire";
			this.cb_storm_earth_and_fire.Size = new System.Drawing.Size(34, 21);
			this.cb_storm_earth_and_fire.TabIndex = 139;
			this.cb_storm_earth_and_fire.Text = "0";
			// Call of thunder offers only 0 and 1.
			this.cb_call_of_thunder.FormattingEnabled = true;
			this.cb_call_of_thunder.Items.AddRange(new object[]
			{
				"0",
				"1"
			});
			this.cb_call_of_thunder.Location = new System.Drawing.Point(131, 167);
			this.cb_call_of_thunder.Name = "cb_call_of_thunder";
			this.cb_call_of_thunder.Size = new System.Drawing.Size(34, 21);
			this.cb_call_of_thunder.TabIndex = 21;
			this.cb_call_of_thunder.Text = "0";
			this.label99.AutoSize = true;
			this.label99.Location = new System.Drawing.Point(15, 296);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(54, 13);
			this.label99.TabIndex = 142;
			this.label99.Text = "lava flows";
			this.label81.AutoSize = true;
			this.label81.Location = new System.Drawing.Point(15, 170);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(74, 13);
			this.label81.TabIndex = 122;
			this.label81.Text = "call of thunder";
			// Lava flows offers ranks 0 to 3 and starts at 0.
			this.cb_lava_flows.FormattingEnabled = true;
			this.cb_lava_flows.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_lava_flows.Location = new System.Drawing.Point(131, 293);
			this.cb_lava_flows.Name = "cb_lava_flows";
			this.cb_lava_flows.Size = new System.Drawing.Size(34, 21);
			this.cb_lava_flows.TabIndex = 138;
			this.cb_lava_flows.Text = "0";
			// Call of flame offers ranks 0 to 3 and starts at 0.
			this.cb_call_of_flame.FormattingEnabled = true;
			this.cb_call_of_flame.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_call_of_flame.Location = new System.Drawing.Point(131, 62);
			this.cb_call_of_flame.Name = "cb_call_of_flame";
			this.cb_call_of_flame.Size = new System.Drawing.Size(34, 21);
			this.cb_call_of_flame.TabIndex = 16;
			this.cb_call_of_flame.Text = "0";
			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point(15, 317);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(100, 13);
			this.label100.TabIndex = 141;
			this.label100.Text = "storm, earth and fire";
			// Starts at 3, the top of its 0 to 3 list.
			this.cb_elemental_devastation.FormattingEnabled = true;
			this.cb_elemental_devastation.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_elemental_devastation.Location = new System.Drawing.Point(131, 83);
			this.cb_elemental_devastation.Name = "cb_elemental_devastation";
			this.cb_elemental_devastation.Size = new System.Drawing.Size(34, 21);
			this.cb_elemental_devastation.TabIndex = 17;
			this.cb_elemental_devastation.Text = "3";
			this.label101.AutoSize = true;
			this.label101.Location = new System.Drawing.Point(15, 275);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(90, 13);
			this.label101.TabIndex = 140;
			this.label101.Text = "lightning overload";
			// Elemental precision offers ranks 0 to 3 and starts at 0.
			this.cb_elemental_precision.FormattingEnabled = true;
			this.cb_elemental_precision.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_elemental_precision.Location = new System.Drawing.Point(131, 209);
			this.cb_elemental_precision.Name = "cb_elemental_precision";
			this.cb_elemental_precision.Size = new System.Drawing.Size(34, 21);
			this.cb_elemental_precision.TabIndex = 22;
			this.cb_elemental_precision.Text = "0";
			// The handler is attached after the starting Text is set, so that assignment cannot
			// reach it; later selection changes run it.
			this.cb_elemental_precision.SelectedIndexChanged += new System.EventHandler(this.cb_elemental_precision_SelectedIndexChanged);
			// Reverberation offers ranks 0 to 5 and starts at 0.
			this.cb_reverberation.FormattingEnabled = true;
			this.cb_reverberation.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_reverberation.Location = new System.Drawing.Point(131, 104);
			this.cb_reverberation.Name = "cb_reverberation";
			this.cb_reverberation.Size = new System.Drawing.Size(34, 21);
			this.cb_reverberation.TabIndex = 18;
			this.cb_reverberation.Text = "0";
			// Elemental fury offers ranks 0 to 5 and starts at 0.
			this.cb_elemental_fury.FormattingEnabled = true;
			this.cb_elemental_fury.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_elemental_fury.Location = new System.Drawing.Point(131, 146);
			this.cb_elemental_fury.Name = "cb_elemental_fury";
			this.cb_elemental_fury.Size = new System.Drawing.Size(34, 21);
			this.cb_elemental_fury.TabIndex = 20;
			this.cb_elemental_fury.Text = "0";
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(15, 107);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(69, 13);
			this.label29.TabIndex = 130;
			this.label29.Text = "reverberation";
			this.label84.AutoSize = true;
			this.label84.Location = new System.Drawing.Point(15, 23);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(60, 13);
			this.label84.TabIndex = 126;
			this.label84.Text = "convection";
			// Elemental focus offers 0 and 1 and starts at 1.
			this.cb_elemental_focus.FormattingEnabled = true;
			this.cb_elemental_focus.Items.AddRange(new object[]
			{
				"0",
				"1"
			});
			this.cb_elemental_focus.Location = new System.Drawing.Point(131, 125);
			this.cb_elemental_focus.Name = "cb_elemental_focus";
			this.cb_elemental_focus.Size = new System.Drawing.Size(34, 21);
			this.cb_elemental_focus.TabIndex = 19;
			this.cb_elemental_focus.Text = "1";
			this.label85.AutoSize = true;
			this.label85.Location = new System.Drawing.Point(15, 128);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(81, 13);
			this.label85.TabIndex = 128;
			this.label85.Text = "elemental focus";
			// The Enhancement talents are written in this Add order, after the Elemental ones.
			this.groupBox14.Controls.Add(this.cb_ancestral_knowledge);
			this.groupBox14.Controls.Add(this.label47);
			this.groupBox14.Controls.Add(this.label58);
			this.groupBox14.Controls.Add(this.label48);
			this.groupBox14.Controls.Add(this.label57);
			this.groupBox14.Controls.Add(this.label49);
			this.groupBox14.Controls.Add(this.label50);
			this.groupBox14.Controls.Add(this.label46);
			this.groupBox14.Controls.Add(this.label44);
			this.groupBox14.Controls.Add(this.label43);
			this.groupBox14.Controls.Add(this.cb_flurry);
			this.groupBox14.Controls.Add(this.cb_maelstrom_weapon);
			this.groupBox14.Controls.Add(this.cb_weapon_mastery);
			this.groupBox14.Controls.Add(this.label40);
			this.groupBox14.Controls.Add(this.cb_unleashed_rage);
			this.groupBox14.Controls.Add(this.cb_improved_stormstrike);
			this.groupBox14.Controls.Add(this.cb_elemental_weapons);
			this.groupBox14.Controls.Add(this.label39);
			this.groupBox14.Controls.Add(this.cb_mental_dexterity);
			this.groupBox14.Controls.Add(this.cb_dual_wield_specialization);
			this.groupBox14.Controls.Add(this.cb_improved_shields);
			this.groupBox14.Controls.Add(this.cb_static_shock);
			this.groupBox14.Controls.Add(this.label83);
			this.groupBox14.Controls.Add(this.cb_shamanistic_focus);
			this.groupBox14.Controls.Add(this.cb_mental_quickness);
			this.groupBox14.Controls.Add(this.label45);
			this.groupBox14.Location = new System.Drawing.Point(16, 11);
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.Size = new System.Drawing.Size(191, 376);
			this.groupBox14.TabIndex = 145;
			this.groupBox14.TabStop = false;
			this.groupBox14.Text = "Enhancement";
			// Ancestral knowledge starts at 5, the top of its 0 to 5 list.
			this.cb_ancestral_knowledge.FormattingEnabled = true;
			this.cb_ancestral_knowledge.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_ancestral_knowledge.Location = new System.Drawing.Point(141, 20);
			this.cb_ancestral_knowledge.Name = "cb_ancestral_knowledge";
			this.cb_ancestral_knowledge.Size = new System.Drawing.Size(34, 21);
			this.cb_ancestral_knowledge.TabIndex = 1;
			this.cb_ancestral_knowledge.Text = "5";
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(15, 149);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(80, 13);
			this.label47.TabIndex = 106;
			this.label47.Text = "unleashed rage";
			this.label58.AutoSize = true;
			this.label58.Location = new System.Drawing.Point(15, 44);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(85, 13);
			this.label58.TabIndex = 108;
			this.label58.Text = "improved shields";
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(15, 191);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(120, 13);
			this.label48.TabIndex = 104;
			this.label48.Text = "dual wield specialization";
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(15, 255);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(64, 13);
			this.label57.TabIndex = 110;
			this.label57.Text = "static shock";
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(15, 170);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(84, 13);
			this.label49.TabIndex = 102;
			this.label49.Text = "weapon mastery";
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(15, 65);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(80, 13);
			this.label50.TabIndex = 100;
			this.label50.Text = "mental dexterity";
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(15, 128);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(98, 13);
			this.label46.TabIndex = 96;
			this.label46.Text = "elemental weapons";
			this.label44.AutoSize = true;
			this.label44.Location = new System.Drawing.Point(15, 23);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(105, 13);
			this.label44.TabIndex = 94;
			this.label44.Text = "ancestral knowledge";
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(15, 107);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(29, 13);
			this.label43.TabIndex = 92;
			this.label43.Text = "flurry";
			// Flurry starts at 5, the top of its 0 to 5 list.
			this.cb_flurry.FormattingEnabled = true;
			this.cb_flurry.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_flurry.Location = new System.Drawing.Point(141, 104);
			this.cb_flurry.Name = "cb_flurry";
			this.cb_flurry.Size = new System.Drawing.Size(34, 21);
			this.cb_flurry.TabIndex = 5;
			this.cb_flurry.Text = "5";
			// Maelstrom weapon starts at 5, the top of its 0 to 5 list.
			this.cb_maelstrom_weapon.FormattingEnabled = true;
			this.cb_maelstrom_weapon.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.cb_maelstrom_weapon.Location = new System.Drawing.Point(141, 272);
			this.cb_maelstrom_weapon.Name = "cb_maelstrom_weapon";
			this.cb_maelstrom_weapon.Size = new System.Drawing.Size(34, 21);
			this.cb_maelstrom_weapon.TabIndex = 13;
			this.cb_maelstrom_weapon.Text = "5";
			// Weapon mastery starts at 3, the top of its 0 to 3 list.
			this.cb_weapon_mastery.FormattingEnabled = true;
			this.cb_weapon_mastery.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_weapon_mastery.Location = new System.Drawing.Point(141, 167);
			this.cb_weapon_mastery.Name = "cb_weapon_mastery";
			this.cb_weapon_mastery.Size = new System.Drawing.Size(34, 21);
			this.cb_weapon_mastery.TabIndex = 8;
			this.cb_weapon_mastery.Text = "3";
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(15, 275);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(95, 13);
			this.label40.TabIndex = 134;
			this.label40.Text = "maelstrom weapon";
			// Unleashed rage starts at 3, the top of its 0 to 3 list.
			this.cb_unleashed_rage.FormattingEnabled = true;
			this.cb_unleashed_rage.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_unleashed_rage.Location = new System.Drawing.Point(141, 146);
			this.cb_unleashed_rage.Name = "cb_unleashed_rage";
			this.cb_unleashed_rage.Size = new System.Drawing.Size(34, 21);
			this.cb_unleashed_rage.TabIndex = 7;
			this.cb_unleashed_rage.Text = "3";
			// Attached after the starting Text of "3", so setting that value does not run the
			// handler.
			this.cb_unleashed_rage.SelectedIndexChanged += new System.EventHandler(this.cb_unleashed_rage_SelectedIndexChanged);
			// Improved stormstrike starts at 2, the top of its 0 to 2 list.
			this.cb_improved_stormstrike.FormattingEnabled = true;
			this.cb_improved_stormstrike.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2"
			});
			this.cb_improved_stormstrike.Location = new System.Drawing.Point(141, 230);
			this.cb_improved_stormstrike.Name = "cb_improved_stormstrike";
			this.cb_improved_stormstrike.Size = new System.Drawing.Size(34, 21);
			this.cb_improved_stormstrike.TabIndex = 11;
			this.cb_improved_stormstrike.Text = "2";
			// Elemental weapons starts at 3, the top of its 0 to 3 list.
			this.cb_elemental_weapons.FormattingEnabled = true;
			this.cb_elemental_weapons.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_elemental_weapons.Location = new System.Drawing.Point(141, 125);
			this.cb_elemental_weapons.Name = "cb_elemental_weapons";
			this.cb_elemental_weapons.Size = new System.Drawing.Size(34, 21);
			this.cb_elemental_weapons.TabIndex = 6;
			this.cb_elemental_weapons.Text = "3";
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(15, 233);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(103, 13);
			this.label39.TabIndex = 132;
			this.label39.Text = "improved stormstrike";
			// Mental dexterity starts at 3, the top of its 0 to 3 list.
			this.cb_mental_dexterity.FormattingEnabled = true;
			this.cb_mental_dexterity.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_mental_dexterity.Location = new System.Drawing.Point(141, 62);
			this.cb_mental_dexterity.Name = "cb_mental_dexterity";
			this.cb_mental_dexterity.Size = new System.Drawing.Size(34, 21);
			this.cb_mental_dexterity.TabIndex = 3;
			this.cb_mental_dexterity.Text = "3";
			// Dual wield specialization starts at 3, the top of its 0 to 3 list.
			this.cb_dual_wield_specialization.FormattingEnabled = true;
			this.cb_dual_wield_specialization.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_dual_wield_specialization.Location = new System.Drawing.Point(141, 188);
			this.cb_dual_wield_specialization.Name = "cb_dual_wield_specialization";
			this.cb_dual_wield_specialization.Size = new System.Drawing.Size(34, 21);
			this.cb_dual_wield_specialization.TabIndex = 9;
			this.cb_dual_wield_specialization.Text = "3";
			// Attached after the starting Text is set, like the other selection handlers here.
			this.cb_dual_wield_specialization.SelectedIndexChanged += new System.EventHandler(this.cb_dual_wield_specialization_SelectedIndexChanged);
			// Improved shields starts at 0 of its 0 to 3 list, the only Enhancement talent here
			// that does not start at its top rank.
			this.cb_improved_shields.FormattingEnabled = true;
			this.cb_improved_shields.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_improved_shields.Location = new System.Drawing.Point(141, 41);
			this.cb_improved_shields.Name = "cb_improved_shields";
			this.cb_improved_shields.Size = new System.Drawing.Size(34, 21);
			this.cb_improved_shields.TabIndex = 2;
			this.cb_improved_shields.Text = "0";
			// Static shock starts at 3, the top of its 0 to 3 list.
			this.cb_static_shock.FormattingEnabled = true;
			this.cb_static_shock.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_static_shock.Location = new System.Drawing.Point(141, 251);
			this.cb_static_shock.Name = "cb_static_shock";
			this.cb_static_shock.Size = new System.Drawing.Size(34, 21);
			this.cb_static_shock.TabIndex = 12;
			this.cb_static_shock.Text = "3";
			this.label83.AutoSize = true;
			this.label83.Location = new System.Drawing.Point(15, 86);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(91, 13);
			this.label83.TabIndex = 124;
			this.label83.Text = "shamanistic focus";
			// Shamanistic focus offers 0 and 1 and starts at 1.
			this.cb_shamanistic_focus.FormattingEnabled = true;
			this.cb_shamanistic_focus.Items.AddRange(new object[]
			{
				"0",
				"1"
			});
			this.cb_shamanistic_focus.Location = new System.Drawing.Point(141, 83);
			this.cb_shamanistic_focus.Name = "cb_shamanistic_focus";
			this.cb_shamanistic_focus.Size = new System.Drawing.Size(34, 21);
			this.cb_shamanistic_focus.TabIndex = 4;
			this.cb_shamanistic_focus.Text = "1";
			// Mental quickness starts at 3, the top of its 0 to 3 list.
			this.cb_mental_quickness.FormattingEnabled = true;
			this.cb_mental_quickness.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3"
			});
			this.cb_mental_quickness.Location = new System.Drawing.Point(141, 209);
			this.cb_mental_quickness.Name = "cb_mental_quickness";
			this.cb_mental_quickness.Size = new System.Drawing.Size(34, 21);
			this.cb_mental_quickness.TabIndex = 10;
			this.cb_mental_quickness.Text = "3";
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(15, 212);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(89, 13);
			this.label45.TabIndex = 98;
			this.label45.Text = "mental quickness";
			// These mana check boxes sit directly on the tab page beside the group boxes;
			// settingControls finds them just as it finds those nested deeper.
			this.ConsumablesAndBuffs.BackColor = System.Drawing.SystemColors.Control;
			this.ConsumablesAndBuffs.Controls.Add(this.cb_judgement_of_wisdom);
			this.ConsumablesAndBuffs.Controls.Add(this.label118);
			this.ConsumablesAndBuffs.Controls.Add(this.cb_blessing_of_wisdom);
			this.ConsumablesAndBuffs.Controls.Add(this.label117);
			this.ConsumablesAndBuffs.Controls.Add(this.cb_mana_spring_totem);
			this.ConsumablesAndBuffs.Controls.Add(this.label116);
			this.ConsumablesAndBuffs.Controls.Add(this.cb_water_shield);
			this.ConsumablesAndBuffs.Controls.Add(this.label115);
			this.ConsumablesAndBuffs.Controls.Add(this.cb_replenishment);
			this.ConsumablesAndBuffs.Controls.Add(this.label114);
			this.ConsumablesAndBuffs.Controls.Add(this.groupBox7);
			this.ConsumablesAndBuffs.Controls.Add(this.groupBox10);
			this.ConsumablesAndBuffs.Location = new System.Drawing.Point(4, 22);
			this.ConsumablesAndBuffs.Name = "ConsumablesAndBuffs";
			this.ConsumablesAndBuffs.Size = new System.Drawing.Size(534, 535);
			this.ConsumablesAndBuffs.TabIndex = 3;
			this.ConsumablesAndBuffs.Text = "Consumables and Buffs";
			// A plain check box with no tb_ partner on this tab page. It is written as
			// "judgement_of_wisdom" with 1 or 0, is ticked on load only by "1", and starts
			// unticked.
			this.cb_judgement_of_wisdom.AutoSize = true;
			this.cb_judgement_of_wisdom.Location = new System.Drawing.Point(411, 253);
			this.cb_judgement_of_wisdom.Name = "cb_judgement_of_wisdom";
			this.cb_judgement_of_wisdom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_judgement_of_wisdom.Size = new System.Drawing.Size(15, 14);
			this.cb_judgement_of_wisdom.TabIndex = 118;
			this.cb_judgement_of_wisdom.UseVisualStyleBackColor = true;
			this.label118.AutoSize = true;
			this.label118.Location = new System.Drawing.Point(279, 253);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(106, 13);
			this.label118.TabIndex = 119;
			this.label118.Text = "judgement of wisdom";
			// Blessing of wisdom works the same way and also starts unticked.
			this.cb_blessing_of_wisdom.AutoSize = true;
			this.cb_blessing_of_wisdom.Location = new System.Drawing.Point(411, 233);
			this.cb_blessing_of_wisdom.Name = "cb_blessing_of_wisdom";
			this.cb_blessing_of_wisdom.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_blessing_of_wisdom.Size = new System.Drawing.Size(15, 14);
			this.cb_blessing_of_wisdom.TabIndex = 116;
			this.cb_blessing_of_wisdom.UseVisualStyleBackColor = true;
			this.label117.AutoSize = true;
			this.label117.Location = new System.Drawing.Point(279, 233);
			this.label117.Name = "label117";
			this.label117.Size = new System.Drawing.Size(95, 13);
			this.label117.TabIndex = 117;
			this.label117.Text = "blessing of wisdom";
			// Mana spring totem works the same way and starts unticked.
			this.cb_mana_spring_totem.AutoSize = true;
			this.cb_mana_spring_totem.Location = new System.Drawing.Point(411, 213);
			this.cb_mana_spring_totem.Name = "cb_mana_spring_totem";
			this.cb_mana_spring_totem.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_mana_spring_totem.Size = new System.Drawing.Size(15, 14);
			this.cb_mana_spring_totem.TabIndex = 114;
			this.cb_mana_spring_totem.UseVisualStyleBackColor = true;
			this.label116.AutoSize = true;
			this.label116.Location = new System.Drawing.Point(279, 213);
			this.label116.Name = "label116";
			this.label116.Size = new System.Drawing.Size(93, 13);
			this.label116.TabIndex = 115;
			this.label116.Text = "mana spring totem";
			// Water shield is a plain 1 or 0 check box that starts unticked.
			this.cb_water_shield.AutoSize = true;
			this.cb_water_shield.Location = new System.Drawing.Point(411, 193);
			this.cb_water_shield.Name = "cb_water_shield";
			this.cb_water_shield.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_water_shield.Size = new System.Drawing.Size(15, 14);
			this.cb_water_shield.TabIndex = 112;
			this.cb_water_shield.UseVisualStyleBackColor = true;
			// CheckedChanged runs whenever Checked changes, including when applyConfigLines sets
			// it from a file; it is attached after the box's other settings.
			this.cb_water_shield.CheckedChanged += new System.EventHandler(this.cb_water_shield_CheckedChanged);
			this.label115.AutoSize = true;
			this.label115.Location = new System.Drawing.Point(279, 193);
			this.label115.Name = "label115";
			this.label115.Size = new System.Drawing.Size(63, 13);
			this.label115.TabIndex = 113;
			this.label115.Text = "water shield";
			// Replenishment is a plain 1 or 0 check box that starts unticked.
			this.cb_replenishment.AutoSize = true;
			this.cb_replenishment.Location = new System.Drawing.Point(411, 173);
			this.cb_replenishment.Name = "cb_replenishment";
			this.cb_replenishment.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cb_replenishment.Size = new System.Drawing.Size(15, 14);
			this.cb_replenishment.TabIndex = 110;
			this.cb_replenishment.UseVisualStyleBackColor = true;
			this.label114.AutoSize = true;
			this.label114.Location = new System.Drawing.Point(279, 173);
			this.label114.Name = "label114";
			this.label114.Size = new System.Drawing.Size(72, 13);
			this.label114.TabIndex = 111;
			this.label114.Text = "replenishment";
			// Each buff here is a cb_ check box with a tb_ text box of the same key in this group
			// box. Both must share this parent, because the pairing looks the partner up in
			// Parent.Controls. A ticked box writes the text box's text and an unticked one writes
			// 0.
			this.groupBox10.Controls.Add(this.label163);
			this.groupBox10.Controls.Add(this.label162);
			this.groupBox10.Controls.Add(this.label146);
			this.groupBox10.Controls.Add(this.label145);
			this.groupBox10.Controls.Add(this.label144);
			this.groupBox10.Controls.Add(this.label143);
			this.groupBox10.Controls.Add(this.label142);
			this.groupBox10.Controls.Add(this.label141);
			this.groupBox10.Controls.Add(this.label140);
			this.groupBox10.Controls.Add(this.label139);
			this.groupBox10.Controls.Add(this.label138);
			this.groupBox10.Controls.Add(this.label137);
			this.groupBox10.Controls.Add(this.label136);
			this.groupBox10.Controls.Add(this.label135);
			this.groupBox10.Controls.Add(this.label134);
			// Only cb_intellect_buff is yielded for the key intellect_buff; tb_intellect_buff is
			// reached through it.
			this.groupBox10.Controls.Add(this.cb_intellect_buff);
			this.groupBox10.Controls.Add(this.tb_intellect_buff);
			this.groupBox10.Controls.Add(this.cb_agi_and_strength_buff);
			this.groupBox10.Controls.Add(this.tb_agi_and_strength_buff);
			this.groupBox10.Controls.Add(this.cb_stat_add_buff);
			this.groupBox10.Controls.Add(this.tb_stat_add_buff);
			// Program reads stat_multiplier as a percent and stores 1 + value / 100 at offset 232
			// for SubtractDerivedStats. A ticked box with text 10 gives 1.1, while an unticked one
			// writes 0 and gives 1.
			this.groupBox10.Controls.Add(this.cb_stat_multiplier);
			this.groupBox10.Controls.Add(this.tb_stat_multiplier);
			this.groupBox10.Controls.Add(this.cb_crit_chance_debuff);
			this.groupBox10.Controls.Add(this.tb_crit_chance_debuff);
			this.groupBox10.Controls.Add(this.cb_percentage_damage_increase);
			this.groupBox10.Controls.Add(this.tb_percentage_damage_increase);
			this.groupBox10.Controls.Add(this.cb_haste_buff);
			this.groupBox10.Controls.Add(this.tb_haste_buff);
			this.groupBox10.Controls.Add(this.cb_spell_hit_chance_debuff);
			this.groupBox10.Controls.Add(this.tb_spell_hit_chance_debuff);
			this.groupBox10.Controls.Add(this.cb_spellpower_buff);
			this.groupBox10.Controls.Add(this.tb_spellpower_buff);
			this.groupBox10.Controls.Add(this.cb_spell_damage_debuff);
			this.groupBox10.Controls.Add(this.tb_spell_damage_debuff);
			this.groupBox10.Controls.Add(this.cb_spell_crit_chance_debuff);
			this.groupBox10.Controls.Add(this.tb_spell_crit_chance_debuff);
			this.groupBox10.Controls.Add(this.cb_spell_crit_chance_buff);
			this.groupBox10.Controls.Add(this.tb_spell_crit_chance_buff);
			this.groupBox10.Controls.Add(this.cb_spell_haste_buff);
			this.groupBox10.Controls.Add(this.tb_spell_haste_buff);
			this.groupBox10.Controls.Add(this.cb_attack_power_buff_multiplier);
			this.groupBox10.Controls.Add(this.tb_attack_power_buff_multiplier);
			this.groupBox10.Controls.Add(this.cb_attack_power_buff_flat);
			this.groupBox10.Controls.Add(this.tb_attack_power_buff_flat);
			this.groupBox10.Controls.Add(this.cb_melee_crit_chance_buff);
			this.groupBox10.Controls.Add(this.tb_melee_crit_chance_buff);
			this.groupBox10.Controls.Add(this.cb_melee_haste_buff);
			this.groupBox10.Controls.Add(this.tb_melee_haste_buff);
			this.groupBox10.Controls.Add(this.cb_physical_vulnerability_debuff);
			this.groupBox10.Controls.Add(this.tb_physical_vulnerability_debuff);
			// The armor debuff pairs are written in the same way and in this Add order, minor
			// before major.
			this.groupBox10.Controls.Add(this.cb_armor_debuff_minor);
			this.groupBox10.Controls.Add(this.tb_armor_debuff_minor);
			this.groupBox10.Controls.Add(this.cb_armor_debuff_major);
			this.groupBox10.Controls.Add(this.tb_armor_debuff_major);
			this.groupBox10.Location = new System.Drawing.Point(13, 10);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(254, 436);
			this.groupBox10.TabIndex = 6;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Buffs";
			// A "%" caption with zero margin. Labels carry no prefix, so settingControls never
			// turns one into a config line.
			this.label163.AutoSize = true;
			this.label163.Location = new System.Drawing.Point(228, 22);
			this.label163.Margin = new System.Windows.Forms.Padding(0);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(15, 13);
			this.label163.TabIndex = 187;
			this.label163.Text = "%";
			this.label162.AutoSize = true;
			this.label162.Location = new System.Drawing.Point(228, 42);
			this.label162.Margin = new System.Windows.Forms.Padding(0);
			this.label162.Name = "label162";
			this.label162.Size = new System.Drawing.Size(15, 13);
			this.label162.TabIndex = 186;
			this.label162.Text = "%";
			// label146 is another "%" caption, set further down the group box.
			this.label146.AutoSize = true;
			this.label146.Location = new System.Drawing.Point(228, 342);
			this.label146.Margin = new System.Windows.Forms.Padding(0);
			this.label146.Name = "label146";
			this.label146.Size = new System.Drawing.Size(15, 13);
		}
	}
}
