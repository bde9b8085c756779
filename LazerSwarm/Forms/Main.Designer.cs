using System;
using System.Windows.Forms;

namespace LazerSwarm.Forms
{
    partial class Main
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
            System.Windows.Forms.Label presetLabel;
            System.Windows.Forms.Label gameTypeLabel;
            System.Windows.Forms.Label gameLengthLabel;
            System.Windows.Forms.Label slowTagsLabel;
            System.Windows.Forms.Label healthLabel;
            System.Windows.Forms.Label shieldsLabel;
            System.Windows.Forms.Label megaLabel;
            System.Windows.Forms.Label zoneLabel;

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.teamsLabel = new System.Windows.Forms.Label();
            this.huntThePreyLabel = new System.Windows.Forms.Label();
            this.medicModeLabel = new System.Windows.Forms.Label();
            this.teamTagsLabel = new System.Windows.Forms.Label();
            this.shieldButtonLabel = new System.Windows.Forms.Label();
            this.neutralizeLabel = new System.Windows.Forms.Label();
            this.healthTagsLabel = new System.Windows.Forms.Label();
            this.shieldsSecondsLabel = new System.Windows.Forms.Label();
            this.supplyZoneLabel = new System.Windows.Forms.Label();
            this.startingAmmoRoundsLabel = new System.Windows.Forms.Label();
            this.sleepTimeoutMinutesLabel = new System.Windows.Forms.Label();
            this.zoneTypeLabel = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newGameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newPlayerListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPlayerListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePlayerListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePlayerListAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closePlayerListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scoreBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageRulePresetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendTextMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLazerSwarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.newGameToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.newPlayerListToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openPlayerListToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.gamesAndPlayersTabControl = new System.Windows.Forms.TabControl();
            this.gamesTabPage = new System.Windows.Forms.TabPage();
            this.gamesListView = new System.Windows.Forms.ListView();
            this.playersTabPage = new System.Windows.Forms.TabPage();
            this.playerListView = new System.Windows.Forms.ListView();
            this.playerListContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.assignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.addNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.newPlayerListContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.openPlayerListContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePlayerListContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.savePlayerListAsContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.closePlayerListContextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gameNameLabel = new System.Windows.Forms.Label();
            this.gameTabControl = new System.Windows.Forms.TabControl();
            this.gameRulesTabPage = new System.Windows.Forms.TabPage();
            this.gameRulesTabControl = new System.Windows.Forms.TabControl();
            this.gameTabPage = new System.Windows.Forms.TabPage();
            this.huntThePreyCheckBox = new System.Windows.Forms.CheckBox();
            this.teamsPanel = new System.Windows.Forms.Panel();
            this.threeTeamsRadioButton = new System.Windows.Forms.RadioButton();
            this.twoTeamsRadioButton = new System.Windows.Forms.RadioButton();
            this.soloRadioButton = new System.Windows.Forms.RadioButton();
            this.huntOrderPanel = new System.Windows.Forms.Panel();
            this.huntReverseLabel = new System.Windows.Forms.Label();
            this.teamTwoHuntsFirstRadioButton = new System.Windows.Forms.RadioButton();
            this.huntForwadLabel = new System.Windows.Forms.Label();
            this.teamOneHuntsFirstRadioButton = new System.Windows.Forms.RadioButton();
            this.gameTypeComboBox = new System.Windows.Forms.ComboBox();
            this.gameLengthNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.gameLengthMinutesLabel = new System.Windows.Forms.Label();
            this.gameLengthTrackBar = new System.Windows.Forms.TrackBar();
            this.healthTabPage = new System.Windows.Forms.TabPage();
            this.neutralizeCheckBox = new System.Windows.Forms.CheckBox();
            this.neutralizePanel = new System.Windows.Forms.Panel();
            this.neutralizeTenTagsRadioButton = new System.Windows.Forms.RadioButton();
            this.neutralizeOneTagRadioButton = new System.Windows.Forms.RadioButton();
            this.shieldButtonPanel = new System.Windows.Forms.Panel();
            this.shieldButtonToggleRadioButton = new System.Windows.Forms.RadioButton();
            this.shieldButtonHoldRadioButton = new System.Windows.Forms.RadioButton();
            this.healthTrackBar = new System.Windows.Forms.TrackBar();
            this.shieldsTrackBar = new System.Windows.Forms.TrackBar();
            this.teamTagsCheckBox = new System.Windows.Forms.CheckBox();
            this.medicModeCheckBox = new System.Windows.Forms.CheckBox();
            this.slowTagsCheckBox = new System.Windows.Forms.CheckBox();
            this.healthNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.shieldsNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.ammoTabPage = new System.Windows.Forms.TabPage();
            this.megaTagsLabel = new System.Windows.Forms.Label();
            this.ammoRoundsLabel = new System.Windows.Forms.Label();
            this.automaticReloadLabel = new System.Windows.Forms.Label();
            this.allowFullAutoLabel = new System.Windows.Forms.Label();
            this.reloadsTrackBar = new System.Windows.Forms.TrackBar();
            this.reloadsLabel = new System.Windows.Forms.Label();
            this.allowFullAutoCheckBox = new System.Windows.Forms.CheckBox();
            this.automaticReloadCheckBox = new System.Windows.Forms.CheckBox();
            this.megaTrackBar = new System.Windows.Forms.TrackBar();
            this.startingAmmoLabel = new System.Windows.Forms.Label();
            this.startingAmmoTrackBar = new System.Windows.Forms.TrackBar();
            this.reloadsNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.megaNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.startingAmmoNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.taggerTabPage = new System.Windows.Forms.TabPage();
            this.tagReceivedBeaconsLabel = new System.Windows.Forms.Label();
            this.proximityBeaconsLabel = new System.Windows.Forms.Label();
            this.enhancedBeaconsLabel = new System.Windows.Forms.Label();
            this.sleepTimeoutTrackBar = new System.Windows.Forms.TrackBar();
            this.enhancedBeaconsCheckBox = new System.Windows.Forms.CheckBox();
            this.proximityBeaconsCheckbox = new System.Windows.Forms.CheckBox();
            this.sleepTimeoutLabel = new System.Windows.Forms.Label();
            this.tagReceivedBeaconsCheckBox = new System.Windows.Forms.CheckBox();
            this.sleepTimeoutNumericUpDownUnlimited = new Elnelia.Controls.NumericUpDownUnlimited();
            this.zoneTabPage = new System.Windows.Forms.TabPage();
            this.supplyZonePanel = new System.Windows.Forms.Panel();
            this.refillHealthCheckBox = new System.Windows.Forms.CheckBox();
            this.refillAmmoCheckBox = new System.Windows.Forms.CheckBox();
            this.refillShieldsCheckBox = new System.Windows.Forms.CheckBox();
            this.unneutralizePlayersCheckBox = new System.Windows.Forms.CheckBox();
            this.zoneTypePanel = new System.Windows.Forms.Panel();
            this.contestedZoneRadioButton = new System.Windows.Forms.RadioButton();
            this.supplyZoneRadioButton = new System.Windows.Forms.RadioButton();
            this.zoneCheckBox = new System.Windows.Forms.CheckBox();
            this.manageRulePresetsButton = new System.Windows.Forms.Button();
            this.startHostingButton = new System.Windows.Forms.Button();
            this.savePresetButton = new System.Windows.Forms.Button();
            this.presetComboBox = new System.Windows.Forms.ComboBox();
            this.gamePlayersTabPage = new System.Windows.Forms.TabPage();
            this.team3RadioButton = new System.Windows.Forms.RadioButton();
            this.team2RadioButton = new System.Windows.Forms.RadioButton();
            this.team1RadioButton = new System.Windows.Forms.RadioButton();
            this.automaticRadioButton = new System.Windows.Forms.RadioButton();
            this.nextPlayersTeamLabel = new System.Windows.Forms.Label();
            this.addPlayerButton = new System.Windows.Forms.Button();
            this.dropAllButton = new System.Windows.Forms.Button();
            this.endGameEarlyButton = new System.Windows.Forms.Button();
            this.abortGameButton = new System.Windows.Forms.Button();
            this.startCountdownButton = new System.Windows.Forms.Button();
            this.team1Label = new System.Windows.Forms.Label();
            this.team3Label = new System.Windows.Forms.Label();
            this.team2Label = new System.Windows.Forms.Label();
            this.playerControl4 = new LazerSwarm.Controls.PlayerControl();
            this.playerControlContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.dropPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playerControl24 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl18 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl15 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl5 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl23 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl19 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl16 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl6 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl22 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl20 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl8 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl11 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl1 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl12 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl10 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl2 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl13 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl3 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl9 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl17 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl14 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl7 = new LazerSwarm.Controls.PlayerControl();
            this.playerControl21 = new LazerSwarm.Controls.PlayerControl();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            presetLabel = new System.Windows.Forms.Label();
            gameTypeLabel = new System.Windows.Forms.Label();
            gameLengthLabel = new System.Windows.Forms.Label();
            slowTagsLabel = new System.Windows.Forms.Label();
            healthLabel = new System.Windows.Forms.Label();
            shieldsLabel = new System.Windows.Forms.Label();
            megaLabel = new System.Windows.Forms.Label();
            zoneLabel = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.gamesAndPlayersTabControl.SuspendLayout();
            this.gamesTabPage.SuspendLayout();
            this.playersTabPage.SuspendLayout();
            this.playerListContextMenuStrip.SuspendLayout();
            this.gameTabControl.SuspendLayout();
            this.gameRulesTabPage.SuspendLayout();
            this.gameRulesTabControl.SuspendLayout();
            this.gameTabPage.SuspendLayout();
            this.teamsPanel.SuspendLayout();
            this.huntOrderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gameLengthNumericUpDownUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameLengthTrackBar)).BeginInit();
            this.healthTabPage.SuspendLayout();
            this.neutralizePanel.SuspendLayout();
            this.shieldButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.healthTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shieldsTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.healthNumericUpDownUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shieldsNumericUpDownUnlimited)).BeginInit();
            this.ammoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reloadsTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megaTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startingAmmoTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reloadsNumericUpDownUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.megaNumericUpDownUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startingAmmoNumericUpDownUnlimited)).BeginInit();
            this.taggerTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDownUnlimited)).BeginInit();
            this.zoneTabPage.SuspendLayout();
            this.supplyZonePanel.SuspendLayout();
            this.zoneTypePanel.SuspendLayout();
            this.gamePlayersTabPage.SuspendLayout();
            this.playerControlContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(263, 6);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(176, 6);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(173, 6);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // presetLabel
            // 
            presetLabel.AutoSize = true;
            presetLabel.Location = new System.Drawing.Point(6, 11);
            presetLabel.Name = "presetLabel";
            presetLabel.Size = new System.Drawing.Size(40, 13);
            presetLabel.TabIndex = 0;
            presetLabel.Text = "Preset:";
            // 
            // gameLengthLabel
            // 
            gameLengthLabel.Location = new System.Drawing.Point(7, 119);
            gameLengthLabel.Name = "gameLengthLabel";
            gameLengthLabel.Size = new System.Drawing.Size(94, 13);
            gameLengthLabel.TabIndex = 3;
            gameLengthLabel.Text = "Game Length:";
            gameLengthLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // slowTagsLabel
            // 
            slowTagsLabel.Location = new System.Drawing.Point(6, 208);
            slowTagsLabel.Name = "slowTagsLabel";
            slowTagsLabel.Size = new System.Drawing.Size(94, 13);
            slowTagsLabel.TabIndex = 11;
            slowTagsLabel.Text = "Slow Tags:";
            slowTagsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // healthLabel
            // 
            healthLabel.Location = new System.Drawing.Point(6, 37);
            healthLabel.Name = "healthLabel";
            healthLabel.Size = new System.Drawing.Size(94, 13);
            healthLabel.TabIndex = 0;
            healthLabel.Text = "Health:";
            healthLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // shieldsLabel
            // 
            shieldsLabel.Location = new System.Drawing.Point(6, 79);
            shieldsLabel.Name = "shieldsLabel";
            shieldsLabel.Size = new System.Drawing.Size(94, 13);
            shieldsLabel.TabIndex = 4;
            shieldsLabel.Text = "Shields:";
            shieldsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // zoneLabel
            // 
            zoneLabel.Location = new System.Drawing.Point(6, 37);
            zoneLabel.Name = "zoneLabel";
            zoneLabel.Size = new System.Drawing.Size(94, 13);
            zoneLabel.TabIndex = 0;
            zoneLabel.Text = "Zone:";
            zoneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // teamsLabel
            // 
            this.teamsLabel.Location = new System.Drawing.Point(6, 80);
            this.teamsLabel.Name = "teamsLabel";
            this.teamsLabel.Size = new System.Drawing.Size(94, 13);
            this.teamsLabel.TabIndex = 2;
            this.teamsLabel.Text = "Teams:";
            this.teamsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // huntThePreyLabel
            // 
            this.huntThePreyLabel.Location = new System.Drawing.Point(6, 164);
            this.huntThePreyLabel.Name = "huntThePreyLabel";
            this.huntThePreyLabel.Size = new System.Drawing.Size(94, 13);
            this.huntThePreyLabel.TabIndex = 7;
            this.huntThePreyLabel.Text = "Hunt the Prey:";
            this.huntThePreyLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // medicModeLabel
            // 
            this.medicModeLabel.Location = new System.Drawing.Point(6, 250);
            this.medicModeLabel.Name = "medicModeLabel";
            this.medicModeLabel.Size = new System.Drawing.Size(94, 13);
            this.medicModeLabel.TabIndex = 13;
            this.medicModeLabel.Text = "Medic Mode:";
            this.medicModeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // teamTagsLabel
            // 
            this.teamTagsLabel.Location = new System.Drawing.Point(6, 166);
            this.teamTagsLabel.Name = "teamTagsLabel";
            this.teamTagsLabel.Size = new System.Drawing.Size(94, 13);
            this.teamTagsLabel.TabIndex = 9;
            this.teamTagsLabel.Text = "Team Tags:";
            this.teamTagsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // shieldButtonLabel
            // 
            this.shieldButtonLabel.Location = new System.Drawing.Point(6, 124);
            this.shieldButtonLabel.Name = "shieldButtonLabel";
            this.shieldButtonLabel.Size = new System.Drawing.Size(94, 13);
            this.shieldButtonLabel.TabIndex = 8;
            this.shieldButtonLabel.Text = "Shield Button:";
            this.shieldButtonLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // neutralizeLabel
            // 
            this.neutralizeLabel.Location = new System.Drawing.Point(7, 292);
            this.neutralizeLabel.Name = "neutralizeLabel";
            this.neutralizeLabel.Size = new System.Drawing.Size(94, 13);
            this.neutralizeLabel.TabIndex = 15;
            this.neutralizeLabel.Text = "Neutralize:";
            this.neutralizeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // healthTagsLabel
            // 
            this.healthTagsLabel.Location = new System.Drawing.Point(433, 37);
            this.healthTagsLabel.Name = "healthTagsLabel";
            this.healthTagsLabel.Size = new System.Drawing.Size(94, 13);
            this.healthTagsLabel.TabIndex = 3;
            this.healthTagsLabel.Text = "Tags";
            // 
            // shieldsSecondsLabel
            // 
            this.shieldsSecondsLabel.Location = new System.Drawing.Point(433, 79);
            this.shieldsSecondsLabel.Name = "shieldsSecondsLabel";
            this.shieldsSecondsLabel.Size = new System.Drawing.Size(94, 13);
            this.shieldsSecondsLabel.TabIndex = 7;
            this.shieldsSecondsLabel.Text = "Seconds";
            // 
            // supplyZoneLabel
            // 
            this.supplyZoneLabel.Location = new System.Drawing.Point(6, 121);
            this.supplyZoneLabel.Name = "supplyZoneLabel";
            this.supplyZoneLabel.Size = new System.Drawing.Size(94, 13);
            this.supplyZoneLabel.TabIndex = 3;
            this.supplyZoneLabel.Text = "Supply Zone:";
            this.supplyZoneLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // startingAmmoRoundsLabel
            // 
            this.startingAmmoRoundsLabel.Location = new System.Drawing.Point(433, 37);
            this.startingAmmoRoundsLabel.Name = "startingAmmoRoundsLabel";
            this.startingAmmoRoundsLabel.Size = new System.Drawing.Size(94, 13);
            this.startingAmmoRoundsLabel.TabIndex = 3;
            this.startingAmmoRoundsLabel.Text = "Rounds";
            // 
            // sleepTimeoutMinutesLabel
            // 
            this.sleepTimeoutMinutesLabel.Location = new System.Drawing.Point(433, 137);
            this.sleepTimeoutMinutesLabel.Name = "sleepTimeoutMinutesLabel";
            this.sleepTimeoutMinutesLabel.Size = new System.Drawing.Size(94, 13);
            this.sleepTimeoutMinutesLabel.TabIndex = 9;
            this.sleepTimeoutMinutesLabel.Text = "Minutes";
            // 
            // zoneTypeLabel
            // 
            this.zoneTypeLabel.Location = new System.Drawing.Point(6, 79);
            this.zoneTypeLabel.Name = "zoneTypeLabel";
            this.zoneTypeLabel.Size = new System.Drawing.Size(94, 13);
            this.zoneTypeLabel.TabIndex = 2;
            this.zoneTypeLabel.Text = "Zone Type:";
            this.zoneTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGameToolStripMenuItem,
            this.newPlayerListToolStripMenuItem,
            toolStripSeparator4,
            this.openPlayerListToolStripMenuItem,
            this.savePlayerListToolStripMenuItem,
            this.savePlayerListAsToolStripMenuItem,
            toolStripSeparator2,
            this.closePlayerListToolStripMenuItem,
            this.toolStripSeparator10,
            this.printToolStripMenuItem,
            this.toolStripSeparator13,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newGameToolStripMenuItem
            // 
            this.newGameToolStripMenuItem.Name = "newGameToolStripMenuItem";
            this.newGameToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.newGameToolStripMenuItem.Text = "&New Game";
            // 
            // newPlayerListToolStripMenuItem
            // 
            this.newPlayerListToolStripMenuItem.Name = "newPlayerListToolStripMenuItem";
            this.newPlayerListToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.newPlayerListToolStripMenuItem.Text = "New &Player List";
            this.newPlayerListToolStripMenuItem.Click += new System.EventHandler(this.newPlayerListToolStripMenuItem_Click);
            // 
            // openPlayerListToolStripMenuItem
            // 
            this.openPlayerListToolStripMenuItem.Name = "openPlayerListToolStripMenuItem";
            this.openPlayerListToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.openPlayerListToolStripMenuItem.Text = "&Open Player List...";
            this.openPlayerListToolStripMenuItem.Click += new System.EventHandler(this.openPlayerListToolStripMenuItem_Click);
            // 
            // savePlayerListToolStripMenuItem
            // 
            this.savePlayerListToolStripMenuItem.Name = "savePlayerListToolStripMenuItem";
            this.savePlayerListToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.savePlayerListToolStripMenuItem.Text = "&Save Player List";
            this.savePlayerListToolStripMenuItem.Click += new System.EventHandler(this.savePlayerListToolStripMenuItem_Click);
            // 
            // savePlayerListAsToolStripMenuItem
            // 
            this.savePlayerListAsToolStripMenuItem.Name = "savePlayerListAsToolStripMenuItem";
            this.savePlayerListAsToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.savePlayerListAsToolStripMenuItem.Text = "Save Player List &As...";
            this.savePlayerListAsToolStripMenuItem.Click += new System.EventHandler(this.savePlayerListToolStripMenuItem_Click);
            // 
            // closePlayerListToolStripMenuItem
            // 
            this.closePlayerListToolStripMenuItem.Name = "closePlayerListToolStripMenuItem";
            this.closePlayerListToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.closePlayerListToolStripMenuItem.Text = "&Close Player List";
            this.closePlayerListToolStripMenuItem.Click += new System.EventHandler(this.closePlayerListToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(176, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.printToolStripMenuItem.Text = "&Print Score Board...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(176, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scoreBoardToolStripMenuItem,
            this.logToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // scoreBoardToolStripMenuItem
            // 
            this.scoreBoardToolStripMenuItem.Name = "scoreBoardToolStripMenuItem";
            this.scoreBoardToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.scoreBoardToolStripMenuItem.Text = "&Score Board";
            this.scoreBoardToolStripMenuItem.Click += new System.EventHandler(this.scoreBoardToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.logToolStripMenuItem.Text = "&Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageRulePresetsToolStripMenuItem,
            this.sendTextMessageToolStripMenuItem,
            toolStripSeparator3,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // manageRulePresetsToolStripMenuItem
            // 
            this.manageRulePresetsToolStripMenuItem.Name = "manageRulePresetsToolStripMenuItem";
            this.manageRulePresetsToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.manageRulePresetsToolStripMenuItem.Text = "&Manage Rule Presets";
            this.manageRulePresetsToolStripMenuItem.Click += new System.EventHandler(this.manageRulePresetsButton_Click);
            // 
            // sendTextMessageToolStripMenuItem
            // 
            this.sendTextMessageToolStripMenuItem.Name = "sendTextMessageToolStripMenuItem";
            this.sendTextMessageToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.sendTextMessageToolStripMenuItem.Text = "Send &Tags, Beacons, and Messages...";
            this.sendTextMessageToolStripMenuItem.Click += new System.EventHandler(this.sendTextMessageToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpToolStripMenuItem,
            toolStripSeparator5,
            this.aboutLazerSwarmToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // viewHelpToolStripMenuItem
            // 
            this.viewHelpToolStripMenuItem.Name = "viewHelpToolStripMenuItem";
            this.viewHelpToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewHelpToolStripMenuItem.Text = "&View Help";
            this.viewHelpToolStripMenuItem.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
            // 
            // aboutLazerSwarmToolStripMenuItem
            // 
            this.aboutLazerSwarmToolStripMenuItem.Name = "aboutLazerSwarmToolStripMenuItem";
            this.aboutLazerSwarmToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.aboutLazerSwarmToolStripMenuItem.Text = "&About Lazer Swarm";
            this.aboutLazerSwarmToolStripMenuItem.Click += new System.EventHandler(this.aboutLazerSwarmToolStripMenuItem_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStrip
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newGameToolStripButton,
            this.toolStripSeparator1,
            this.newPlayerListToolStripButton,
            this.openPlayerListToolStripButton,
            this.toolStripSeparator6,
            this.helpToolStripButton});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip.Location = new System.Drawing.Point(3, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(340, 23);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // newGameToolStripButton
            // 
            this.newGameToolStripButton.Image = global::LazerSwarm.Properties.Resources.NewDocumentHS;
            this.newGameToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newGameToolStripButton.Name = "newGameToolStripButton";
            this.newGameToolStripButton.Size = new System.Drawing.Size(85, 20);
            this.newGameToolStripButton.Text = "&New Game";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // newPlayerListToolStripButton
            // 
            this.newPlayerListToolStripButton.Image = global::LazerSwarm.Properties.Resources.NewDocumentHS;
            this.newPlayerListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newPlayerListToolStripButton.Name = "newPlayerListToolStripButton";
            this.newPlayerListToolStripButton.Size = new System.Drawing.Size(107, 20);
            this.newPlayerListToolStripButton.Text = "New Player List";
            this.newPlayerListToolStripButton.Click += new System.EventHandler(this.newPlayerListToolStripMenuItem_Click);
            // 
            // openPlayerListToolStripButton
            // 
            this.openPlayerListToolStripButton.Image = global::LazerSwarm.Properties.Resources.openfolderHS;
            this.openPlayerListToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openPlayerListToolStripButton.Name = "openPlayerListToolStripButton";
            this.openPlayerListToolStripButton.Size = new System.Drawing.Size(112, 20);
            this.openPlayerListToolStripButton.Text = "Open Player List";
            this.openPlayerListToolStripButton.Click += new System.EventHandler(this.openPlayerListToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 20);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Click += new System.EventHandler(this.viewHelpToolStripMenuItem_Click);
            // 
            // toolStripContainer
            // 
            // 
            // toolStripContainer.BottomToolStripPanel
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.AutoScroll = true;
            this.toolStripContainer.ContentPanel.Controls.Add(this.splitContainer);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1008, 642);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.RightToolStripPanelVisible = false;
            this.toolStripContainer.Size = new System.Drawing.Size(1008, 689);
            this.toolStripContainer.TabIndex = 6;
            this.toolStripContainer.Text = "toolStripContainer1";
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip);
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.toolStrip);
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.gamesAndPlayersTabControl);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.gameNameLabel);
            this.splitContainer.Panel2.Controls.Add(this.gameTabControl);
            this.splitContainer.Size = new System.Drawing.Size(1008, 642);
            this.splitContainer.SplitterDistance = 216;
            this.splitContainer.TabIndex = 4;
            // 
            // gamesAndPlayersTabControl
            // 
            this.gamesAndPlayersTabControl.Controls.Add(this.gamesTabPage);
            this.gamesAndPlayersTabControl.Controls.Add(this.playersTabPage);
            this.gamesAndPlayersTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gamesAndPlayersTabControl.Location = new System.Drawing.Point(0, 0);
            this.gamesAndPlayersTabControl.Multiline = true;
            this.gamesAndPlayersTabControl.Name = "gamesAndPlayersTabControl";
            this.gamesAndPlayersTabControl.SelectedIndex = 0;
            this.gamesAndPlayersTabControl.Size = new System.Drawing.Size(214, 640);
            this.gamesAndPlayersTabControl.TabIndex = 0;
            // 
            // gamesTabPage
            // 
            this.gamesTabPage.Controls.Add(this.gamesListView);
            this.gamesTabPage.Location = new System.Drawing.Point(4, 22);
            this.gamesTabPage.Name = "gamesTabPage";
            this.gamesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.gamesTabPage.Size = new System.Drawing.Size(206, 614);
            this.gamesTabPage.TabIndex = 0;
            this.gamesTabPage.Text = "Games";
            this.gamesTabPage.UseVisualStyleBackColor = true;
            // 
            // gamesListView
            // 
            this.gamesListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gamesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gamesListView.FullRowSelect = true;
            this.gamesListView.HideSelection = false;
            this.gamesListView.LabelWrap = false;
            this.gamesListView.LargeImageList = this.imageList;
            this.gamesListView.Location = new System.Drawing.Point(3, 3);
            this.gamesListView.MultiSelect = false;
            this.gamesListView.Name = "gamesListView";
            this.gamesListView.Size = new System.Drawing.Size(200, 608);
            this.gamesListView.TabIndex = 0;
            this.gamesListView.TileSize = new System.Drawing.Size(246, 60);
            this.gamesListView.UseCompatibleStateImageBehavior = false;
            this.gamesListView.View = System.Windows.Forms.View.Tile;
            // 
            // playersTabPage
            // 
            this.playersTabPage.Controls.Add(this.playerListView);
            this.playersTabPage.Location = new System.Drawing.Point(4, 22);
            this.playersTabPage.Name = "playersTabPage";
            this.playersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.playersTabPage.Size = new System.Drawing.Size(206, 614);
            this.playersTabPage.TabIndex = 1;
            this.playersTabPage.Text = "Players";
            this.playersTabPage.UseVisualStyleBackColor = true;
            // 
            // playerListView
            // 
            this.playerListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.playerListView.ContextMenuStrip = this.playerListContextMenuStrip;
            this.playerListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerListView.FullRowSelect = true;
            this.playerListView.LabelEdit = true;
            this.playerListView.Location = new System.Drawing.Point(3, 3);
            this.playerListView.Name = "playerListView";
            this.playerListView.Size = new System.Drawing.Size(200, 608);
            this.playerListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.playerListView.TabIndex = 0;
            this.playerListView.TileSize = new System.Drawing.Size(216, 20);
            this.playerListView.UseCompatibleStateImageBehavior = false;
            this.playerListView.View = System.Windows.Forms.View.Tile;
            this.playerListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.playerListView_AfterLabelEdit);
            this.playerListView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.playerListView_BeforeLabelEdit);
            this.playerListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.playersListView_ItemDrag);
            this.playerListView.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.playerListView_ItemSelectionChanged);
            this.playerListView.SizeChanged += new System.EventHandler(this.playersListView_SizeChanged);
            // 
            // playerListContextMenuStrip
            // 
            this.playerListContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assignToolStripMenuItem,
            this.toolStripSeparator9,
            this.addNameToolStripMenuItem,
            this.deleteNameToolStripMenuItem,
            this.changeNameToolStripMenuItem,
            this.toolStripSeparator8,
            this.newPlayerListContextToolStripMenuItem,
            this.toolStripSeparator11,
            this.openPlayerListContextToolStripMenuItem,
            this.savePlayerListContextToolStripMenuItem,
            this.savePlayerListAsContextToolStripMenuItem,
            this.toolStripSeparator12,
            this.closePlayerListContextToolStripMenuItem});
            this.playerListContextMenuStrip.Name = "playerListContextMenuStrip";
            this.playerListContextMenuStrip.Size = new System.Drawing.Size(180, 226);
            this.playerListContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.playerListContextMenuStrip_Opening);
            // 
            // assignToolStripMenuItem
            // 
            this.assignToolStripMenuItem.Name = "assignToolStripMenuItem";
            this.assignToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.assignToolStripMenuItem.Text = "A&ssign";
            this.assignToolStripMenuItem.DropDownOpening += new System.EventHandler(this.assignToolStripMenuItem_DropDownOpening);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(176, 6);
            // 
            // addNameToolStripMenuItem
            // 
            this.addNameToolStripMenuItem.Name = "addNameToolStripMenuItem";
            this.addNameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.addNameToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.addNameToolStripMenuItem.Text = "&Add Name";
            this.addNameToolStripMenuItem.Click += new System.EventHandler(this.addNameToolStripMenuItem_Click);
            // 
            // deleteNameToolStripMenuItem
            // 
            this.deleteNameToolStripMenuItem.Name = "deleteNameToolStripMenuItem";
            this.deleteNameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deleteNameToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.deleteNameToolStripMenuItem.Text = "&Delete Name";
            this.deleteNameToolStripMenuItem.Click += new System.EventHandler(this.deleteNameToolStripMenuItem_Click);
            // 
            // changeNameToolStripMenuItem
            // 
            this.changeNameToolStripMenuItem.Name = "changeNameToolStripMenuItem";
            this.changeNameToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.changeNameToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.changeNameToolStripMenuItem.Text = "&Change Name";
            this.changeNameToolStripMenuItem.Click += new System.EventHandler(this.changeNameToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(176, 6);
            // 
            // newPlayerListContextToolStripMenuItem
            // 
            this.newPlayerListContextToolStripMenuItem.Name = "newPlayerListContextToolStripMenuItem";
            this.newPlayerListContextToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.newPlayerListContextToolStripMenuItem.Text = "&New Player List";
            this.newPlayerListContextToolStripMenuItem.Click += new System.EventHandler(this.newPlayerListToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(176, 6);
            // 
            // openPlayerListContextToolStripMenuItem
            // 
            this.openPlayerListContextToolStripMenuItem.Name = "openPlayerListContextToolStripMenuItem";
            this.openPlayerListContextToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.openPlayerListContextToolStripMenuItem.Text = "&Open Player List...";
            this.openPlayerListContextToolStripMenuItem.Click += new System.EventHandler(this.openPlayerListToolStripMenuItem_Click);
            // 
            // savePlayerListContextToolStripMenuItem
            // 
            this.savePlayerListContextToolStripMenuItem.Name = "savePlayerListContextToolStripMenuItem";
            this.savePlayerListContextToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.savePlayerListContextToolStripMenuItem.Text = "&Save Player List";
            this.savePlayerListContextToolStripMenuItem.Click += new System.EventHandler(this.savePlayerListToolStripMenuItem_Click);
            // 
            // savePlayerListAsContextToolStripMenuItem
            // 
            this.savePlayerListAsContextToolStripMenuItem.Name = "savePlayerListAsContextToolStripMenuItem";
            this.savePlayerListAsContextToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.savePlayerListAsContextToolStripMenuItem.Text = "Save Player List &As...";
            this.savePlayerListAsContextToolStripMenuItem.Click += new System.EventHandler(this.savePlayerListToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(176, 6);
            // 
            // closePlayerListContextToolStripMenuItem
            // 
            this.closePlayerListContextToolStripMenuItem.Name = "closePlayerListContextToolStripMenuItem";
            this.closePlayerListContextToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.closePlayerListContextToolStripMenuItem.Text = "C&lose Player List";
            this.closePlayerListContextToolStripMenuItem.Click += new System.EventHandler(this.closePlayerListToolStripMenuItem_Click);
            // 
            // gameNameLabel
            // 
            this.gameNameLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gameNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gameNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gameNameLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.gameNameLabel.Location = new System.Drawing.Point(0, 0);
            this.gameNameLabel.Name = "gameNameLabel";
            this.gameNameLabel.Size = new System.Drawing.Size(786, 32);
            this.gameNameLabel.TabIndex = 0;
            this.gameNameLabel.Text = "Game Name";
            this.gameNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gameTabControl
            // 
            this.gameTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gameTabControl.Controls.Add(this.gameRulesTabPage);
            this.gameTabControl.Controls.Add(this.gamePlayersTabPage);
            this.gameTabControl.Location = new System.Drawing.Point(0, 35);
            this.gameTabControl.Name = "gameTabControl";
            this.gameTabControl.SelectedIndex = 0;
            this.gameTabControl.Size = new System.Drawing.Size(786, 605);
            this.gameTabControl.TabIndex = 1;
            this.gameTabControl.SelectedIndexChanged += new System.EventHandler(this.gameTabControl_SelectedIndexChanged);
            // 
            // gameRulesTabPage
            // 
            this.gameRulesTabPage.AutoScroll = true;
            this.gameRulesTabPage.Controls.Add(this.gameRulesTabControl);
            this.gameRulesTabPage.Controls.Add(this.manageRulePresetsButton);
            this.gameRulesTabPage.Controls.Add(this.startHostingButton);
            this.gameRulesTabPage.Controls.Add(this.savePresetButton);
            this.gameRulesTabPage.Controls.Add(presetLabel);
            this.gameRulesTabPage.Controls.Add(this.presetComboBox);
            this.gameRulesTabPage.Location = new System.Drawing.Point(4, 22);
            this.gameRulesTabPage.Name = "gameRulesTabPage";
            this.gameRulesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.gameRulesTabPage.Size = new System.Drawing.Size(778, 579);
            this.gameRulesTabPage.TabIndex = 0;
            this.gameRulesTabPage.Text = "Game Rules";
            this.gameRulesTabPage.UseVisualStyleBackColor = true;
            // 
            // gameRulesTabControl
            // 
            this.gameRulesTabControl.Controls.Add(this.gameTabPage);
            this.gameRulesTabControl.Controls.Add(this.healthTabPage);
            this.gameRulesTabControl.Controls.Add(this.ammoTabPage);
            this.gameRulesTabControl.Controls.Add(this.taggerTabPage);
            this.gameRulesTabControl.Controls.Add(this.zoneTabPage);
            this.gameRulesTabControl.Location = new System.Drawing.Point(6, 64);
            this.gameRulesTabControl.Name = "gameRulesTabControl";
            this.gameRulesTabControl.SelectedIndex = 0;
            this.gameRulesTabControl.Size = new System.Drawing.Size(561, 429);
            this.gameRulesTabControl.TabIndex = 6;
            // 
            // gameTabPage
            // 
            this.gameTabPage.Controls.Add(this.huntThePreyCheckBox);
            this.gameTabPage.Controls.Add(this.teamsPanel);
            this.gameTabPage.Controls.Add(this.huntOrderPanel);
            this.gameTabPage.Controls.Add(gameTypeLabel);
            this.gameTabPage.Controls.Add(this.gameTypeComboBox);
            this.gameTabPage.Controls.Add(this.teamsLabel);
            this.gameTabPage.Controls.Add(gameLengthLabel);
            this.gameTabPage.Controls.Add(this.gameLengthNumericUpDownUnlimited);
            this.gameTabPage.Controls.Add(this.gameLengthMinutesLabel);
            this.gameTabPage.Controls.Add(this.gameLengthTrackBar);
            this.gameTabPage.Controls.Add(this.huntThePreyLabel);
            this.gameTabPage.Location = new System.Drawing.Point(4, 22);
            this.gameTabPage.Name = "gameTabPage";
            this.gameTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.gameTabPage.Size = new System.Drawing.Size(553, 403);
            this.gameTabPage.TabIndex = 0;
            this.gameTabPage.Text = "Game";
            this.gameTabPage.UseVisualStyleBackColor = true;
            // 
            // huntThePreyCheckBox
            // 
            this.huntThePreyCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.huntThePreyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.huntThePreyCheckBox.Location = new System.Drawing.Point(106, 159);
            this.huntThePreyCheckBox.Name = "huntThePreyCheckBox";
            this.huntThePreyCheckBox.Size = new System.Drawing.Size(78, 23);
            this.huntThePreyCheckBox.TabIndex = 8;
            this.huntThePreyCheckBox.Text = "Off";
            this.huntThePreyCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.huntThePreyCheckBox.UseVisualStyleBackColor = true;
            this.huntThePreyCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // teamsPanel
            // 
            this.teamsPanel.Controls.Add(this.threeTeamsRadioButton);
            this.teamsPanel.Controls.Add(this.twoTeamsRadioButton);
            this.teamsPanel.Controls.Add(this.soloRadioButton);
            this.teamsPanel.Location = new System.Drawing.Point(106, 75);
            this.teamsPanel.Name = "teamsPanel";
            this.teamsPanel.Size = new System.Drawing.Size(246, 23);
            this.teamsPanel.TabIndex = 38;
            // 
            // threeTeamsRadioButton
            // 
            this.threeTeamsRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.threeTeamsRadioButton.Location = new System.Drawing.Point(168, 0);
            this.threeTeamsRadioButton.Name = "threeTeamsRadioButton";
            this.threeTeamsRadioButton.Size = new System.Drawing.Size(78, 23);
            this.threeTeamsRadioButton.TabIndex = 2;
            this.threeTeamsRadioButton.TabStop = true;
            this.threeTeamsRadioButton.Text = "Three Teams";
            this.threeTeamsRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.threeTeamsRadioButton.UseVisualStyleBackColor = true;
            this.threeTeamsRadioButton.CheckedChanged += new System.EventHandler(this.teamsRadioButton_CheckedChanged);
            // 
            // twoTeamsRadioButton
            // 
            this.twoTeamsRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.twoTeamsRadioButton.Location = new System.Drawing.Point(84, 0);
            this.twoTeamsRadioButton.Name = "twoTeamsRadioButton";
            this.twoTeamsRadioButton.Size = new System.Drawing.Size(78, 23);
            this.twoTeamsRadioButton.TabIndex = 1;
            this.twoTeamsRadioButton.TabStop = true;
            this.twoTeamsRadioButton.Text = "Two Teams";
            this.twoTeamsRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.twoTeamsRadioButton.UseVisualStyleBackColor = true;
            this.twoTeamsRadioButton.CheckedChanged += new System.EventHandler(this.teamsRadioButton_CheckedChanged);
            // 
            // soloRadioButton
            // 
            this.soloRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.soloRadioButton.Location = new System.Drawing.Point(0, 0);
            this.soloRadioButton.Name = "soloRadioButton";
            this.soloRadioButton.Size = new System.Drawing.Size(78, 23);
            this.soloRadioButton.TabIndex = 0;
            this.soloRadioButton.TabStop = true;
            this.soloRadioButton.Text = "Solo";
            this.soloRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.soloRadioButton.UseVisualStyleBackColor = true;
            this.soloRadioButton.CheckedChanged += new System.EventHandler(this.teamsRadioButton_CheckedChanged);
            // 
            // huntOrderPanel
            // 
            this.huntOrderPanel.Controls.Add(this.huntReverseLabel);
            this.huntOrderPanel.Controls.Add(this.teamTwoHuntsFirstRadioButton);
            this.huntOrderPanel.Controls.Add(this.huntForwadLabel);
            this.huntOrderPanel.Controls.Add(this.teamOneHuntsFirstRadioButton);
            this.huntOrderPanel.Location = new System.Drawing.Point(106, 188);
            this.huntOrderPanel.Name = "huntOrderPanel";
            this.huntOrderPanel.Size = new System.Drawing.Size(422, 52);
            this.huntOrderPanel.TabIndex = 37;
            // 
            // huntReverseLabel
            // 
            this.huntReverseLabel.Location = new System.Drawing.Point(168, 34);
            this.huntReverseLabel.Name = "huntReverseLabel";
            this.huntReverseLabel.Size = new System.Drawing.Size(94, 13);
            this.huntReverseLabel.TabIndex = 40;
            this.huntReverseLabel.Text = "1 ◄ 2 ◄ 3 ◄ 1";
            // 
            // teamTwoHuntsFirstRadioButton
            // 
            this.teamTwoHuntsFirstRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.teamTwoHuntsFirstRadioButton.Location = new System.Drawing.Point(0, 29);
            this.teamTwoHuntsFirstRadioButton.Name = "teamTwoHuntsFirstRadioButton";
            this.teamTwoHuntsFirstRadioButton.Size = new System.Drawing.Size(162, 23);
            this.teamTwoHuntsFirstRadioButton.TabIndex = 1;
            this.teamTwoHuntsFirstRadioButton.TabStop = true;
            this.teamTwoHuntsFirstRadioButton.Text = "Start Reverse";
            this.teamTwoHuntsFirstRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.teamTwoHuntsFirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // huntForwadLabel
            // 
            this.huntForwadLabel.Location = new System.Drawing.Point(168, 5);
            this.huntForwadLabel.Name = "huntForwadLabel";
            this.huntForwadLabel.Size = new System.Drawing.Size(94, 13);
            this.huntForwadLabel.TabIndex = 39;
            this.huntForwadLabel.Text = "1 ► 2 ► 3 ► 1";
            // 
            // teamOneHuntsFirstRadioButton
            // 
            this.teamOneHuntsFirstRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.teamOneHuntsFirstRadioButton.Location = new System.Drawing.Point(0, 0);
            this.teamOneHuntsFirstRadioButton.Name = "teamOneHuntsFirstRadioButton";
            this.teamOneHuntsFirstRadioButton.Size = new System.Drawing.Size(162, 23);
            this.teamOneHuntsFirstRadioButton.TabIndex = 0;
            this.teamOneHuntsFirstRadioButton.TabStop = true;
            this.teamOneHuntsFirstRadioButton.Text = "Start Forward";
            this.teamOneHuntsFirstRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.teamOneHuntsFirstRadioButton.UseVisualStyleBackColor = true;
            // 
            // gameTypeLabel
            // 
            gameTypeLabel.Location = new System.Drawing.Point(6, 38);
            gameTypeLabel.Name = "gameTypeLabel";
            gameTypeLabel.Size = new System.Drawing.Size(94, 13);
            gameTypeLabel.TabIndex = 0;
            gameTypeLabel.Text = "Game Type:";
            gameTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gameTypeComboBox
            // 
            this.gameTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gameTypeComboBox.FormattingEnabled = true;
            this.gameTypeComboBox.Location = new System.Drawing.Point(107, 35);
            this.gameTypeComboBox.Name = "gameTypeComboBox";
            this.gameTypeComboBox.Size = new System.Drawing.Size(244, 21);
            this.gameTypeComboBox.TabIndex = 1;
            this.gameTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.gameTypecomboBox_SelectedIndexChanged);
            // 
            // gameLengthNumericUpDownUnlimited
            // 
            this.gameLengthNumericUpDownUnlimited.Location = new System.Drawing.Point(358, 117);
            this.gameLengthNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.gameLengthNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gameLengthNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gameLengthNumericUpDownUnlimited.Name = "gameLengthNumericUpDownUnlimited";
            this.gameLengthNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.gameLengthNumericUpDownUnlimited.TabIndex = 5;
            this.gameLengthNumericUpDownUnlimited.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gameLengthNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.gameLengthNumericUpDownUnlimited_ValueChanged);
            // 
            // gameLengthMinutesLabel
            // 
            this.gameLengthMinutesLabel.Location = new System.Drawing.Point(434, 119);
            this.gameLengthMinutesLabel.Name = "gameLengthMinutesLabel";
            this.gameLengthMinutesLabel.Size = new System.Drawing.Size(94, 13);
            this.gameLengthMinutesLabel.TabIndex = 6;
            this.gameLengthMinutesLabel.Text = "Minutes";
            // 
            // gameLengthTrackBar
            // 
            this.gameLengthTrackBar.AutoSize = false;
            this.gameLengthTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.gameLengthTrackBar.Location = new System.Drawing.Point(107, 117);
            this.gameLengthTrackBar.Maximum = 99;
            this.gameLengthTrackBar.Minimum = 1;
            this.gameLengthTrackBar.Name = "gameLengthTrackBar";
            this.gameLengthTrackBar.Size = new System.Drawing.Size(245, 23);
            this.gameLengthTrackBar.TabIndex = 4;
            this.gameLengthTrackBar.TickFrequency = 5;
            this.gameLengthTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.gameLengthTrackBar.Value = 1;
            this.gameLengthTrackBar.Scroll += new System.EventHandler(this.gameLengthTrackBar_Scroll);
            // 
            // healthTabPage
            // 
            this.healthTabPage.Controls.Add(this.neutralizeCheckBox);
            this.healthTabPage.Controls.Add(this.neutralizePanel);
            this.healthTabPage.Controls.Add(this.shieldButtonPanel);
            this.healthTabPage.Controls.Add(this.medicModeLabel);
            this.healthTabPage.Controls.Add(slowTagsLabel);
            this.healthTabPage.Controls.Add(this.teamTagsLabel);
            this.healthTabPage.Controls.Add(this.healthTagsLabel);
            this.healthTabPage.Controls.Add(healthLabel);
            this.healthTabPage.Controls.Add(shieldsLabel);
            this.healthTabPage.Controls.Add(this.shieldsSecondsLabel);
            this.healthTabPage.Controls.Add(this.healthTrackBar);
            this.healthTabPage.Controls.Add(this.shieldsTrackBar);
            this.healthTabPage.Controls.Add(this.shieldButtonLabel);
            this.healthTabPage.Controls.Add(this.teamTagsCheckBox);
            this.healthTabPage.Controls.Add(this.medicModeCheckBox);
            this.healthTabPage.Controls.Add(this.slowTagsCheckBox);
            this.healthTabPage.Controls.Add(this.neutralizeLabel);
            this.healthTabPage.Controls.Add(this.healthNumericUpDownUnlimited);
            this.healthTabPage.Controls.Add(this.shieldsNumericUpDownUnlimited);
            this.healthTabPage.Location = new System.Drawing.Point(4, 22);
            this.healthTabPage.Name = "healthTabPage";
            this.healthTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.healthTabPage.Size = new System.Drawing.Size(553, 403);
            this.healthTabPage.TabIndex = 1;
            this.healthTabPage.Text = "Health";
            this.healthTabPage.UseVisualStyleBackColor = true;
            // 
            // neutralizeCheckBox
            // 
            this.neutralizeCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.neutralizeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.neutralizeCheckBox.Location = new System.Drawing.Point(107, 287);
            this.neutralizeCheckBox.Name = "neutralizeCheckBox";
            this.neutralizeCheckBox.Size = new System.Drawing.Size(78, 23);
            this.neutralizeCheckBox.TabIndex = 16;
            this.neutralizeCheckBox.Text = "Off";
            this.neutralizeCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.neutralizeCheckBox.UseVisualStyleBackColor = true;
            this.neutralizeCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // neutralizePanel
            // 
            this.neutralizePanel.Controls.Add(this.neutralizeTenTagsRadioButton);
            this.neutralizePanel.Controls.Add(this.neutralizeOneTagRadioButton);
            this.neutralizePanel.Location = new System.Drawing.Point(107, 316);
            this.neutralizePanel.Name = "neutralizePanel";
            this.neutralizePanel.Size = new System.Drawing.Size(246, 52);
            this.neutralizePanel.TabIndex = 7;
            // 
            // neutralizeTenTagsRadioButton
            // 
            this.neutralizeTenTagsRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.neutralizeTenTagsRadioButton.Location = new System.Drawing.Point(0, 29);
            this.neutralizeTenTagsRadioButton.Name = "neutralizeTenTagsRadioButton";
            this.neutralizeTenTagsRadioButton.Size = new System.Drawing.Size(246, 23);
            this.neutralizeTenTagsRadioButton.TabIndex = 1;
            this.neutralizeTenTagsRadioButton.TabStop = true;
            this.neutralizeTenTagsRadioButton.Text = "Neutralize When Tagged Ten Times";
            this.neutralizeTenTagsRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.neutralizeTenTagsRadioButton.UseVisualStyleBackColor = true;
            // 
            // neutralizeOneTagRadioButton
            // 
            this.neutralizeOneTagRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.neutralizeOneTagRadioButton.Location = new System.Drawing.Point(0, 0);
            this.neutralizeOneTagRadioButton.Name = "neutralizeOneTagRadioButton";
            this.neutralizeOneTagRadioButton.Size = new System.Drawing.Size(246, 23);
            this.neutralizeOneTagRadioButton.TabIndex = 0;
            this.neutralizeOneTagRadioButton.TabStop = true;
            this.neutralizeOneTagRadioButton.Text = "Neutralize When Tagged Once";
            this.neutralizeOneTagRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.neutralizeOneTagRadioButton.UseVisualStyleBackColor = true;
            // 
            // shieldButtonPanel
            // 
            this.shieldButtonPanel.Controls.Add(this.shieldButtonToggleRadioButton);
            this.shieldButtonPanel.Controls.Add(this.shieldButtonHoldRadioButton);
            this.shieldButtonPanel.Location = new System.Drawing.Point(106, 119);
            this.shieldButtonPanel.Name = "shieldButtonPanel";
            this.shieldButtonPanel.Size = new System.Drawing.Size(162, 23);
            this.shieldButtonPanel.TabIndex = 7;
            // 
            // shieldButtonToggleRadioButton
            // 
            this.shieldButtonToggleRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.shieldButtonToggleRadioButton.Location = new System.Drawing.Point(0, 0);
            this.shieldButtonToggleRadioButton.Name = "shieldButtonToggleRadioButton";
            this.shieldButtonToggleRadioButton.Size = new System.Drawing.Size(78, 23);
            this.shieldButtonToggleRadioButton.TabIndex = 0;
            this.shieldButtonToggleRadioButton.TabStop = true;
            this.shieldButtonToggleRadioButton.Text = "Toggle";
            this.shieldButtonToggleRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.shieldButtonToggleRadioButton.UseVisualStyleBackColor = true;
            // 
            // shieldButtonHoldRadioButton
            // 
            this.shieldButtonHoldRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.shieldButtonHoldRadioButton.Location = new System.Drawing.Point(84, 0);
            this.shieldButtonHoldRadioButton.Name = "shieldButtonHoldRadioButton";
            this.shieldButtonHoldRadioButton.Size = new System.Drawing.Size(78, 23);
            this.shieldButtonHoldRadioButton.TabIndex = 1;
            this.shieldButtonHoldRadioButton.TabStop = true;
            this.shieldButtonHoldRadioButton.Text = "Hold";
            this.shieldButtonHoldRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.shieldButtonHoldRadioButton.UseVisualStyleBackColor = true;
            // 
            // healthTrackBar
            // 
            this.healthTrackBar.AutoSize = false;
            this.healthTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.healthTrackBar.Location = new System.Drawing.Point(106, 35);
            this.healthTrackBar.Maximum = 99;
            this.healthTrackBar.Minimum = 1;
            this.healthTrackBar.Name = "healthTrackBar";
            this.healthTrackBar.Size = new System.Drawing.Size(245, 23);
            this.healthTrackBar.TabIndex = 1;
            this.healthTrackBar.TickFrequency = 5;
            this.healthTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.healthTrackBar.Value = 1;
            this.healthTrackBar.Scroll += new System.EventHandler(this.healthTrackBar_Scroll);
            // 
            // shieldsTrackBar
            // 
            this.shieldsTrackBar.AutoSize = false;
            this.shieldsTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.shieldsTrackBar.Location = new System.Drawing.Point(106, 77);
            this.shieldsTrackBar.Maximum = 99;
            this.shieldsTrackBar.Name = "shieldsTrackBar";
            this.shieldsTrackBar.Size = new System.Drawing.Size(245, 23);
            this.shieldsTrackBar.TabIndex = 5;
            this.shieldsTrackBar.TickFrequency = 5;
            this.shieldsTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.shieldsTrackBar.Value = 1;
            this.shieldsTrackBar.Scroll += new System.EventHandler(this.shieldsTrackBar_Scroll);
            // 
            // teamTagsCheckBox
            // 
            this.teamTagsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.teamTagsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.teamTagsCheckBox.Location = new System.Drawing.Point(106, 161);
            this.teamTagsCheckBox.Name = "teamTagsCheckBox";
            this.teamTagsCheckBox.Size = new System.Drawing.Size(78, 23);
            this.teamTagsCheckBox.TabIndex = 10;
            this.teamTagsCheckBox.Text = "Off";
            this.teamTagsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.teamTagsCheckBox.UseVisualStyleBackColor = true;
            this.teamTagsCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // medicModeCheckBox
            // 
            this.medicModeCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.medicModeCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.medicModeCheckBox.Location = new System.Drawing.Point(106, 245);
            this.medicModeCheckBox.Name = "medicModeCheckBox";
            this.medicModeCheckBox.Size = new System.Drawing.Size(78, 23);
            this.medicModeCheckBox.TabIndex = 14;
            this.medicModeCheckBox.Text = "Off";
            this.medicModeCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.medicModeCheckBox.UseVisualStyleBackColor = true;
            this.medicModeCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // slowTagsCheckBox
            // 
            this.slowTagsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.slowTagsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.slowTagsCheckBox.Location = new System.Drawing.Point(106, 203);
            this.slowTagsCheckBox.Name = "slowTagsCheckBox";
            this.slowTagsCheckBox.Size = new System.Drawing.Size(78, 23);
            this.slowTagsCheckBox.TabIndex = 12;
            this.slowTagsCheckBox.Text = "Off";
            this.slowTagsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.slowTagsCheckBox.UseVisualStyleBackColor = true;
            this.slowTagsCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // healthNumericUpDownUnlimited
            // 
            this.healthNumericUpDownUnlimited.Location = new System.Drawing.Point(357, 35);
            this.healthNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.healthNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.healthNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.healthNumericUpDownUnlimited.Name = "healthNumericUpDownUnlimited";
            this.healthNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.healthNumericUpDownUnlimited.TabIndex = 2;
            this.healthNumericUpDownUnlimited.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.healthNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.healthNumericUpDownUnlimited_ValueChanged);
            // 
            // shieldsNumericUpDownUnlimited
            // 
            this.shieldsNumericUpDownUnlimited.Location = new System.Drawing.Point(357, 77);
            this.shieldsNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.shieldsNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.shieldsNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.shieldsNumericUpDownUnlimited.Name = "shieldsNumericUpDownUnlimited";
            this.shieldsNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.shieldsNumericUpDownUnlimited.TabIndex = 6;
            this.shieldsNumericUpDownUnlimited.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.shieldsNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.shieldsNumericUpDownUnlimited_ValueChanged);
            // 
            // ammoTabPage
            // 
            this.ammoTabPage.Controls.Add(this.megaTagsLabel);
            this.ammoTabPage.Controls.Add(this.ammoRoundsLabel);
            this.ammoTabPage.Controls.Add(this.startingAmmoRoundsLabel);
            this.ammoTabPage.Controls.Add(this.automaticReloadLabel);
            this.ammoTabPage.Controls.Add(this.allowFullAutoLabel);
            this.ammoTabPage.Controls.Add(this.reloadsTrackBar);
            this.ammoTabPage.Controls.Add(this.reloadsLabel);
            this.ammoTabPage.Controls.Add(megaLabel);
            this.ammoTabPage.Controls.Add(this.allowFullAutoCheckBox);
            this.ammoTabPage.Controls.Add(this.automaticReloadCheckBox);
            this.ammoTabPage.Controls.Add(this.megaTrackBar);
            this.ammoTabPage.Controls.Add(this.startingAmmoLabel);
            this.ammoTabPage.Controls.Add(this.startingAmmoTrackBar);
            this.ammoTabPage.Controls.Add(this.reloadsNumericUpDownUnlimited);
            this.ammoTabPage.Controls.Add(this.megaNumericUpDownUnlimited);
            this.ammoTabPage.Controls.Add(this.startingAmmoNumericUpDownUnlimited);
            this.ammoTabPage.Location = new System.Drawing.Point(4, 22);
            this.ammoTabPage.Name = "ammoTabPage";
            this.ammoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.ammoTabPage.Size = new System.Drawing.Size(553, 403);
            this.ammoTabPage.TabIndex = 2;
            this.ammoTabPage.Text = "Ammo";
            this.ammoTabPage.UseVisualStyleBackColor = true;
            // 
            // megaTagsLabel
            // 
            this.megaTagsLabel.Location = new System.Drawing.Point(433, 192);
            this.megaTagsLabel.Name = "megaTagsLabel";
            this.megaTagsLabel.Size = new System.Drawing.Size(94, 13);
            this.megaTagsLabel.TabIndex = 15;
            this.megaTagsLabel.Text = "Tags";
            // 
            // ammoRoundsLabel
            // 
            this.ammoRoundsLabel.Location = new System.Drawing.Point(433, 79);
            this.ammoRoundsLabel.Name = "ammoRoundsLabel";
            this.ammoRoundsLabel.Size = new System.Drawing.Size(94, 13);
            this.ammoRoundsLabel.TabIndex = 7;
            this.ammoRoundsLabel.Text = "Rounds";
            // 
            // automaticReloadLabel
            // 
            this.automaticReloadLabel.Location = new System.Drawing.Point(6, 111);
            this.automaticReloadLabel.Name = "automaticReloadLabel";
            this.automaticReloadLabel.Size = new System.Drawing.Size(94, 13);
            this.automaticReloadLabel.TabIndex = 8;
            this.automaticReloadLabel.Text = "Automatic Reload:";
            this.automaticReloadLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // allowFullAutoLabel
            // 
            this.allowFullAutoLabel.Location = new System.Drawing.Point(6, 153);
            this.allowFullAutoLabel.Name = "allowFullAutoLabel";
            this.allowFullAutoLabel.Size = new System.Drawing.Size(94, 13);
            this.allowFullAutoLabel.TabIndex = 10;
            this.allowFullAutoLabel.Text = "Allow Full-Auto";
            this.allowFullAutoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // reloadsTrackBar
            // 
            this.reloadsTrackBar.AutoSize = false;
            this.reloadsTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.reloadsTrackBar.Location = new System.Drawing.Point(106, 77);
            this.reloadsTrackBar.Maximum = 100;
            this.reloadsTrackBar.Name = "reloadsTrackBar";
            this.reloadsTrackBar.Size = new System.Drawing.Size(245, 23);
            this.reloadsTrackBar.TabIndex = 5;
            this.reloadsTrackBar.TickFrequency = 5;
            this.reloadsTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.reloadsTrackBar.Value = 1;
            this.reloadsTrackBar.Scroll += new System.EventHandler(this.reloadsTrackBar_Scroll);
            // 
            // reloadsLabel
            // 
            this.reloadsLabel.Location = new System.Drawing.Point(6, 79);
            this.reloadsLabel.Name = "reloadsLabel";
            this.reloadsLabel.Size = new System.Drawing.Size(94, 13);
            this.reloadsLabel.TabIndex = 4;
            this.reloadsLabel.Text = "Reloads:";
            this.reloadsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // megaLabel
            // 
            megaLabel.Location = new System.Drawing.Point(3, 192);
            megaLabel.Name = "megaLabel";
            megaLabel.Size = new System.Drawing.Size(94, 13);
            megaLabel.TabIndex = 12;
            megaLabel.Text = "Mega:";
            megaLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // allowFullAutoCheckBox
            // 
            this.allowFullAutoCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.allowFullAutoCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.allowFullAutoCheckBox.Location = new System.Drawing.Point(106, 148);
            this.allowFullAutoCheckBox.Name = "allowFullAutoCheckBox";
            this.allowFullAutoCheckBox.Size = new System.Drawing.Size(78, 23);
            this.allowFullAutoCheckBox.TabIndex = 11;
            this.allowFullAutoCheckBox.Text = "Off";
            this.allowFullAutoCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.allowFullAutoCheckBox.UseVisualStyleBackColor = true;
            this.allowFullAutoCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // automaticReloadCheckBox
            // 
            this.automaticReloadCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.automaticReloadCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.automaticReloadCheckBox.Location = new System.Drawing.Point(106, 106);
            this.automaticReloadCheckBox.Name = "automaticReloadCheckBox";
            this.automaticReloadCheckBox.Size = new System.Drawing.Size(78, 23);
            this.automaticReloadCheckBox.TabIndex = 9;
            this.automaticReloadCheckBox.Text = "Off";
            this.automaticReloadCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.automaticReloadCheckBox.UseVisualStyleBackColor = true;
            this.automaticReloadCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // megaTrackBar
            // 
            this.megaTrackBar.AutoSize = false;
            this.megaTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.megaTrackBar.Location = new System.Drawing.Point(106, 190);
            this.megaTrackBar.Maximum = 100;
            this.megaTrackBar.Name = "megaTrackBar";
            this.megaTrackBar.Size = new System.Drawing.Size(245, 23);
            this.megaTrackBar.TabIndex = 13;
            this.megaTrackBar.TickFrequency = 5;
            this.megaTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.megaTrackBar.Value = 1;
            this.megaTrackBar.Scroll += new System.EventHandler(this.megaTrackBar_Scroll);
            // 
            // startingAmmoLabel
            // 
            this.startingAmmoLabel.Location = new System.Drawing.Point(6, 37);
            this.startingAmmoLabel.Name = "startingAmmoLabel";
            this.startingAmmoLabel.Size = new System.Drawing.Size(94, 13);
            this.startingAmmoLabel.TabIndex = 0;
            this.startingAmmoLabel.Text = "Starting Ammo:";
            this.startingAmmoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // startingAmmoTrackBar
            // 
            this.startingAmmoTrackBar.AutoSize = false;
            this.startingAmmoTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.startingAmmoTrackBar.Location = new System.Drawing.Point(106, 35);
            this.startingAmmoTrackBar.Maximum = 100;
            this.startingAmmoTrackBar.Name = "startingAmmoTrackBar";
            this.startingAmmoTrackBar.Size = new System.Drawing.Size(245, 23);
            this.startingAmmoTrackBar.TabIndex = 1;
            this.startingAmmoTrackBar.TickFrequency = 5;
            this.startingAmmoTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.startingAmmoTrackBar.Value = 1;
            this.startingAmmoTrackBar.Scroll += new System.EventHandler(this.startingAmmoTrackBar_Scroll);
            // 
            // reloadsNumericUpDownUnlimited
            // 
            this.reloadsNumericUpDownUnlimited.Location = new System.Drawing.Point(357, 77);
            this.reloadsNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.reloadsNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            -2147483648});
            this.reloadsNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.reloadsNumericUpDownUnlimited.Name = "reloadsNumericUpDownUnlimited";
            this.reloadsNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.reloadsNumericUpDownUnlimited.TabIndex = 6;
            this.reloadsNumericUpDownUnlimited.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.reloadsNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.reloadsNumericUpDownUnlimited_ValueChanged);
            // 
            // megaNumericUpDownUnlimited
            // 
            this.megaNumericUpDownUnlimited.Location = new System.Drawing.Point(357, 190);
            this.megaNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.megaNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            -2147483648});
            this.megaNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.megaNumericUpDownUnlimited.Name = "megaNumericUpDownUnlimited";
            this.megaNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.megaNumericUpDownUnlimited.TabIndex = 14;
            this.megaNumericUpDownUnlimited.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.megaNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.megaNumericUpDownUnlimited_ValueChanged);
            // 
            // startingAmmoNumericUpDownUnlimited
            // 
            this.startingAmmoNumericUpDownUnlimited.Location = new System.Drawing.Point(357, 35);
            this.startingAmmoNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.startingAmmoNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            -2147483648});
            this.startingAmmoNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.startingAmmoNumericUpDownUnlimited.Name = "startingAmmoNumericUpDownUnlimited";
            this.startingAmmoNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.startingAmmoNumericUpDownUnlimited.TabIndex = 2;
            this.startingAmmoNumericUpDownUnlimited.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.startingAmmoNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.startingAmmoNumericUpDownUnlimited_ValueChanged);
            // 
            // taggerTabPage
            // 
            this.taggerTabPage.Controls.Add(this.sleepTimeoutMinutesLabel);
            this.taggerTabPage.Controls.Add(this.tagReceivedBeaconsLabel);
            this.taggerTabPage.Controls.Add(this.proximityBeaconsLabel);
            this.taggerTabPage.Controls.Add(this.enhancedBeaconsLabel);
            this.taggerTabPage.Controls.Add(this.sleepTimeoutTrackBar);
            this.taggerTabPage.Controls.Add(this.enhancedBeaconsCheckBox);
            this.taggerTabPage.Controls.Add(this.proximityBeaconsCheckbox);
            this.taggerTabPage.Controls.Add(this.sleepTimeoutLabel);
            this.taggerTabPage.Controls.Add(this.tagReceivedBeaconsCheckBox);
            this.taggerTabPage.Controls.Add(this.sleepTimeoutNumericUpDownUnlimited);
            this.taggerTabPage.Location = new System.Drawing.Point(4, 22);
            this.taggerTabPage.Name = "taggerTabPage";
            this.taggerTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.taggerTabPage.Size = new System.Drawing.Size(553, 403);
            this.taggerTabPage.TabIndex = 3;
            this.taggerTabPage.Text = "Tagger";
            this.taggerTabPage.UseVisualStyleBackColor = true;
            // 
            // tagReceivedBeaconsLabel
            // 
            this.tagReceivedBeaconsLabel.Location = new System.Drawing.Point(6, 98);
            this.tagReceivedBeaconsLabel.Name = "tagReceivedBeaconsLabel";
            this.tagReceivedBeaconsLabel.Size = new System.Drawing.Size(140, 13);
            this.tagReceivedBeaconsLabel.TabIndex = 4;
            this.tagReceivedBeaconsLabel.Text = "Tag Received Beacons:";
            this.tagReceivedBeaconsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // proximityBeaconsLabel
            // 
            this.proximityBeaconsLabel.Location = new System.Drawing.Point(6, 69);
            this.proximityBeaconsLabel.Name = "proximityBeaconsLabel";
            this.proximityBeaconsLabel.Size = new System.Drawing.Size(140, 13);
            this.proximityBeaconsLabel.TabIndex = 2;
            this.proximityBeaconsLabel.Text = "IFF/Proximity Beacons:";
            this.proximityBeaconsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // enhancedBeaconsLabel
            // 
            this.enhancedBeaconsLabel.Location = new System.Drawing.Point(6, 40);
            this.enhancedBeaconsLabel.Name = "enhancedBeaconsLabel";
            this.enhancedBeaconsLabel.Size = new System.Drawing.Size(140, 13);
            this.enhancedBeaconsLabel.TabIndex = 0;
            this.enhancedBeaconsLabel.Text = "Enhanced Beacons:";
            this.enhancedBeaconsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sleepTimeoutTrackBar
            // 
            this.sleepTimeoutTrackBar.AutoSize = false;
            this.sleepTimeoutTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.sleepTimeoutTrackBar.Location = new System.Drawing.Point(106, 135);
            this.sleepTimeoutTrackBar.Maximum = 100;
            this.sleepTimeoutTrackBar.Minimum = 1;
            this.sleepTimeoutTrackBar.Name = "sleepTimeoutTrackBar";
            this.sleepTimeoutTrackBar.Size = new System.Drawing.Size(245, 23);
            this.sleepTimeoutTrackBar.TabIndex = 7;
            this.sleepTimeoutTrackBar.TickFrequency = 5;
            this.sleepTimeoutTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.sleepTimeoutTrackBar.Value = 1;
            this.sleepTimeoutTrackBar.Scroll += new System.EventHandler(this.sleepTimeoutTrackBar_Scroll);
            // 
            // enhancedBeaconsCheckBox
            // 
            this.enhancedBeaconsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.enhancedBeaconsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.enhancedBeaconsCheckBox.Location = new System.Drawing.Point(152, 35);
            this.enhancedBeaconsCheckBox.Name = "enhancedBeaconsCheckBox";
            this.enhancedBeaconsCheckBox.Size = new System.Drawing.Size(78, 23);
            this.enhancedBeaconsCheckBox.TabIndex = 1;
            this.enhancedBeaconsCheckBox.Text = "Off";
            this.enhancedBeaconsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.enhancedBeaconsCheckBox.UseVisualStyleBackColor = true;
            this.enhancedBeaconsCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // proximityBeaconsCheckbox
            // 
            this.proximityBeaconsCheckbox.Appearance = System.Windows.Forms.Appearance.Button;
            this.proximityBeaconsCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.proximityBeaconsCheckbox.Location = new System.Drawing.Point(152, 64);
            this.proximityBeaconsCheckbox.Name = "proximityBeaconsCheckbox";
            this.proximityBeaconsCheckbox.Size = new System.Drawing.Size(78, 23);
            this.proximityBeaconsCheckbox.TabIndex = 3;
            this.proximityBeaconsCheckbox.Text = "Off";
            this.proximityBeaconsCheckbox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.proximityBeaconsCheckbox.UseVisualStyleBackColor = true;
            this.proximityBeaconsCheckbox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // sleepTimeoutLabel
            // 
            this.sleepTimeoutLabel.Location = new System.Drawing.Point(6, 137);
            this.sleepTimeoutLabel.Name = "sleepTimeoutLabel";
            this.sleepTimeoutLabel.Size = new System.Drawing.Size(94, 13);
            this.sleepTimeoutLabel.TabIndex = 6;
            this.sleepTimeoutLabel.Text = "Sleep Timeout:";
            this.sleepTimeoutLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tagReceivedBeaconsCheckBox
            // 
            this.tagReceivedBeaconsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.tagReceivedBeaconsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tagReceivedBeaconsCheckBox.Location = new System.Drawing.Point(152, 93);
            this.tagReceivedBeaconsCheckBox.Name = "tagReceivedBeaconsCheckBox";
            this.tagReceivedBeaconsCheckBox.Size = new System.Drawing.Size(78, 23);
            this.tagReceivedBeaconsCheckBox.TabIndex = 5;
            this.tagReceivedBeaconsCheckBox.Text = "Off";
            this.tagReceivedBeaconsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tagReceivedBeaconsCheckBox.UseVisualStyleBackColor = true;
            this.tagReceivedBeaconsCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // sleepTimeoutNumericUpDownUnlimited
            // 
            this.sleepTimeoutNumericUpDownUnlimited.Location = new System.Drawing.Point(357, 135);
            this.sleepTimeoutNumericUpDownUnlimited.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.sleepTimeoutNumericUpDownUnlimited.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sleepTimeoutNumericUpDownUnlimited.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sleepTimeoutNumericUpDownUnlimited.Name = "sleepTimeoutNumericUpDownUnlimited";
            this.sleepTimeoutNumericUpDownUnlimited.Size = new System.Drawing.Size(70, 20);
            this.sleepTimeoutNumericUpDownUnlimited.TabIndex = 8;
            this.sleepTimeoutNumericUpDownUnlimited.UnlimitedText = "Never";
            this.sleepTimeoutNumericUpDownUnlimited.UnlimitedValue = 0;
            this.sleepTimeoutNumericUpDownUnlimited.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sleepTimeoutNumericUpDownUnlimited.ValueChanged += new System.EventHandler(this.sleepTimeoutNumericUpDownUnlimited_ValueChanged);
            // 
            // zoneTabPage
            // 
            this.zoneTabPage.Controls.Add(this.supplyZonePanel);
            this.zoneTabPage.Controls.Add(this.zoneTypePanel);
            this.zoneTabPage.Controls.Add(this.zoneTypeLabel);
            this.zoneTabPage.Controls.Add(this.zoneCheckBox);
            this.zoneTabPage.Controls.Add(zoneLabel);
            this.zoneTabPage.Controls.Add(this.supplyZoneLabel);
            this.zoneTabPage.Location = new System.Drawing.Point(4, 22);
            this.zoneTabPage.Name = "zoneTabPage";
            this.zoneTabPage.Size = new System.Drawing.Size(553, 403);
            this.zoneTabPage.TabIndex = 4;
            this.zoneTabPage.Text = "Zone";
            this.zoneTabPage.UseVisualStyleBackColor = true;
            // 
            // supplyZonePanel
            // 
            this.supplyZonePanel.Controls.Add(this.refillHealthCheckBox);
            this.supplyZonePanel.Controls.Add(this.refillAmmoCheckBox);
            this.supplyZonePanel.Controls.Add(this.refillShieldsCheckBox);
            this.supplyZonePanel.Controls.Add(this.unneutralizePlayersCheckBox);
            this.supplyZonePanel.Location = new System.Drawing.Point(106, 116);
            this.supplyZonePanel.Name = "supplyZonePanel";
            this.supplyZonePanel.Size = new System.Drawing.Size(162, 110);
            this.supplyZonePanel.TabIndex = 51;
            // 
            // refillHealthCheckBox
            // 
            this.refillHealthCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.refillHealthCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.refillHealthCheckBox.Location = new System.Drawing.Point(0, 0);
            this.refillHealthCheckBox.Name = "refillHealthCheckBox";
            this.refillHealthCheckBox.Size = new System.Drawing.Size(162, 23);
            this.refillHealthCheckBox.TabIndex = 4;
            this.refillHealthCheckBox.Text = "Refill Health";
            this.refillHealthCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.refillHealthCheckBox.UseVisualStyleBackColor = true;
            // 
            // refillAmmoCheckBox
            // 
            this.refillAmmoCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.refillAmmoCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.refillAmmoCheckBox.Location = new System.Drawing.Point(0, 87);
            this.refillAmmoCheckBox.Name = "refillAmmoCheckBox";
            this.refillAmmoCheckBox.Size = new System.Drawing.Size(162, 23);
            this.refillAmmoCheckBox.TabIndex = 7;
            this.refillAmmoCheckBox.Text = "Refill Ammo";
            this.refillAmmoCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.refillAmmoCheckBox.UseVisualStyleBackColor = true;
            // 
            // refillShieldsCheckBox
            // 
            this.refillShieldsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.refillShieldsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.refillShieldsCheckBox.Location = new System.Drawing.Point(0, 29);
            this.refillShieldsCheckBox.Name = "refillShieldsCheckBox";
            this.refillShieldsCheckBox.Size = new System.Drawing.Size(162, 23);
            this.refillShieldsCheckBox.TabIndex = 5;
            this.refillShieldsCheckBox.Text = "Refill Shields";
            this.refillShieldsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.refillShieldsCheckBox.UseVisualStyleBackColor = true;
            // 
            // unneutralizePlayersCheckBox
            // 
            this.unneutralizePlayersCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.unneutralizePlayersCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.unneutralizePlayersCheckBox.Location = new System.Drawing.Point(0, 58);
            this.unneutralizePlayersCheckBox.Name = "unneutralizePlayersCheckBox";
            this.unneutralizePlayersCheckBox.Size = new System.Drawing.Size(162, 23);
            this.unneutralizePlayersCheckBox.TabIndex = 6;
            this.unneutralizePlayersCheckBox.Text = "Unneutralize Players";
            this.unneutralizePlayersCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.unneutralizePlayersCheckBox.UseVisualStyleBackColor = true;
            // 
            // zoneTypePanel
            // 
            this.zoneTypePanel.Controls.Add(this.contestedZoneRadioButton);
            this.zoneTypePanel.Controls.Add(this.supplyZoneRadioButton);
            this.zoneTypePanel.Location = new System.Drawing.Point(106, 74);
            this.zoneTypePanel.Name = "zoneTypePanel";
            this.zoneTypePanel.Size = new System.Drawing.Size(162, 23);
            this.zoneTypePanel.TabIndex = 50;
            // 
            // contestedZoneRadioButton
            // 
            this.contestedZoneRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.contestedZoneRadioButton.Location = new System.Drawing.Point(0, 0);
            this.contestedZoneRadioButton.Name = "contestedZoneRadioButton";
            this.contestedZoneRadioButton.Size = new System.Drawing.Size(78, 23);
            this.contestedZoneRadioButton.TabIndex = 0;
            this.contestedZoneRadioButton.TabStop = true;
            this.contestedZoneRadioButton.Text = "Contested";
            this.contestedZoneRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.contestedZoneRadioButton.UseVisualStyleBackColor = true;
            this.contestedZoneRadioButton.CheckedChanged += new System.EventHandler(this.zoneType_CheckedChanged);
            // 
            // supplyZoneRadioButton
            // 
            this.supplyZoneRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.supplyZoneRadioButton.Location = new System.Drawing.Point(84, 0);
            this.supplyZoneRadioButton.Name = "supplyZoneRadioButton";
            this.supplyZoneRadioButton.Size = new System.Drawing.Size(78, 23);
            this.supplyZoneRadioButton.TabIndex = 1;
            this.supplyZoneRadioButton.TabStop = true;
            this.supplyZoneRadioButton.Text = "Supply";
            this.supplyZoneRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.supplyZoneRadioButton.UseVisualStyleBackColor = true;
            this.supplyZoneRadioButton.CheckedChanged += new System.EventHandler(this.zoneType_CheckedChanged);
            // 
            // zoneCheckBox
            // 
            this.zoneCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.zoneCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zoneCheckBox.Location = new System.Drawing.Point(106, 32);
            this.zoneCheckBox.Name = "zoneCheckBox";
            this.zoneCheckBox.Size = new System.Drawing.Size(78, 23);
            this.zoneCheckBox.TabIndex = 1;
            this.zoneCheckBox.Text = "Off";
            this.zoneCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.zoneCheckBox.UseVisualStyleBackColor = true;
            this.zoneCheckBox.CheckedChanged += new System.EventHandler(this.onOffCheckBox_CheckedChanged);
            // 
            // manageRulePresetsButton
            // 
            this.manageRulePresetsButton.Location = new System.Drawing.Point(384, 7);
            this.manageRulePresetsButton.Name = "manageRulePresetsButton";
            this.manageRulePresetsButton.Size = new System.Drawing.Size(75, 23);
            this.manageRulePresetsButton.TabIndex = 3;
            this.manageRulePresetsButton.Text = "&Manage";
            this.manageRulePresetsButton.UseVisualStyleBackColor = true;
            this.manageRulePresetsButton.Click += new System.EventHandler(this.manageRulePresetsButton_Click);
            // 
            // startHostingButton
            // 
            this.startHostingButton.Location = new System.Drawing.Point(466, 499);
            this.startHostingButton.Name = "startHostingButton";
            this.startHostingButton.Size = new System.Drawing.Size(100, 25);
            this.startHostingButton.TabIndex = 5;
            this.startHostingButton.Text = "&Start Hosting";
            this.startHostingButton.UseVisualStyleBackColor = true;
            this.startHostingButton.Click += new System.EventHandler(this.startHostingButton_Click);
            // 
            // savePresetButton
            // 
            this.savePresetButton.Location = new System.Drawing.Point(303, 7);
            this.savePresetButton.Name = "savePresetButton";
            this.savePresetButton.Size = new System.Drawing.Size(75, 23);
            this.savePresetButton.TabIndex = 2;
            this.savePresetButton.Text = "&Save";
            this.savePresetButton.UseVisualStyleBackColor = true;
            this.savePresetButton.Click += new System.EventHandler(this.savePresetButton_Click);
            // 
            // presetComboBox
            // 
            this.presetComboBox.FormattingEnabled = true;
            this.presetComboBox.Location = new System.Drawing.Point(52, 8);
            this.presetComboBox.Name = "presetComboBox";
            this.presetComboBox.Size = new System.Drawing.Size(245, 21);
            this.presetComboBox.Sorted = true;
            this.presetComboBox.TabIndex = 1;
            this.presetComboBox.DropDown += new System.EventHandler(this.presetComboBox_DropDown);
            this.presetComboBox.SelectionChangeCommitted += new System.EventHandler(this.presetComboBox_SelectionChangeCommitted);
            // 
            // gamePlayersTabPage
            // 
            this.gamePlayersTabPage.AutoScroll = true;
            this.gamePlayersTabPage.Controls.Add(this.team3RadioButton);
            this.gamePlayersTabPage.Controls.Add(this.team2RadioButton);
            this.gamePlayersTabPage.Controls.Add(this.team1RadioButton);
            this.gamePlayersTabPage.Controls.Add(this.automaticRadioButton);
            this.gamePlayersTabPage.Controls.Add(this.nextPlayersTeamLabel);
            this.gamePlayersTabPage.Controls.Add(this.addPlayerButton);
            this.gamePlayersTabPage.Controls.Add(this.dropAllButton);
            this.gamePlayersTabPage.Controls.Add(this.endGameEarlyButton);
            this.gamePlayersTabPage.Controls.Add(this.abortGameButton);
            this.gamePlayersTabPage.Controls.Add(this.startCountdownButton);
            this.gamePlayersTabPage.Controls.Add(this.team1Label);
            this.gamePlayersTabPage.Controls.Add(this.team3Label);
            this.gamePlayersTabPage.Controls.Add(this.team2Label);
            this.gamePlayersTabPage.Controls.Add(this.playerControl4);
            this.gamePlayersTabPage.Controls.Add(this.playerControl24);
            this.gamePlayersTabPage.Controls.Add(this.playerControl18);
            this.gamePlayersTabPage.Controls.Add(this.playerControl15);
            this.gamePlayersTabPage.Controls.Add(this.playerControl5);
            this.gamePlayersTabPage.Controls.Add(this.playerControl23);
            this.gamePlayersTabPage.Controls.Add(this.playerControl19);
            this.gamePlayersTabPage.Controls.Add(this.playerControl16);
            this.gamePlayersTabPage.Controls.Add(this.playerControl6);
            this.gamePlayersTabPage.Controls.Add(this.playerControl22);
            this.gamePlayersTabPage.Controls.Add(this.playerControl20);
            this.gamePlayersTabPage.Controls.Add(this.playerControl8);
            this.gamePlayersTabPage.Controls.Add(this.playerControl11);
            this.gamePlayersTabPage.Controls.Add(this.playerControl1);
            this.gamePlayersTabPage.Controls.Add(this.playerControl12);
            this.gamePlayersTabPage.Controls.Add(this.playerControl10);
            this.gamePlayersTabPage.Controls.Add(this.playerControl2);
            this.gamePlayersTabPage.Controls.Add(this.playerControl13);
            this.gamePlayersTabPage.Controls.Add(this.playerControl3);
            this.gamePlayersTabPage.Controls.Add(this.playerControl9);
            this.gamePlayersTabPage.Controls.Add(this.playerControl17);
            this.gamePlayersTabPage.Controls.Add(this.playerControl14);
            this.gamePlayersTabPage.Controls.Add(this.playerControl7);
            this.gamePlayersTabPage.Controls.Add(this.playerControl21);
            this.gamePlayersTabPage.Location = new System.Drawing.Point(4, 22);
            this.gamePlayersTabPage.Name = "gamePlayersTabPage";
            this.gamePlayersTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.gamePlayersTabPage.Size = new System.Drawing.Size(778, 579);
            this.gamePlayersTabPage.TabIndex = 1;
            this.gamePlayersTabPage.Text = "Players";
            this.gamePlayersTabPage.UseVisualStyleBackColor = true;
            // 
            // team3RadioButton
            // 
            this.team3RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.team3RadioButton.Location = new System.Drawing.Point(528, 190);
            this.team3RadioButton.Name = "team3RadioButton";
            this.team3RadioButton.Size = new System.Drawing.Size(120, 25);
            this.team3RadioButton.TabIndex = 69;
            this.team3RadioButton.TabStop = true;
            this.team3RadioButton.Text = "Team 3";
            this.team3RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.team3RadioButton.UseVisualStyleBackColor = true;
            this.team3RadioButton.CheckedChanged += new System.EventHandler(this.nextPlayersTeamRadioButton_CheckedChanged);
            // 
            // team2RadioButton
            // 
            this.team2RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.team2RadioButton.Location = new System.Drawing.Point(528, 159);
            this.team2RadioButton.Name = "team2RadioButton";
            this.team2RadioButton.Size = new System.Drawing.Size(120, 25);
            this.team2RadioButton.TabIndex = 68;
            this.team2RadioButton.TabStop = true;
            this.team2RadioButton.Text = "Team 2";
            this.team2RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.team2RadioButton.UseVisualStyleBackColor = true;
            this.team2RadioButton.CheckedChanged += new System.EventHandler(this.nextPlayersTeamRadioButton_CheckedChanged);
            // 
            // team1RadioButton
            // 
            this.team1RadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.team1RadioButton.Location = new System.Drawing.Point(528, 128);
            this.team1RadioButton.Name = "team1RadioButton";
            this.team1RadioButton.Size = new System.Drawing.Size(120, 25);
            this.team1RadioButton.TabIndex = 67;
            this.team1RadioButton.TabStop = true;
            this.team1RadioButton.Text = "Team 1";
            this.team1RadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.team1RadioButton.UseVisualStyleBackColor = true;
            this.team1RadioButton.CheckedChanged += new System.EventHandler(this.nextPlayersTeamRadioButton_CheckedChanged);
            // 
            // automaticRadioButton
            // 
            this.automaticRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.automaticRadioButton.Location = new System.Drawing.Point(528, 97);
            this.automaticRadioButton.Name = "automaticRadioButton";
            this.automaticRadioButton.Size = new System.Drawing.Size(120, 25);
            this.automaticRadioButton.TabIndex = 66;
            this.automaticRadioButton.TabStop = true;
            this.automaticRadioButton.Text = "Automatic";
            this.automaticRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.automaticRadioButton.UseVisualStyleBackColor = true;
            this.automaticRadioButton.CheckedChanged += new System.EventHandler(this.nextPlayersTeamRadioButton_CheckedChanged);
            // 
            // nextPlayersTeamLabel
            // 
            this.nextPlayersTeamLabel.AutoSize = true;
            this.nextPlayersTeamLabel.Location = new System.Drawing.Point(525, 81);
            this.nextPlayersTeamLabel.Name = "nextPlayersTeamLabel";
            this.nextPlayersTeamLabel.Size = new System.Drawing.Size(101, 13);
            this.nextPlayersTeamLabel.TabIndex = 65;
            this.nextPlayersTeamLabel.Text = "Next Player\'s Tea&m:";
            // 
            // addPlayerButton
            // 
            this.addPlayerButton.Location = new System.Drawing.Point(528, 252);
            this.addPlayerButton.Name = "addPlayerButton";
            this.addPlayerButton.Size = new System.Drawing.Size(120, 25);
            this.addPlayerButton.TabIndex = 60;
            this.addPlayerButton.Text = "Add &Player";
            this.addPlayerButton.UseVisualStyleBackColor = true;
            this.addPlayerButton.Click += new System.EventHandler(this.addPlayerButton_Click);
            // 
            // dropAllButton
            // 
            this.dropAllButton.Location = new System.Drawing.Point(528, 524);
            this.dropAllButton.Name = "dropAllButton";
            this.dropAllButton.Size = new System.Drawing.Size(120, 25);
            this.dropAllButton.TabIndex = 59;
            this.dropAllButton.Text = "&Drop All Waiting";
            this.dropAllButton.UseVisualStyleBackColor = true;
            this.dropAllButton.Click += new System.EventHandler(this.dropAllButton_Click);
            // 
            // endGameEarlyButton
            // 
            this.endGameEarlyButton.Location = new System.Drawing.Point(528, 314);
            this.endGameEarlyButton.Name = "endGameEarlyButton";
            this.endGameEarlyButton.Size = new System.Drawing.Size(120, 25);
            this.endGameEarlyButton.TabIndex = 57;
            this.endGameEarlyButton.Text = "&End Game Early";
            this.endGameEarlyButton.UseVisualStyleBackColor = true;
            this.endGameEarlyButton.Click += new System.EventHandler(this.endGameEarlyButton_Click);
            // 
            // abortGameButton
            // 
            this.abortGameButton.Location = new System.Drawing.Point(528, 555);
            this.abortGameButton.Name = "abortGameButton";
            this.abortGameButton.Size = new System.Drawing.Size(120, 25);
            this.abortGameButton.TabIndex = 56;
            this.abortGameButton.Text = "&Abort Game";
            this.abortGameButton.UseVisualStyleBackColor = true;
            this.abortGameButton.Click += new System.EventHandler(this.abortGameButton_Click);
            // 
            // startCountdownButton
            // 
            this.startCountdownButton.Location = new System.Drawing.Point(528, 22);
            this.startCountdownButton.Name = "startCountdownButton";
            this.startCountdownButton.Size = new System.Drawing.Size(120, 25);
            this.startCountdownButton.TabIndex = 55;
            this.startCountdownButton.Text = "&Start Countdown";
            this.startCountdownButton.UseVisualStyleBackColor = true;
            this.startCountdownButton.Click += new System.EventHandler(this.startCountdownButton_Click);
            // 
            // team1Label
            // 
            this.team1Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.team1Label.Location = new System.Drawing.Point(6, 3);
            this.team1Label.Name = "team1Label";
            this.team1Label.Size = new System.Drawing.Size(150, 16);
            this.team1Label.TabIndex = 52;
            this.team1Label.Text = "Team 1";
            this.team1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // team3Label
            // 
            this.team3Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.team3Label.Location = new System.Drawing.Point(354, 3);
            this.team3Label.Name = "team3Label";
            this.team3Label.Size = new System.Drawing.Size(150, 16);
            this.team3Label.TabIndex = 54;
            this.team3Label.Text = "Team 3";
            this.team3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // team2Label
            // 
            this.team2Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.team2Label.Location = new System.Drawing.Point(180, 3);
            this.team2Label.Name = "team2Label";
            this.team2Label.Size = new System.Drawing.Size(150, 16);
            this.team2Label.TabIndex = 53;
            this.team2Label.Text = "Team 2";
            this.team2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // playerControl4
            // 
            this.playerControl4.AllowDrop = true;
            this.playerControl4.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl4.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl4.Location = new System.Drawing.Point(6, 238);
            this.playerControl4.Name = "playerControl4";
            this.playerControl4.PlayerName = "Player Name";
            this.playerControl4.Size = new System.Drawing.Size(150, 56);
            this.playerControl4.Status = "Status";
            this.playerControl4.TabIndex = 31;
            this.playerControl4.TeamGame = true;
            this.playerControl4.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl4.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControlContextMenuStrip
            // 
            this.playerControlContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.renameToolStripMenuItem,
            this.toolStripSeparator7,
            this.dropPlayerToolStripMenuItem});
            this.playerControlContextMenuStrip.Name = "contextMenuStrip";
            this.playerControlContextMenuStrip.Size = new System.Drawing.Size(145, 54);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.renameToolStripMenuItem.Text = "&Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(141, 6);
            // 
            // dropPlayerToolStripMenuItem
            // 
            this.dropPlayerToolStripMenuItem.Name = "dropPlayerToolStripMenuItem";
            this.dropPlayerToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.dropPlayerToolStripMenuItem.Text = "&Drop Player...";
            this.dropPlayerToolStripMenuItem.Click += new System.EventHandler(this.dropPlayerToolStripMenuItem_Click);
            // 
            // playerControl24
            // 
            this.playerControl24.AllowDrop = true;
            this.playerControl24.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl24.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl24.Location = new System.Drawing.Point(354, 524);
            this.playerControl24.Name = "playerControl24";
            this.playerControl24.PlayerName = "Player Name";
            this.playerControl24.Size = new System.Drawing.Size(150, 56);
            this.playerControl24.Status = "Status";
            this.playerControl24.TabIndex = 44;
            this.playerControl24.TeamGame = true;
            this.playerControl24.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl24.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl18
            // 
            this.playerControl18.AllowDrop = true;
            this.playerControl18.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl18.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl18.Location = new System.Drawing.Point(354, 94);
            this.playerControl18.Name = "playerControl18";
            this.playerControl18.PlayerName = "Player Name";
            this.playerControl18.Size = new System.Drawing.Size(150, 56);
            this.playerControl18.Status = "Status";
            this.playerControl18.TabIndex = 50;
            this.playerControl18.TeamGame = true;
            this.playerControl18.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl18.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl15
            // 
            this.playerControl15.AllowDrop = true;
            this.playerControl15.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl15.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl15.Location = new System.Drawing.Point(180, 454);
            this.playerControl15.Name = "playerControl15";
            this.playerControl15.PlayerName = "Player Name";
            this.playerControl15.Size = new System.Drawing.Size(150, 56);
            this.playerControl15.Status = "Status";
            this.playerControl15.TabIndex = 37;
            this.playerControl15.TeamGame = true;
            this.playerControl15.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl15.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl5
            // 
            this.playerControl5.AllowDrop = true;
            this.playerControl5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl5.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl5.Location = new System.Drawing.Point(6, 310);
            this.playerControl5.Name = "playerControl5";
            this.playerControl5.PlayerName = "Player Name";
            this.playerControl5.Size = new System.Drawing.Size(150, 56);
            this.playerControl5.Status = "Status";
            this.playerControl5.TabIndex = 32;
            this.playerControl5.TeamGame = true;
            this.playerControl5.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl5.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl23
            // 
            this.playerControl23.AllowDrop = true;
            this.playerControl23.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl23.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl23.Location = new System.Drawing.Point(354, 454);
            this.playerControl23.Name = "playerControl23";
            this.playerControl23.PlayerName = "Player Name";
            this.playerControl23.Size = new System.Drawing.Size(150, 56);
            this.playerControl23.Status = "Status";
            this.playerControl23.TabIndex = 45;
            this.playerControl23.TeamGame = true;
            this.playerControl23.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl23.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl19
            // 
            this.playerControl19.AllowDrop = true;
            this.playerControl19.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl19.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl19.Location = new System.Drawing.Point(354, 166);
            this.playerControl19.Name = "playerControl19";
            this.playerControl19.PlayerName = "Player Name";
            this.playerControl19.Size = new System.Drawing.Size(150, 56);
            this.playerControl19.Status = "Status";
            this.playerControl19.TabIndex = 49;
            this.playerControl19.TeamGame = true;
            this.playerControl19.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl19.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl16
            // 
            this.playerControl16.AllowDrop = true;
            this.playerControl16.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl16.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl16.Location = new System.Drawing.Point(180, 524);
            this.playerControl16.Name = "playerControl16";
            this.playerControl16.PlayerName = "Player Name";
            this.playerControl16.Size = new System.Drawing.Size(150, 56);
            this.playerControl16.Status = "Status";
            this.playerControl16.TabIndex = 36;
            this.playerControl16.TeamGame = true;
            this.playerControl16.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl16.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl6
            // 
            this.playerControl6.AllowDrop = true;
            this.playerControl6.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl6.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl6.Location = new System.Drawing.Point(6, 382);
            this.playerControl6.Name = "playerControl6";
            this.playerControl6.PlayerName = "Player Name";
            this.playerControl6.Size = new System.Drawing.Size(150, 56);
            this.playerControl6.Status = "Status";
            this.playerControl6.TabIndex = 33;
            this.playerControl6.TeamGame = true;
            this.playerControl6.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl6.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl22
            // 
            this.playerControl22.AllowDrop = true;
            this.playerControl22.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl22.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl22.Location = new System.Drawing.Point(354, 382);
            this.playerControl22.Name = "playerControl22";
            this.playerControl22.PlayerName = "Player Name";
            this.playerControl22.Size = new System.Drawing.Size(150, 56);
            this.playerControl22.Status = "Status";
            this.playerControl22.TabIndex = 46;
            this.playerControl22.TeamGame = true;
            this.playerControl22.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl22.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl20
            // 
            this.playerControl20.AllowDrop = true;
            this.playerControl20.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl20.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl20.Location = new System.Drawing.Point(354, 238);
            this.playerControl20.Name = "playerControl20";
            this.playerControl20.PlayerName = "Player Name";
            this.playerControl20.Size = new System.Drawing.Size(150, 56);
            this.playerControl20.Status = "Status";
            this.playerControl20.TabIndex = 48;
            this.playerControl20.TeamGame = true;
            this.playerControl20.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl20.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl8
            // 
            this.playerControl8.AllowDrop = true;
            this.playerControl8.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl8.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl8.Location = new System.Drawing.Point(6, 524);
            this.playerControl8.Name = "playerControl8";
            this.playerControl8.PlayerName = "Player Name";
            this.playerControl8.Size = new System.Drawing.Size(150, 56);
            this.playerControl8.Status = "Status";
            this.playerControl8.TabIndex = 35;
            this.playerControl8.TeamGame = true;
            this.playerControl8.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl8.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl11
            // 
            this.playerControl11.AllowDrop = true;
            this.playerControl11.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl11.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl11.Location = new System.Drawing.Point(180, 166);
            this.playerControl11.Name = "playerControl11";
            this.playerControl11.PlayerName = "Player Name";
            this.playerControl11.Size = new System.Drawing.Size(150, 56);
            this.playerControl11.Status = "Status";
            this.playerControl11.TabIndex = 41;
            this.playerControl11.TeamGame = true;
            this.playerControl11.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl11.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl1
            // 
            this.playerControl1.AllowDrop = true;
            this.playerControl1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl1.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl1.Location = new System.Drawing.Point(6, 22);
            this.playerControl1.Name = "playerControl1";
            this.playerControl1.PlayerName = "Player Name";
            this.playerControl1.Size = new System.Drawing.Size(150, 56);
            this.playerControl1.Status = "Status";
            this.playerControl1.TabIndex = 27;
            this.playerControl1.TeamGame = true;
            this.playerControl1.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl1.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl12
            // 
            this.playerControl12.AllowDrop = true;
            this.playerControl12.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl12.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl12.Location = new System.Drawing.Point(180, 238);
            this.playerControl12.Name = "playerControl12";
            this.playerControl12.PlayerName = "Player Name";
            this.playerControl12.Size = new System.Drawing.Size(150, 56);
            this.playerControl12.Status = "Status";
            this.playerControl12.TabIndex = 40;
            this.playerControl12.TeamGame = true;
            this.playerControl12.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl12.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl10
            // 
            this.playerControl10.AllowDrop = true;
            this.playerControl10.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl10.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl10.Location = new System.Drawing.Point(180, 94);
            this.playerControl10.Name = "playerControl10";
            this.playerControl10.PlayerName = "Player Name";
            this.playerControl10.Size = new System.Drawing.Size(150, 56);
            this.playerControl10.Status = "Status";
            this.playerControl10.TabIndex = 42;
            this.playerControl10.TeamGame = true;
            this.playerControl10.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl10.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl2
            // 
            this.playerControl2.AllowDrop = true;
            this.playerControl2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl2.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl2.Location = new System.Drawing.Point(6, 94);
            this.playerControl2.Name = "playerControl2";
            this.playerControl2.PlayerName = "Player Name";
            this.playerControl2.Size = new System.Drawing.Size(150, 56);
            this.playerControl2.Status = "Status";
            this.playerControl2.TabIndex = 29;
            this.playerControl2.TeamGame = true;
            this.playerControl2.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl2.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl13
            // 
            this.playerControl13.AllowDrop = true;
            this.playerControl13.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl13.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl13.Location = new System.Drawing.Point(180, 310);
            this.playerControl13.Name = "playerControl13";
            this.playerControl13.PlayerName = "Player Name";
            this.playerControl13.Size = new System.Drawing.Size(150, 56);
            this.playerControl13.Status = "Status";
            this.playerControl13.TabIndex = 39;
            this.playerControl13.TeamGame = true;
            this.playerControl13.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl13.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl3
            // 
            this.playerControl3.AllowDrop = true;
            this.playerControl3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl3.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl3.Location = new System.Drawing.Point(6, 166);
            this.playerControl3.Name = "playerControl3";
            this.playerControl3.PlayerName = "Player Name";
            this.playerControl3.Size = new System.Drawing.Size(150, 56);
            this.playerControl3.Status = "Status";
            this.playerControl3.TabIndex = 30;
            this.playerControl3.TeamGame = true;
            this.playerControl3.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl3.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl9
            // 
            this.playerControl9.AllowDrop = true;
            this.playerControl9.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl9.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl9.Location = new System.Drawing.Point(180, 22);
            this.playerControl9.Name = "playerControl9";
            this.playerControl9.PlayerName = "Player Name";
            this.playerControl9.Size = new System.Drawing.Size(150, 56);
            this.playerControl9.Status = "Status";
            this.playerControl9.TabIndex = 43;
            this.playerControl9.TeamGame = true;
            this.playerControl9.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl9.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl17
            // 
            this.playerControl17.AllowDrop = true;
            this.playerControl17.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl17.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl17.Location = new System.Drawing.Point(354, 22);
            this.playerControl17.Name = "playerControl17";
            this.playerControl17.PlayerName = "Player Name";
            this.playerControl17.Size = new System.Drawing.Size(150, 56);
            this.playerControl17.Status = "Status";
            this.playerControl17.TabIndex = 51;
            this.playerControl17.TeamGame = true;
            this.playerControl17.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl17.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl14
            // 
            this.playerControl14.AllowDrop = true;
            this.playerControl14.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl14.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl14.Location = new System.Drawing.Point(180, 382);
            this.playerControl14.Name = "playerControl14";
            this.playerControl14.PlayerName = "Player Name";
            this.playerControl14.Size = new System.Drawing.Size(150, 56);
            this.playerControl14.Status = "Status";
            this.playerControl14.TabIndex = 38;
            this.playerControl14.TeamGame = true;
            this.playerControl14.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl14.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl7
            // 
            this.playerControl7.AllowDrop = true;
            this.playerControl7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl7.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl7.Location = new System.Drawing.Point(6, 454);
            this.playerControl7.Name = "playerControl7";
            this.playerControl7.PlayerName = "Player Name";
            this.playerControl7.Size = new System.Drawing.Size(150, 56);
            this.playerControl7.Status = "Status";
            this.playerControl7.TabIndex = 34;
            this.playerControl7.TeamGame = true;
            this.playerControl7.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl7.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // playerControl21
            // 
            this.playerControl21.AllowDrop = true;
            this.playerControl21.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.playerControl21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.playerControl21.ContextMenuStrip = this.playerControlContextMenuStrip;
            this.playerControl21.Location = new System.Drawing.Point(354, 310);
            this.playerControl21.Name = "playerControl21";
            this.playerControl21.PlayerName = "Player Name";
            this.playerControl21.Size = new System.Drawing.Size(150, 56);
            this.playerControl21.Status = "Status";
            this.playerControl21.TabIndex = 47;
            this.playerControl21.TeamGame = true;
            this.playerControl21.DragDrop += new System.Windows.Forms.DragEventHandler(this.playerControl_DragDrop);
            this.playerControl21.DragOver += new System.Windows.Forms.DragEventHandler(this.playerControl_DragOver);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 689);
            this.Controls.Add(this.toolStripContainer);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Lazer Swarm Command Center";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Main_KeyChanged);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.gamesAndPlayersTabControl.ResumeLayout(false);
            this.gamesTabPage.ResumeLayout(false);
            this.playersTabPage.ResumeLayout(false);
            this.playerListContextMenuStrip.ResumeLayout(false);
            this.gameTabControl.ResumeLayout(false);
            this.gameRulesTabPage.ResumeLayout(false);
            this.gameRulesTabPage.PerformLayout();
            this.gameRulesTabControl.ResumeLayout(false);
            this.gameTabPage.ResumeLayout(false);
            this.teamsPanel.ResumeLayout(false);
            this.huntOrderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gameLengthNumericUpDownUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameLengthTrackBar)).EndInit();
            this.healthTabPage.ResumeLayout(false);
            this.neutralizePanel.ResumeLayout(false);
            this.shieldButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.healthTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shieldsTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.healthNumericUpDownUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shieldsNumericUpDownUnlimited)).EndInit();
            this.ammoTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reloadsTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megaTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startingAmmoTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reloadsNumericUpDownUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.megaNumericUpDownUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startingAmmoNumericUpDownUnlimited)).EndInit();
            this.taggerTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepTimeoutNumericUpDownUnlimited)).EndInit();
            this.zoneTabPage.ResumeLayout(false);
            this.supplyZonePanel.ResumeLayout(false);
            this.zoneTypePanel.ResumeLayout(false);
            this.gamePlayersTabPage.ResumeLayout(false);
            this.gamePlayersTabPage.PerformLayout();
            this.playerControlContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        #endregion
        
        private System.Windows.Forms.Label teamsLabel;
        private System.Windows.Forms.Label huntThePreyLabel;
        private System.Windows.Forms.Label medicModeLabel;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newGameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newPlayerListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openPlayerListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePlayerListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem savePlayerListAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private Label teamTagsLabel;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem scoreBoardToolStripMenuItem;
        private ToolStrip toolStrip;
        private ToolStripButton newGameToolStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton newPlayerListToolStripButton;
        private ToolStripButton openPlayerListToolStripButton;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton helpToolStripButton;
        private Label shieldButtonLabel;
        private ToolStripMenuItem logToolStripMenuItem;
        private Label neutralizeLabel;
        private Label healthTagsLabel;
        private Label shieldsSecondsLabel;
        private Label supplyZoneLabel;
        private Label startingAmmoRoundsLabel;
        private Label sleepTimeoutMinutesLabel;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ImageList imageList;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem viewHelpToolStripMenuItem;
        private ToolStripMenuItem aboutLazerSwarmToolStripMenuItem;
        private Label zoneTypeLabel;
        private ToolStripMenuItem manageRulePresetsToolStripMenuItem;
        private ToolStripMenuItem closePlayerListToolStripMenuItem;
        private ToolStripContainer toolStripContainer;
        private SplitContainer splitContainer;
        private TabControl gamesAndPlayersTabControl;
        private TabPage gamesTabPage;
        private ListView gamesListView;
        private TabPage playersTabPage;
        private Label gameNameLabel;
        private TabControl gameTabControl;
        private TabPage gameRulesTabPage;
        private TabControl gameRulesTabControl;
        private TabPage gameTabPage;
        private CheckBox huntThePreyCheckBox;
        private Panel teamsPanel;
        private RadioButton threeTeamsRadioButton;
        private RadioButton twoTeamsRadioButton;
        private RadioButton soloRadioButton;
        private Panel huntOrderPanel;
        private Label huntReverseLabel;
        private RadioButton teamTwoHuntsFirstRadioButton;
        private Label huntForwadLabel;
        private RadioButton teamOneHuntsFirstRadioButton;
        private ComboBox gameTypeComboBox;
        private Elnelia.Controls.NumericUpDownUnlimited gameLengthNumericUpDownUnlimited;
        private Label gameLengthMinutesLabel;
        private TrackBar gameLengthTrackBar;
        private TabPage healthTabPage;
        private CheckBox neutralizeCheckBox;
        private Panel neutralizePanel;
        private RadioButton neutralizeTenTagsRadioButton;
        private RadioButton neutralizeOneTagRadioButton;
        private Panel shieldButtonPanel;
        private RadioButton shieldButtonToggleRadioButton;
        private RadioButton shieldButtonHoldRadioButton;
        private TrackBar healthTrackBar;
        private TrackBar shieldsTrackBar;
        private CheckBox teamTagsCheckBox;
        private CheckBox medicModeCheckBox;
        private CheckBox slowTagsCheckBox;
        private Elnelia.Controls.NumericUpDownUnlimited healthNumericUpDownUnlimited;
        private Elnelia.Controls.NumericUpDownUnlimited shieldsNumericUpDownUnlimited;
        private TabPage ammoTabPage;
        private Label megaTagsLabel;
        private Label ammoRoundsLabel;
        private Label automaticReloadLabel;
        private Label allowFullAutoLabel;
        private TrackBar reloadsTrackBar;
        private Label reloadsLabel;
        private Label startingAmmoLabel;
        private CheckBox allowFullAutoCheckBox;
        private CheckBox automaticReloadCheckBox;
        private TrackBar megaTrackBar;
        private TrackBar startingAmmoTrackBar;
        private Elnelia.Controls.NumericUpDownUnlimited reloadsNumericUpDownUnlimited;
        private Elnelia.Controls.NumericUpDownUnlimited megaNumericUpDownUnlimited;
        private Elnelia.Controls.NumericUpDownUnlimited startingAmmoNumericUpDownUnlimited;
        private TabPage taggerTabPage;
        private Label tagReceivedBeaconsLabel;
        private Label proximityBeaconsLabel;
        private Label enhancedBeaconsLabel;
        private TrackBar sleepTimeoutTrackBar;
        private CheckBox enhancedBeaconsCheckBox;
        private CheckBox proximityBeaconsCheckbox;
        private Label sleepTimeoutLabel;
        private CheckBox tagReceivedBeaconsCheckBox;
        private Elnelia.Controls.NumericUpDownUnlimited sleepTimeoutNumericUpDownUnlimited;
        private TabPage zoneTabPage;
        private CheckBox zoneCheckBox;
        private Panel supplyZonePanel;
        private CheckBox refillHealthCheckBox;
        private CheckBox refillAmmoCheckBox;
        private CheckBox refillShieldsCheckBox;
        private CheckBox unneutralizePlayersCheckBox;
        private Panel zoneTypePanel;
        private RadioButton contestedZoneRadioButton;
        private RadioButton supplyZoneRadioButton;
        private Button manageRulePresetsButton;
        private Button startHostingButton;
        private Button savePresetButton;
        private ComboBox presetComboBox;
        private TabPage gamePlayersTabPage;
        private RadioButton team3RadioButton;
        private RadioButton team2RadioButton;
        private RadioButton team1RadioButton;
        private RadioButton automaticRadioButton;
        private ToolStripSeparator toolStripSeparator7;
        private Label nextPlayersTeamLabel;
        private Button addPlayerButton;
        private Button dropAllButton;
        private Button endGameEarlyButton;
        private Button abortGameButton;
        private Button startCountdownButton;
        private Label team1Label;
        private Label team3Label;
        private Label team2Label;
        private Controls.PlayerControl playerControl4;
        private Controls.PlayerControl playerControl24;
        private Controls.PlayerControl playerControl18;
        private Controls.PlayerControl playerControl15;
        private Controls.PlayerControl playerControl5;
        private Controls.PlayerControl playerControl23;
        private Controls.PlayerControl playerControl19;
        private Controls.PlayerControl playerControl16;
        private Controls.PlayerControl playerControl6;
        private Controls.PlayerControl playerControl22;
        private Controls.PlayerControl playerControl20;
        private Controls.PlayerControl playerControl8;
        private Controls.PlayerControl playerControl11;
        private ContextMenuStrip playerControlContextMenuStrip;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripMenuItem dropPlayerToolStripMenuItem;
        private Controls.PlayerControl playerControl1;
        private Controls.PlayerControl playerControl12;
        private Controls.PlayerControl playerControl10;
        private Controls.PlayerControl playerControl2;
        private Controls.PlayerControl playerControl13;
        private Controls.PlayerControl playerControl3;
        private Controls.PlayerControl playerControl9;
        private Controls.PlayerControl playerControl17;
        private Controls.PlayerControl playerControl14;
        private Controls.PlayerControl playerControl7;
        private Controls.PlayerControl playerControl21;
        private ContextMenuStrip playerListContextMenuStrip;
        private ToolStripMenuItem changeNameToolStripMenuItem;
        private ToolStripMenuItem deleteNameToolStripMenuItem;
        private ListView playerListView;
        private ToolStripMenuItem addNameToolStripMenuItem;
        private ToolStripMenuItem assignToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem newPlayerListContextToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem openPlayerListContextToolStripMenuItem;
        private ToolStripMenuItem savePlayerListContextToolStripMenuItem;
        private ToolStripMenuItem savePlayerListAsContextToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripMenuItem closePlayerListContextToolStripMenuItem;
        private ToolStripMenuItem sendTextMessageToolStripMenuItem;
    }
}
