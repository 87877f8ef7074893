namespace enhsimgui
{
    partial class MainForm
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label110 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cb_glyph_minor3 = new System.Windows.Forms.ComboBox();
            this.cb_glyph_minor2 = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.cb_glyph_minor1 = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.cb_glyph_major3 = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.cb_glyph_major2 = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.cb_glyph_major1 = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.clb_rotation_priority = new System.Windows.Forms.CheckedListBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label97 = new System.Windows.Forms.Label();
            this.cb_guardian_elixir = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cb_flask_elixir = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cb_food = new System.Windows.Forms.ComboBox();
            this.cb_potion = new System.Windows.Forms.ComboBox();
            this.cb_intellect_buff = new System.Windows.Forms.CheckBox();
            this.cb_agi_and_strength_buff = new System.Windows.Forms.CheckBox();
            this.cb_stat_add_buff = new System.Windows.Forms.CheckBox();
            this.cb_stat_multiplier = new System.Windows.Forms.CheckBox();
            this.cb_crit_chance_debuff = new System.Windows.Forms.CheckBox();
            this.cb_percentage_damage_increase = new System.Windows.Forms.CheckBox();
            this.cb_haste_buff = new System.Windows.Forms.CheckBox();
            this.cb_spell_hit_chance_debuff = new System.Windows.Forms.CheckBox();
            this.cb_spellpower_buff = new System.Windows.Forms.CheckBox();
            this.cb_spell_damage_debuff = new System.Windows.Forms.CheckBox();
            this.cb_spell_crit_chance_debuff = new System.Windows.Forms.CheckBox();
            this.cb_spell_crit_chance_buff = new System.Windows.Forms.CheckBox();
            this.cb_spell_haste_buff = new System.Windows.Forms.CheckBox();
            this.cb_attack_power_buff_multiplier = new System.Windows.Forms.CheckBox();
            this.cb_attack_power_buff_flat = new System.Windows.Forms.CheckBox();
            this.cb_melee_crit_chance_buff = new System.Windows.Forms.CheckBox();
            this.cb_melee_haste_buff = new System.Windows.Forms.CheckBox();
            this.cb_physical_vulnerability_debuff = new System.Windows.Forms.CheckBox();
            this.cb_armor_debuff_minor = new System.Windows.Forms.CheckBox();
            this.cb_armor_debuff_major = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label161 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label160 = new System.Windows.Forms.Label();
            this.tb_spell_haste = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.label129 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.cb_race = new System.Windows.Forms.ComboBox();
            this.label119 = new System.Windows.Forms.Label();
            this.tb_mp5 = new System.Windows.Forms.TextBox();
            this.tb_spi = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.tb_max_mana = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_mh_speed = new System.Windows.Forms.TextBox();
            this.tb_oh_speed = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_mh_dps = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_oh_dps = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_spell_hit = new System.Windows.Forms.TextBox();
            this.tb_mh_crit = new System.Windows.Forms.TextBox();
            this.tb_spell_crit = new System.Windows.Forms.TextBox();
            this.tb_oh_crit = new System.Windows.Forms.TextBox();
            this.tb_spellpower = new System.Windows.Forms.TextBox();
            this.tb_mh_hit = new System.Windows.Forms.TextBox();
            this.tb_oh_hit = new System.Windows.Forms.TextBox();
            this.tb_mh_expertise_rating = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_oh_expertise_rating = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_ap = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_melee_haste = new System.Windows.Forms.TextBox();
            this.tb_armor_penetration = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_str = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_agi = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_int = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.Boss = new System.Windows.Forms.TabPage();
            this.label151 = new System.Windows.Forms.Label();
            this.tb_shadow_resistance = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.tb_arcane_resistance = new System.Windows.Forms.TextBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.tb_miss = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_spell_miss = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tb_frost_resistance = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_dodge = new System.Windows.Forms.TextBox();
            this.tb_armor = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tb_nature_resistance = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.tb_fire_resistance = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tb_glancing = new System.Windows.Forms.TextBox();
            this.ProcsAndStuff = new System.Windows.Forms.TabPage();
            this.label164 = new System.Windows.Forms.Label();
            this.cb_cloak_enchant = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cb_gloves_enchant = new System.Windows.Forms.ComboBox();
            this.cb_set_bonus3 = new System.Windows.Forms.ComboBox();
            this.label159 = new System.Windows.Forms.Label();
            this.cb_set_bonus2 = new System.Windows.Forms.ComboBox();
            this.label158 = new System.Windows.Forms.Label();
            this.cb_mh_weapon = new System.Windows.Forms.ComboBox();
            this.label120 = new System.Windows.Forms.Label();
            this.cb_oh_weapon = new System.Windows.Forms.ComboBox();
            this.label121 = new System.Windows.Forms.Label();
            this.cb_oh_imbue = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cb_mh_imbue = new System.Windows.Forms.ComboBox();
            this.cb_totem = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cb_mh_enchant = new System.Windows.Forms.ComboBox();
            this.cb_set_bonus1 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cb_trinket2 = new System.Windows.Forms.ComboBox();
            this.cb_oh_enchant = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cb_metagem = new System.Windows.Forms.ComboBox();
            this.cb_trinket1 = new System.Windows.Forms.ComboBox();
            this.RotationAndMisc = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tb_use_mana_potion_if_mana_left = new System.Windows.Forms.TextBox();
            this.tb_cast_sr_only_if_mana_left = new System.Windows.Forms.TextBox();
            this.cb_cast_ll_only_if_wf_on_cd = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.cb_oh_auto_attack = new System.Windows.Forms.CheckBox();
            this.label104 = new System.Windows.Forms.Label();
            this.cb_mh_auto_attack = new System.Windows.Forms.CheckBox();
            this.label103 = new System.Windows.Forms.Label();
            this.nud_cast_ls_only_if_charges_left = new System.Windows.Forms.NumericUpDown();
            this.cb_sync_bloodlust_with_trinkets = new System.Windows.Forms.CheckBox();
            this.label89 = new System.Windows.Forms.Label();
            this.nud_bloodlust_casters = new System.Windows.Forms.NumericUpDown();
            this.label88 = new System.Windows.Forms.Label();
            this.nud_cast_fs_only_if_dots_left = new System.Windows.Forms.NumericUpDown();
            this.nud_cast_lvb_only_if_fsdots_left = new System.Windows.Forms.NumericUpDown();
            this.cb_cast_lvb_only_if_fs_active = new System.Windows.Forms.CheckBox();
            this.tb_wait_mw_if_lvb_cd_left = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.tb_cast_lvb_only_if_ed_left = new System.Windows.Forms.TextBox();
            this.tb_wait_ss_with_wf_cd = new System.Windows.Forms.TextBox();
            this.Talents = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cb_shamanism = new System.Windows.Forms.ComboBox();
            this.label157 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.cb_unrelenting_storm = new System.Windows.Forms.ComboBox();
            this.cb_convection = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cb_lightning_mastery = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cb_elemental_oath = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cb_lightning_overload = new System.Windows.Forms.ComboBox();
            this.cb_concussion = new System.Windows.Forms.ComboBox();
            this.cb_storm_earth_and_fire = new System.Windows.Forms.ComboBox();
            this.cb_call_of_thunder = new System.Windows.Forms.ComboBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.cb_lava_flows = new System.Windows.Forms.ComboBox();
            this.cb_call_of_flame = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.cb_elemental_devastation = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.cb_elemental_precision = new System.Windows.Forms.ComboBox();
            this.cb_reverberation = new System.Windows.Forms.ComboBox();
            this.cb_elemental_fury = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.cb_elemental_focus = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.cb_ancestral_knowledge = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cb_flurry = new System.Windows.Forms.ComboBox();
            this.cb_maelstrom_weapon = new System.Windows.Forms.ComboBox();
            this.cb_weapon_mastery = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.cb_unleashed_rage = new System.Windows.Forms.ComboBox();
            this.cb_improved_stormstrike = new System.Windows.Forms.ComboBox();
            this.cb_elemental_weapons = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cb_mental_dexterity = new System.Windows.Forms.ComboBox();
            this.cb_dual_wield_specialization = new System.Windows.Forms.ComboBox();
            this.cb_improved_shields = new System.Windows.Forms.ComboBox();
            this.cb_static_shock = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cb_shamanistic_focus = new System.Windows.Forms.ComboBox();
            this.cb_mental_quickness = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.ConsumablesAndBuffs = new System.Windows.Forms.TabPage();
            this.cb_judgement_of_wisdom = new System.Windows.Forms.CheckBox();
            this.label118 = new System.Windows.Forms.Label();
            this.cb_blessing_of_wisdom = new System.Windows.Forms.CheckBox();
            this.label117 = new System.Windows.Forms.Label();
            this.cb_mana_spring_totem = new System.Windows.Forms.CheckBox();
            this.label116 = new System.Windows.Forms.Label();
            this.cb_water_shield = new System.Windows.Forms.CheckBox();
            this.label115 = new System.Windows.Forms.Label();
            this.cb_replenishment = new System.Windows.Forms.CheckBox();
            this.label114 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label163 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.tb_intellect_buff = new System.Windows.Forms.TextBox();
            this.tb_agi_and_strength_buff = new System.Windows.Forms.TextBox();
            this.tb_stat_add_buff = new System.Windows.Forms.TextBox();
            this.tb_stat_multiplier = new System.Windows.Forms.TextBox();
            this.tb_crit_chance_debuff = new System.Windows.Forms.TextBox();
            this.tb_percentage_damage_increase = new System.Windows.Forms.TextBox();
            this.tb_haste_buff = new System.Windows.Forms.TextBox();
            this.tb_spell_hit_chance_debuff = new System.Windows.Forms.TextBox();
            this.tb_spellpower_buff = new System.Windows.Forms.TextBox();
            this.tb_spell_damage_debuff = new System.Windows.Forms.TextBox();
            this.tb_spell_crit_chance_debuff = new System.Windows.Forms.TextBox();
            this.tb_spell_crit_chance_buff = new System.Windows.Forms.TextBox();
            this.tb_spell_haste_buff = new System.Windows.Forms.TextBox();
            this.tb_attack_power_buff_multiplier = new System.Windows.Forms.TextBox();
            this.tb_attack_power_buff_flat = new System.Windows.Forms.TextBox();
            this.tb_melee_crit_chance_buff = new System.Windows.Forms.TextBox();
            this.tb_melee_haste_buff = new System.Windows.Forms.TextBox();
            this.tb_physical_vulnerability_debuff = new System.Windows.Forms.TextBox();
            this.tb_armor_debuff_minor = new System.Windows.Forms.TextBox();
            this.tb_armor_debuff_major = new System.Windows.Forms.TextBox();
            this.EP = new System.Windows.Forms.TabPage();
            this.label154 = new System.Windows.Forms.Label();
            this.nud_ep_precision = new System.Windows.Forms.NumericUpDown();
            this.label153 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.tb_ep_mp5 = new System.Windows.Forms.TextBox();
            this.tb_ep_armor_penetration = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.tb_ep_spirit = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.tb_ep_haste = new System.Windows.Forms.TextBox();
            this.tb_ep_mana = new System.Windows.Forms.TextBox();
            this.tb_ep_spellpower = new System.Windows.Forms.TextBox();
            this.cb_ep_base_stat = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.tb_ep_expertise = new System.Windows.Forms.TextBox();
            this.tb_ep_dps = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.tb_ep_hit = new System.Windows.Forms.TextBox();
            this.tb_ep_ap = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tb_ep_crit = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tb_log = new System.Windows.Forms.TextBox();
            this.label156 = new System.Windows.Forms.Label();
            this.tb_output = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.cb_simulate_mana = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.tb_max_lag = new System.Windows.Forms.TextBox();
            this.tb_min_lag = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tb_threads = new System.Windows.Forms.TextBox();
            this.tb_report_count = new System.Windows.Forms.TextBox();
            this.tb_combat_length = new System.Windows.Forms.TextBox();
            this.tb_simulation_time_combatlog = new System.Windows.Forms.TextBox();
            this.tb_simulation_time = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.lb_info = new System.Windows.Forms.ListBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tb_enhsim_file = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.donate_button = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.browserStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.browserProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.Boss.SuspendLayout();
            this.ProcsAndStuff.SuspendLayout();
            this.RotationAndMisc.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_cast_ls_only_if_charges_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_bloodlust_casters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_cast_fs_only_if_dots_left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_cast_lvb_only_if_fsdots_left)).BeginInit();
            this.Talents.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.ConsumablesAndBuffs.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.EP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ep_precision)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1003, 24);
            this.menuStrip1.TabIndex = 88;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(14, 527);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(76, 13);
            this.label110.TabIndex = 61;
            this.label110.Text = "mp5 in combat";
            this.toolTip1.SetToolTip(this.label110, "You input the spell hit which shows on your character sheet");
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(14, 507);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(55, 13);
            this.label82.TabIndex = 57;
            this.label82.Text = "max mana";
            this.toolTip1.SetToolTip(this.label82, "You input the spell hit which shows on your character sheet");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 467);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 13);
            this.label26.TabIndex = 55;
            this.label26.Text = "spell hit";
            this.toolTip1.SetToolTip(this.label26, "You input the spell hit which shows on your character sheet");
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 447);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 13);
            this.label27.TabIndex = 53;
            this.label27.Text = "spell crit";
            this.toolTip1.SetToolTip(this.label27, "You input the spell crit which shows on your character sheet");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "mh crit";
            this.toolTip1.SetToolTip(this.label8, "You input the crit which shows on your character sheet");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 427);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 13);
            this.label28.TabIndex = 51;
            this.label28.Text = "spellpower";
            this.toolTip1.SetToolTip(this.label28, "You input the spellpower which shows on your character sheet");
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "oh crit";
            this.toolTip1.SetToolTip(this.label7, "You input the crit which shows on your character sheet");
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 207);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "mh hit";
            this.toolTip1.SetToolTip(this.label6, "You input the hit which shows on your character sheet");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 227);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "oh hit";
            this.toolTip1.SetToolTip(this.label5, "You input the hit which shows on your character sheet");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 307);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 23;
            this.label13.Text = "melee haste";
            this.toolTip1.SetToolTip(this.label13, "in %");
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.cb_glyph_minor3);
            this.groupBox13.Controls.Add(this.cb_glyph_minor2);
            this.groupBox13.Controls.Add(this.label96);
            this.groupBox13.Controls.Add(this.label95);
            this.groupBox13.Controls.Add(this.cb_glyph_minor1);
            this.groupBox13.Controls.Add(this.label94);
            this.groupBox13.Controls.Add(this.cb_glyph_major3);
            this.groupBox13.Controls.Add(this.label92);
            this.groupBox13.Controls.Add(this.cb_glyph_major2);
            this.groupBox13.Controls.Add(this.label91);
            this.groupBox13.Controls.Add(this.cb_glyph_major1);
            this.groupBox13.Controls.Add(this.label90);
            this.groupBox13.Location = new System.Drawing.Point(18, 332);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(255, 176);
            this.groupBox13.TabIndex = 52;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Glyphs";
            this.toolTip1.SetToolTip(this.groupBox13, "You can\'t use same type of glyph in multiple slots.");
            // 
            // cb_glyph_minor3
            // 
            this.cb_glyph_minor3.FormattingEnabled = true;
            this.cb_glyph_minor3.Items.AddRange(new object[] {
            "-"});
            this.cb_glyph_minor3.Location = new System.Drawing.Point(77, 140);
            this.cb_glyph_minor3.Name = "cb_glyph_minor3";
            this.cb_glyph_minor3.Size = new System.Drawing.Size(165, 21);
            this.cb_glyph_minor3.TabIndex = 62;
            this.cb_glyph_minor3.Text = "-";
            // 
            // cb_glyph_minor2
            // 
            this.cb_glyph_minor2.FormattingEnabled = true;
            this.cb_glyph_minor2.Items.AddRange(new object[] {
            "-"});
            this.cb_glyph_minor2.Location = new System.Drawing.Point(77, 119);
            this.cb_glyph_minor2.Name = "cb_glyph_minor2";
            this.cb_glyph_minor2.Size = new System.Drawing.Size(165, 21);
            this.cb_glyph_minor2.TabIndex = 60;
            this.cb_glyph_minor2.Text = "-";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(17, 143);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(41, 13);
            this.label96.TabIndex = 63;
            this.label96.Text = "minor 3";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(17, 122);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(41, 13);
            this.label95.TabIndex = 61;
            this.label95.Text = "minor 2";
            // 
            // cb_glyph_minor1
            // 
            this.cb_glyph_minor1.FormattingEnabled = true;
            this.cb_glyph_minor1.Items.AddRange(new object[] {
            "-"});
            this.cb_glyph_minor1.Location = new System.Drawing.Point(77, 98);
            this.cb_glyph_minor1.Name = "cb_glyph_minor1";
            this.cb_glyph_minor1.Size = new System.Drawing.Size(165, 21);
            this.cb_glyph_minor1.TabIndex = 58;
            this.cb_glyph_minor1.Text = "-";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(17, 101);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(41, 13);
            this.label94.TabIndex = 59;
            this.label94.Text = "minor 1";
            // 
            // cb_glyph_major3
            // 
            this.cb_glyph_major3.FormattingEnabled = true;
            this.cb_glyph_major3.Items.AddRange(new object[] {
            "-",
            "lightning_shield",
            "flametongue_weapon",
            "lightning_bolt",
            "windfury_weapon",
            "stormstrike",
            "shocking",
            "flame_shock",
            "lava",
            "lava_lash",
            "water_mastery",
            "feral_spirit"});
            this.cb_glyph_major3.Location = new System.Drawing.Point(77, 66);
            this.cb_glyph_major3.Name = "cb_glyph_major3";
            this.cb_glyph_major3.Size = new System.Drawing.Size(165, 21);
            this.cb_glyph_major3.TabIndex = 54;
            this.cb_glyph_major3.Text = "-";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(17, 69);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(41, 13);
            this.label92.TabIndex = 55;
            this.label92.Text = "major 3";
            // 
            // cb_glyph_major2
            // 
            this.cb_glyph_major2.FormattingEnabled = true;
            this.cb_glyph_major2.Items.AddRange(new object[] {
            "-",
            "lightning_shield",
            "flametongue_weapon",
            "lightning_bolt",
            "windfury_weapon",
            "stormstrike",
            "shocking",
            "flame_shock",
            "lava",
            "lava_lash",
            "water_mastery",
            "feral_spirit"});
            this.cb_glyph_major2.Location = new System.Drawing.Point(77, 45);
            this.cb_glyph_major2.Name = "cb_glyph_major2";
            this.cb_glyph_major2.Size = new System.Drawing.Size(165, 21);
            this.cb_glyph_major2.TabIndex = 52;
            this.cb_glyph_major2.Text = "-";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(17, 48);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(41, 13);
            this.label91.TabIndex = 53;
            this.label91.Text = "major 2";
            // 
            // cb_glyph_major1
            // 
            this.cb_glyph_major1.FormattingEnabled = true;
            this.cb_glyph_major1.Items.AddRange(new object[] {
            "-",
            "lightning_shield",
            "flametongue_weapon",
            "lightning_bolt",
            "windfury_weapon",
            "stormstrike",
            "shocking",
            "flame_shock",
            "lava",
            "lava_lash",
            "water_mastery",
            "feral_spirit"});
            this.cb_glyph_major1.Location = new System.Drawing.Point(77, 24);
            this.cb_glyph_major1.Name = "cb_glyph_major1";
            this.cb_glyph_major1.Size = new System.Drawing.Size(165, 21);
            this.cb_glyph_major1.TabIndex = 50;
            this.cb_glyph_major1.Text = "-";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(17, 27);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(41, 13);
            this.label90.TabIndex = 51;
            this.label90.Text = "major 1";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(15, 261);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(139, 13);
            this.label112.TabIndex = 119;
            this.label112.Text = "use mana potion if mana left";
            this.toolTip1.SetToolTip(this.label112, "maximum mana left to use mana potion");
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(15, 241);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(121, 13);
            this.label111.TabIndex = 117;
            this.label111.Text = "cast SR only if mana left";
            this.toolTip1.SetToolTip(this.label111, "maximum mana left to cast SR");
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(15, 220);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(131, 13);
            this.label76.TabIndex = 109;
            this.label76.Text = "cast LS only if charges left";
            this.toolTip1.SetToolTip(this.label76, "maximum Lightning Shield charges left to cast LS");
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(15, 200);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(113, 13);
            this.label80.TabIndex = 103;
            this.label80.Text = "cast FS only if dots left";
            this.toolTip1.SetToolTip(this.label80, "maximum Flame Shock dot ticks left to cast Flame Shock");
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Enabled = false;
            this.label79.Location = new System.Drawing.Point(15, 336);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(111, 13);
            this.label79.TabIndex = 101;
            this.label79.Text = "wait MW if LvB cd left";
            this.toolTip1.SetToolTip(this.label79, "maximum seconds to wait for LvB cooldown to use MW");
            this.label79.Visible = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(15, 161);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(135, 13);
            this.label77.TabIndex = 97;
            this.label77.Text = "cast LvB only if FS dots left";
            this.toolTip1.SetToolTip(this.label77, "maximum Flame Shock dot ticks left to cast LvB");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 142);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(114, 13);
            this.label30.TabIndex = 95;
            this.label30.Text = "cast LvB only if ED left";
            this.toolTip1.SetToolTip(this.label30, "cast LvB only if ED duration x or less seconds left");
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 63);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(100, 13);
            this.label41.TabIndex = 92;
            this.label41.Text = "wait SS with WF cd";
            this.toolTip1.SetToolTip(this.label41, "How many seconds do you wait to SS if hidden WF cd is still up?");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.clb_rotation_priority);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Location = new System.Drawing.Point(269, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(153, 424);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Rotation Priority";
            this.toolTip1.SetToolTip(this.groupBox1, "If you don\'t use all the 5 priority slots, leave empy ones last. mw=Maelstrom Wea" +
        "pon, ss=Stormstrike, fs=Flame Shock, es=Earth Shock, ls=Lightning Shield, frost" +
        "=Frost Shock");
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(115, 54);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(25, 25);
            this.button6.TabIndex = 15;
            this.button6.Text = "↓";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // clb_rotation_priority
            // 
            this.clb_rotation_priority.FormattingEnabled = true;
            this.clb_rotation_priority.Items.AddRange(new object[] {
            "MW5_LB",
            "MW4_LB",
            "MW3_LB",
            "MW2_LB",
            "MW1_LB",
            "MW5_CL",
            "MW4_CL",
            "MW3_CL",
            "MW2_CL",
            "MW1_CL",
            "SW",
            "LB",
            "CL",
            "LVB",
            "FS",
            "SS",
            "ES",
            "ES_SS",
            "LS",
            "ST",
            "MT",
            "SR",
            "Frost",
            "LL"});
            this.clb_rotation_priority.Location = new System.Drawing.Point(16, 23);
            this.clb_rotation_priority.Name = "clb_rotation_priority";
            this.clb_rotation_priority.Size = new System.Drawing.Size(93, 379);
            this.clb_rotation_priority.TabIndex = 13;
            this.clb_rotation_priority.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clb_rotation_priority_MouseUp);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(115, 23);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(25, 25);
            this.button5.TabIndex = 14;
            this.button5.Text = "↑";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label97);
            this.groupBox7.Controls.Add(this.cb_guardian_elixir);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.label60);
            this.groupBox7.Controls.Add(this.cb_flask_elixir);
            this.groupBox7.Controls.Add(this.label59);
            this.groupBox7.Controls.Add(this.cb_food);
            this.groupBox7.Controls.Add(this.cb_potion);
            this.groupBox7.Location = new System.Drawing.Point(282, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(240, 148);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Consumables";
            this.toolTip1.SetToolTip(this.groupBox7, "Remember, that you can use guardin elixir only if you use elixir in the flask_eli" +
        "xir slot.");
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(16, 50);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(71, 13);
            this.label97.TabIndex = 132;
            this.label97.Text = "guardian elixir";
            // 
            // cb_guardian_elixir
            // 
            this.cb_guardian_elixir.FormattingEnabled = true;
            this.cb_guardian_elixir.Items.AddRange(new object[] {
            "-",
            "elixir_of_draenic_wisdom",
            "elixir_of_mighty_thoughts"});
            this.cb_guardian_elixir.Location = new System.Drawing.Point(93, 47);
            this.cb_guardian_elixir.Name = "cb_guardian_elixir";
            this.cb_guardian_elixir.Size = new System.Drawing.Size(130, 21);
            this.cb_guardian_elixir.TabIndex = 133;
            this.cb_guardian_elixir.Text = "-";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(16, 28);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(64, 13);
            this.label51.TabIndex = 123;
            this.label51.Text = "flask or elixir";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(16, 92);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(28, 13);
            this.label60.TabIndex = 126;
            this.label60.Text = "food";
            // 
            // cb_flask_elixir
            // 
            this.cb_flask_elixir.FormattingEnabled = true;
            this.cb_flask_elixir.Items.AddRange(new object[] {
            "-",
            "flask_of_relentless_assault",
            "elixir_of_major_agility",
            "fel_strength_elixir",
            "elixir_of_major_strength",
            "elixir_of_demonslaying",
            "elixir_of_mongoose",
            "elixir_of_mastery",
            "gurus_elixir",
            "elixir_of_mighty_agility",
            "elixir_of_mighty_strength",
            "elixir_of_expertise",
            "flask_of_endless_rage",
            "elixir_of_armor_piercing",
            "wrath_elixir",
            "elixir_of_deadly_strikes",
            "elixir_of_lightning_speed",
            "elixir_of_accuracy",
            "flask_of_the_frost_wyrm",
            "spellpower_elixir"});
            this.cb_flask_elixir.Location = new System.Drawing.Point(93, 26);
            this.cb_flask_elixir.Name = "cb_flask_elixir";
            this.cb_flask_elixir.Size = new System.Drawing.Size(130, 21);
            this.cb_flask_elixir.TabIndex = 128;
            this.cb_flask_elixir.Text = "-";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(16, 71);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(36, 13);
            this.label59.TabIndex = 125;
            this.label59.Text = "potion";
            // 
            // cb_food
            // 
            this.cb_food.FormattingEnabled = true;
            this.cb_food.Items.AddRange(new object[] {
            "-",
            "roasted_clefthoof",
            "spice_hot_talbuk",
            "ravager_dog",
            "warp_burger",
            "skullfish_soup",
            "rhinolicious_wyrmsteak",
            "fish_feast",
            "hearty_rhino",
            "mega_mammoth_meal",
            "poached_northern_sculpin",
            "mammoth_meal",
            "grilled_sculpin",
            "dalaran_clam_chowder",
            "spiced_wyrm_burger",
            "spicy_blue_nettlefish",
            "wyrm_delight",
            "poached_nettlefish",
            "imperial_manta_steak",
            "very_burnt_worg",
            "baked_manta_ray",
            "roasted_worg",
            "snapper_extreme",
            "firecracker_salmon",
            "tender_shoveltusk_steak",
            "smoked_salmon",
            "shoveltusk_steak",
            "blackened_dragonfin"});
            this.cb_food.Location = new System.Drawing.Point(93, 89);
            this.cb_food.Name = "cb_food";
            this.cb_food.Size = new System.Drawing.Size(130, 21);
            this.cb_food.TabIndex = 130;
            this.cb_food.Text = "-";
            this.cb_food.SelectedIndexChanged += new System.EventHandler(this.cb_food_SelectedIndexChanged);
            // 
            // cb_potion
            // 
            this.cb_potion.FormattingEnabled = true;
            this.cb_potion.Items.AddRange(new object[] {
            "-",
            "haste_potion",
            "insane_strength_potion",
            "heroic_potion",
            "super_mana_potion",
            "runic_mana_potion",
            "potion_of_speed",
            "potion_of_wild_magic"});
            this.cb_potion.Location = new System.Drawing.Point(93, 68);
            this.cb_potion.Name = "cb_potion";
            this.cb_potion.Size = new System.Drawing.Size(130, 21);
            this.cb_potion.TabIndex = 129;
            this.cb_potion.Text = "-";
            // 
            // cb_intellect_buff
            // 
            this.cb_intellect_buff.AutoSize = true;
            this.cb_intellect_buff.Location = new System.Drawing.Point(17, 401);
            this.cb_intellect_buff.Name = "cb_intellect_buff";
            this.cb_intellect_buff.Size = new System.Drawing.Size(83, 17);
            this.cb_intellect_buff.TabIndex = 172;
            this.cb_intellect_buff.Text = "intellect buff";
            this.toolTip1.SetToolTip(this.cb_intellect_buff, "arcane intellect, fel intelligence");
            this.cb_intellect_buff.UseVisualStyleBackColor = true;
            this.cb_intellect_buff.CheckedChanged += new System.EventHandler(this.cb_intellect_buff_CheckedChanged);
            // 
            // cb_agi_and_strength_buff
            // 
            this.cb_agi_and_strength_buff.AutoSize = true;
            this.cb_agi_and_strength_buff.Location = new System.Drawing.Point(17, 381);
            this.cb_agi_and_strength_buff.Name = "cb_agi_and_strength_buff";
            this.cb_agi_and_strength_buff.Size = new System.Drawing.Size(123, 17);
            this.cb_agi_and_strength_buff.TabIndex = 170;
            this.cb_agi_and_strength_buff.Text = "agi and strength buff";
            this.toolTip1.SetToolTip(this.cb_agi_and_strength_buff, "strength of earth, horn of winter");
            this.cb_agi_and_strength_buff.UseVisualStyleBackColor = true;
            this.cb_agi_and_strength_buff.CheckedChanged += new System.EventHandler(this.cb_agi_and_strength_buff_CheckedChanged);
            // 
            // cb_stat_add_buff
            // 
            this.cb_stat_add_buff.AutoSize = true;
            this.cb_stat_add_buff.Location = new System.Drawing.Point(17, 361);
            this.cb_stat_add_buff.Name = "cb_stat_add_buff";
            this.cb_stat_add_buff.Size = new System.Drawing.Size(85, 17);
            this.cb_stat_add_buff.TabIndex = 168;
            this.cb_stat_add_buff.Text = "stat add buff";
            this.toolTip1.SetToolTip(this.cb_stat_add_buff, "Mark of the Wild");
            this.cb_stat_add_buff.UseVisualStyleBackColor = true;
            this.cb_stat_add_buff.CheckedChanged += new System.EventHandler(this.cb_stat_add_buff_CheckedChanged);
            // 
            // cb_stat_multiplier
            // 
            this.cb_stat_multiplier.AutoSize = true;
            this.cb_stat_multiplier.Location = new System.Drawing.Point(17, 341);
            this.cb_stat_multiplier.Name = "cb_stat_multiplier";
            this.cb_stat_multiplier.Size = new System.Drawing.Size(86, 17);
            this.cb_stat_multiplier.TabIndex = 166;
            this.cb_stat_multiplier.Text = "stat multiplier";
            this.toolTip1.SetToolTip(this.cb_stat_multiplier, "Blessing of Kings, 10.0 usually");
            this.cb_stat_multiplier.UseVisualStyleBackColor = true;
            this.cb_stat_multiplier.CheckedChanged += new System.EventHandler(this.cb_stat_multiplier_CheckedChanged);
            // 
            // cb_crit_chance_debuff
            // 
            this.cb_crit_chance_debuff.AutoSize = true;
            this.cb_crit_chance_debuff.Location = new System.Drawing.Point(17, 321);
            this.cb_crit_chance_debuff.Name = "cb_crit_chance_debuff";
            this.cb_crit_chance_debuff.Size = new System.Drawing.Size(112, 17);
            this.cb_crit_chance_debuff.TabIndex = 164;
            this.cb_crit_chance_debuff.Text = "crit chance debuff";
            this.toolTip1.SetToolTip(this.cb_crit_chance_debuff, "% more all crits, heart of the crusader, totem of wrath");
            this.cb_crit_chance_debuff.UseVisualStyleBackColor = true;
            this.cb_crit_chance_debuff.CheckedChanged += new System.EventHandler(this.cb_crit_chance_debuff_CheckedChanged);
            // 
            // cb_percentage_damage_increase
            // 
            this.cb_percentage_damage_increase.AutoSize = true;
            this.cb_percentage_damage_increase.Location = new System.Drawing.Point(17, 301);
            this.cb_percentage_damage_increase.Name = "cb_percentage_damage_increase";
            this.cb_percentage_damage_increase.Size = new System.Drawing.Size(164, 17);
            this.cb_percentage_damage_increase.TabIndex = 162;
            this.cb_percentage_damage_increase.Text = "percentage damage increase";
            this.toolTip1.SetToolTip(this.cb_percentage_damage_increase, "% all damage, ferocious inspiration, sanctified retribution");
            this.cb_percentage_damage_increase.UseVisualStyleBackColor = true;
            this.cb_percentage_damage_increase.CheckedChanged += new System.EventHandler(this.cb_percentage_damage_increase_CheckedChanged);
            // 
            // cb_haste_buff
            // 
            this.cb_haste_buff.AutoSize = true;
            this.cb_haste_buff.Location = new System.Drawing.Point(17, 281);
            this.cb_haste_buff.Name = "cb_haste_buff";
            this.cb_haste_buff.Size = new System.Drawing.Size(73, 17);
            this.cb_haste_buff.TabIndex = 160;
            this.cb_haste_buff.Text = "haste buff";
            this.toolTip1.SetToolTip(this.cb_haste_buff, "% all haste, improved moonkin aura, swift retribution");
            this.cb_haste_buff.UseVisualStyleBackColor = true;
            this.cb_haste_buff.CheckedChanged += new System.EventHandler(this.cb_haste_buff_CheckedChanged);
            // 
            // cb_spell_hit_chance_debuff
            // 
            this.cb_spell_hit_chance_debuff.AutoSize = true;
            this.cb_spell_hit_chance_debuff.Location = new System.Drawing.Point(17, 261);
            this.cb_spell_hit_chance_debuff.Name = "cb_spell_hit_chance_debuff";
            this.cb_spell_hit_chance_debuff.Size = new System.Drawing.Size(133, 17);
            this.cb_spell_hit_chance_debuff.TabIndex = 158;
            this.cb_spell_hit_chance_debuff.Text = "spell hit chance debuff";
            this.toolTip1.SetToolTip(this.cb_spell_hit_chance_debuff, "improved faerie fire, misery");
            this.cb_spell_hit_chance_debuff.UseVisualStyleBackColor = true;
            this.cb_spell_hit_chance_debuff.CheckedChanged += new System.EventHandler(this.cb_spell_hit_chance_debuff_CheckedChanged);
            // 
            // cb_spellpower_buff
            // 
            this.cb_spellpower_buff.AutoSize = true;
            this.cb_spellpower_buff.Location = new System.Drawing.Point(17, 242);
            this.cb_spellpower_buff.Name = "cb_spellpower_buff";
            this.cb_spellpower_buff.Size = new System.Drawing.Size(97, 17);
            this.cb_spellpower_buff.TabIndex = 156;
            this.cb_spellpower_buff.Text = "spellpower buff";
            this.toolTip1.SetToolTip(this.cb_spellpower_buff, "improved divine spirit, flametongue totem, demonic pact");
            this.cb_spellpower_buff.UseVisualStyleBackColor = true;
            this.cb_spellpower_buff.CheckedChanged += new System.EventHandler(this.cb_spellpower_buff_CheckedChanged);
            // 
            // cb_spell_damage_debuff
            // 
            this.cb_spell_damage_debuff.AutoSize = true;
            this.cb_spell_damage_debuff.Location = new System.Drawing.Point(17, 222);
            this.cb_spell_damage_debuff.Name = "cb_spell_damage_debuff";
            this.cb_spell_damage_debuff.Size = new System.Drawing.Size(121, 17);
            this.cb_spell_damage_debuff.TabIndex = 154;
            this.cb_spell_damage_debuff.Text = "spell damage debuff";
            this.toolTip1.SetToolTip(this.cb_spell_damage_debuff, "% more damage with spells, ebon plaugebearer, earth and moon, curse of elements," +
        " totem of wrath");
            this.cb_spell_damage_debuff.UseVisualStyleBackColor = true;
            this.cb_spell_damage_debuff.CheckedChanged += new System.EventHandler(this.cb_spell_damage_debuff_CheckedChanged);
            // 
            // cb_spell_crit_chance_debuff
            // 
            this.cb_spell_crit_chance_debuff.AutoSize = true;
            this.cb_spell_crit_chance_debuff.Location = new System.Drawing.Point(17, 202);
            this.cb_spell_crit_chance_debuff.Name = "cb_spell_crit_chance_debuff";
            this.cb_spell_crit_chance_debuff.Size = new System.Drawing.Size(136, 17);
            this.cb_spell_crit_chance_debuff.TabIndex = 152;
            this.cb_spell_crit_chance_debuff.Text = "spell crit chance debuff";
            this.toolTip1.SetToolTip(this.cb_spell_crit_chance_debuff, "% more spell crits, improved scorch, winter\'s chill");
            this.cb_spell_crit_chance_debuff.UseVisualStyleBackColor = true;
            this.cb_spell_crit_chance_debuff.CheckedChanged += new System.EventHandler(this.cb_spell_crit_chance_debuff_CheckedChanged);
            // 
            // cb_spell_crit_chance_buff
            // 
            this.cb_spell_crit_chance_buff.AutoSize = true;
            this.cb_spell_crit_chance_buff.Location = new System.Drawing.Point(17, 182);
            this.cb_spell_crit_chance_buff.Name = "cb_spell_crit_chance_buff";
            this.cb_spell_crit_chance_buff.Size = new System.Drawing.Size(124, 17);
            this.cb_spell_crit_chance_buff.TabIndex = 150;
            this.cb_spell_crit_chance_buff.Text = "spell crit chance buff";
            this.toolTip1.SetToolTip(this.cb_spell_crit_chance_buff, "% more spell crits, moonkin aura, elemental oath");
            this.cb_spell_crit_chance_buff.UseVisualStyleBackColor = true;
            this.cb_spell_crit_chance_buff.CheckedChanged += new System.EventHandler(this.cb_spell_crit_chance_buff_CheckedChanged);
            // 
            // cb_spell_haste_buff
            // 
            this.cb_spell_haste_buff.AutoSize = true;
            this.cb_spell_haste_buff.Location = new System.Drawing.Point(17, 162);
            this.cb_spell_haste_buff.Name = "cb_spell_haste_buff";
            this.cb_spell_haste_buff.Size = new System.Drawing.Size(97, 17);
            this.cb_spell_haste_buff.TabIndex = 148;
            this.cb_spell_haste_buff.Text = "spell haste buff";
            this.toolTip1.SetToolTip(this.cb_spell_haste_buff, "% spell haste, wrath of air totem");
            this.cb_spell_haste_buff.UseVisualStyleBackColor = true;
            this.cb_spell_haste_buff.CheckedChanged += new System.EventHandler(this.cb_spell_haste_buff_CheckedChanged);
            // 
            // cb_attack_power_buff_multiplier
            // 
            this.cb_attack_power_buff_multiplier.AutoSize = true;
            this.cb_attack_power_buff_multiplier.Location = new System.Drawing.Point(17, 142);
            this.cb_attack_power_buff_multiplier.Name = "cb_attack_power_buff_multiplier";
            this.InitializeCharacterBossAndProcs();
            this.InitializeRotationTalentsAndBuffs();
            this.InitializeEpAndHomePage();
        }
    }
}
