namespace LazerSwarm.Forms
{
  partial class SendMessage
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.flagsLabel = new System.Windows.Forms.Label();
      this.closeButton = new System.Windows.Forms.Button();
      this.textMessageTextBox = new System.Windows.Forms.TextBox();
      this.tagGroupBox = new System.Windows.Forms.GroupBox();
      this.gameIDLabel = new System.Windows.Forms.Label();
      this.gameIDHexTextBox = new Elnelia.Controls.HexTextBox();
      this.tagTypePanel = new System.Windows.Forms.Panel();
      this.standardRadioButton = new System.Windows.Forms.RadioButton();
      this.specialRadioButton = new System.Windows.Forms.RadioButton();
      this.sendTagButton = new System.Windows.Forms.Button();
      this.bitFlagEditor = new Elnelia.Controls.BitFlagEditor();
      this.strengthNumericUpDown = new Elnelia.Controls.NumericUpDownWrap();
      this.playerComboBox = new System.Windows.Forms.ComboBox();
      this.zoneBeaconsGroupBox = new System.Windows.Forms.GroupBox();
      this.sendBeaconsCheckBox = new System.Windows.Forms.CheckBox();
      this.teamPanel = new System.Windows.Forms.Panel();
      this.teamOneRadioButton = new System.Windows.Forms.RadioButton();
      this.teamThreeRadioButton = new System.Windows.Forms.RadioButton();
      this.teamTwoRadioButton = new System.Windows.Forms.RadioButton();
      this.neutralRadioButton = new System.Windows.Forms.RadioButton();
      this.teamLabel = new System.Windows.Forms.Label();
      this.zoneTypePanel = new System.Windows.Forms.Panel();
      this.contestedZoneRadioButton = new System.Windows.Forms.RadioButton();
      this.supplyZoneRadioButton = new System.Windows.Forms.RadioButton();
      this.zoneTypeLabel = new System.Windows.Forms.Label();
      this.textMessageGroupBox = new System.Windows.Forms.GroupBox();
      this.sendTextMessageButton = new System.Windows.Forms.Button();
      System.Windows.Forms.Label messageLabel = new System.Windows.Forms.Label();
      System.Windows.Forms.Label playerLabel = new System.Windows.Forms.Label();
      System.Windows.Forms.Label strengthLabel = new System.Windows.Forms.Label();
      System.Windows.Forms.Label tagsLabel = new System.Windows.Forms.Label();
      System.Windows.Forms.Label sendBeaconsLabel = new System.Windows.Forms.Label();
      System.Windows.Forms.Label tagTypeLabel = new System.Windows.Forms.Label();
      this.tagGroupBox.SuspendLayout();
      this.tagTypePanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.strengthNumericUpDown)).BeginInit();
      this.zoneBeaconsGroupBox.SuspendLayout();
      this.teamPanel.SuspendLayout();
      this.zoneTypePanel.SuspendLayout();
      this.textMessageGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // messageLabel
      // 
      messageLabel.Location = new System.Drawing.Point(6, 35);
      messageLabel.Name = "messageLabel";
      messageLabel.Size = new System.Drawing.Size(94, 13);
      messageLabel.TabIndex = 0;
      messageLabel.Text = "&Message:";
      messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // playerLabel
      // 
      playerLabel.Location = new System.Drawing.Point(6, 35);
      playerLabel.Name = "playerLabel";
      playerLabel.Size = new System.Drawing.Size(94, 13);
      playerLabel.TabIndex = 0;
      playerLabel.Text = "Player:";
      playerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // strengthLabel
      // 
      strengthLabel.Location = new System.Drawing.Point(6, 116);
      strengthLabel.Name = "strengthLabel";
      strengthLabel.Size = new System.Drawing.Size(94, 13);
      strengthLabel.TabIndex = 4;
      strengthLabel.Text = "Strength:";
      strengthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tagsLabel
      // 
      tagsLabel.AutoSize = true;
      tagsLabel.Location = new System.Drawing.Point(173, 116);
      tagsLabel.Name = "tagsLabel";
      tagsLabel.Size = new System.Drawing.Size(31, 13);
      tagsLabel.TabIndex = 6;
      tagsLabel.Text = "Tags";
      // 
      // sendBeaconsLabel
      // 
      sendBeaconsLabel.Location = new System.Drawing.Point(6, 95);
      sendBeaconsLabel.Name = "sendBeaconsLabel";
      sendBeaconsLabel.Size = new System.Drawing.Size(94, 13);
      sendBeaconsLabel.TabIndex = 0;
      sendBeaconsLabel.Text = "Send:";
      sendBeaconsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tagTypeLabel
      // 
      tagTypeLabel.Location = new System.Drawing.Point(6, 77);
      tagTypeLabel.Name = "tagTypeLabel";
      tagTypeLabel.Size = new System.Drawing.Size(94, 13);
      tagTypeLabel.TabIndex = 3;
      tagTypeLabel.Text = "Type:";
      tagTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // flagsLabel
      // 
      this.flagsLabel.Location = new System.Drawing.Point(6, 156);
      this.flagsLabel.Name = "flagsLabel";
      this.flagsLabel.Size = new System.Drawing.Size(94, 13);
      this.flagsLabel.TabIndex = 7;
      this.flagsLabel.Text = "Flags:";
      this.flagsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // closeButton
      // 
      this.closeButton.Location = new System.Drawing.Point(453, 475);
      this.closeButton.Name = "closeButton";
      this.closeButton.Size = new System.Drawing.Size(78, 23);
      this.closeButton.TabIndex = 0;
      this.closeButton.Text = "&Close";
      this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
      // 
      // textMessageTextBox
      // 
      this.textMessageTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.textMessageTextBox.Location = new System.Drawing.Point(106, 32);
      this.textMessageTextBox.MaxLength = 10;
      this.textMessageTextBox.Name = "textMessageTextBox";
      this.textMessageTextBox.Size = new System.Drawing.Size(303, 20);
      this.textMessageTextBox.TabIndex = 1;
      this.textMessageTextBox.TextChanged += new System.EventHandler(this.textMessageTextBox_TextChanged);
      this.textMessageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMessageTextBox_KeyPress);
      // 
      // tagGroupBox
      // 
      this.tagGroupBox.Controls.Add(this.gameIDLabel);
      this.tagGroupBox.Controls.Add(this.gameIDHexTextBox);
      this.tagGroupBox.Controls.Add(this.tagTypePanel);
      this.tagGroupBox.Controls.Add(tagTypeLabel);
      this.tagGroupBox.Controls.Add(this.flagsLabel);
      this.tagGroupBox.Controls.Add(this.sendTagButton);
      this.tagGroupBox.Controls.Add(playerLabel);
      this.tagGroupBox.Controls.Add(this.bitFlagEditor);
      this.tagGroupBox.Controls.Add(tagsLabel);
      this.tagGroupBox.Controls.Add(strengthLabel);
      this.tagGroupBox.Controls.Add(this.strengthNumericUpDown);
      this.tagGroupBox.Controls.Add(this.playerComboBox);
      this.tagGroupBox.Location = new System.Drawing.Point(12, 12);
      this.tagGroupBox.Name = "tagGroupBox";
      this.tagGroupBox.Size = new System.Drawing.Size(519, 200);
      this.tagGroupBox.TabIndex = 1;
      this.tagGroupBox.TabStop = false;
      this.tagGroupBox.Text = "Send Tag";
      // 
      // gameIDLabel
      // 
      this.gameIDLabel.Location = new System.Drawing.Point(249, 116);
      this.gameIDLabel.Name = "gameIDLabel";
      this.gameIDLabel.Size = new System.Drawing.Size(94, 13);
      this.gameIDLabel.TabIndex = 10;
      this.gameIDLabel.Text = "Game ID:";
      this.gameIDLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // gameIDHexTextBox
      // 
      this.gameIDHexTextBox.Hex = true;
      this.gameIDHexTextBox.Location = new System.Drawing.Point(350, 113);
      this.gameIDHexTextBox.Name = "gameIDHexTextBox";
      this.gameIDHexTextBox.Size = new System.Drawing.Size(60, 20);
      this.gameIDHexTextBox.TabIndex = 9;
      this.gameIDHexTextBox.Text = "0x00";
      this.gameIDHexTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.gameIDHexTextBox_Validating);
      // 
      // tagTypePanel
      // 
      this.tagTypePanel.Controls.Add(this.standardRadioButton);
      this.tagTypePanel.Controls.Add(this.specialRadioButton);
      this.tagTypePanel.Location = new System.Drawing.Point(106, 72);
      this.tagTypePanel.Name = "tagTypePanel";
      this.tagTypePanel.Size = new System.Drawing.Size(303, 23);
      this.tagTypePanel.TabIndex = 6;
      // 
      // standardRadioButton
      // 
      this.standardRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.standardRadioButton.Location = new System.Drawing.Point(0, 0);
      this.standardRadioButton.Name = "standardRadioButton";
      this.standardRadioButton.Size = new System.Drawing.Size(149, 23);
      this.standardRadioButton.TabIndex = 0;
      this.standardRadioButton.Text = "Standard Tag";
      this.standardRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.standardRadioButton.UseVisualStyleBackColor = true;
      this.standardRadioButton.CheckedChanged += new System.EventHandler(this.tagTypeRadioButton_CheckedChanged);
      // 
      // specialRadioButton
      // 
      this.specialRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.specialRadioButton.Location = new System.Drawing.Point(155, 0);
      this.specialRadioButton.Name = "specialRadioButton";
      this.specialRadioButton.Size = new System.Drawing.Size(149, 23);
      this.specialRadioButton.TabIndex = 1;
      this.specialRadioButton.TabStop = true;
      this.specialRadioButton.Text = "Special Attack";
      this.specialRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.specialRadioButton.UseVisualStyleBackColor = true;
      this.specialRadioButton.CheckedChanged += new System.EventHandler(this.tagTypeRadioButton_CheckedChanged);
      // 
      // sendTagButton
      // 
      this.sendTagButton.Location = new System.Drawing.Point(416, 31);
      this.sendTagButton.Name = "sendTagButton";
      this.sendTagButton.Size = new System.Drawing.Size(78, 23);
      this.sendTagButton.TabIndex = 2;
      this.sendTagButton.Text = "&Send";
      this.sendTagButton.UseVisualStyleBackColor = true;
      this.sendTagButton.Click += new System.EventHandler(this.sendTagButton_Click);
      // 
      // bitFlagEditor
      // 
      this.bitFlagEditor.Location = new System.Drawing.Point(107, 140);
      this.bitFlagEditor.Name = "bitFlagEditor";
      this.bitFlagEditor.Size = new System.Drawing.Size(303, 33);
      this.bitFlagEditor.TabIndex = 8;
      this.bitFlagEditor.Value = 0;
      // 
      // strengthNumericUpDown
      // 
      this.strengthNumericUpDown.Location = new System.Drawing.Point(107, 114);
      this.strengthNumericUpDown.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.strengthNumericUpDown.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.strengthNumericUpDown.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.strengthNumericUpDown.Name = "strengthNumericUpDown";
      this.strengthNumericUpDown.Size = new System.Drawing.Size(60, 20);
      this.strengthNumericUpDown.TabIndex = 5;
      // 
      // playerComboBox
      // 
      this.playerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.playerComboBox.FormattingEnabled = true;
      this.playerComboBox.Location = new System.Drawing.Point(107, 32);
      this.playerComboBox.Name = "playerComboBox";
      this.playerComboBox.Size = new System.Drawing.Size(302, 21);
      this.playerComboBox.TabIndex = 1;
      // 
      // zoneBeaconsGroupBox
      // 
      this.zoneBeaconsGroupBox.Controls.Add(this.sendBeaconsCheckBox);
      this.zoneBeaconsGroupBox.Controls.Add(sendBeaconsLabel);
      this.zoneBeaconsGroupBox.Controls.Add(this.teamPanel);
      this.zoneBeaconsGroupBox.Controls.Add(this.teamLabel);
      this.zoneBeaconsGroupBox.Controls.Add(this.zoneTypePanel);
      this.zoneBeaconsGroupBox.Controls.Add(this.zoneTypeLabel);
      this.zoneBeaconsGroupBox.Location = new System.Drawing.Point(12, 330);
      this.zoneBeaconsGroupBox.Name = "zoneBeaconsGroupBox";
      this.zoneBeaconsGroupBox.Size = new System.Drawing.Size(519, 139);
      this.zoneBeaconsGroupBox.TabIndex = 3;
      this.zoneBeaconsGroupBox.TabStop = false;
      this.zoneBeaconsGroupBox.Text = "Send Zone Beacons";
      // 
      // sendBeaconsCheckBox
      // 
      this.sendBeaconsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
      this.sendBeaconsCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.sendBeaconsCheckBox.Location = new System.Drawing.Point(106, 90);
      this.sendBeaconsCheckBox.Name = "sendBeaconsCheckBox";
      this.sendBeaconsCheckBox.Size = new System.Drawing.Size(78, 23);
      this.sendBeaconsCheckBox.TabIndex = 1;
      this.sendBeaconsCheckBox.Text = "Off";
      this.sendBeaconsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.sendBeaconsCheckBox.UseVisualStyleBackColor = true;
      this.sendBeaconsCheckBox.CheckedChanged += new System.EventHandler(this.sendBeaconsCheckBox_CheckedChanged);
      // 
      // teamPanel
      // 
      this.teamPanel.Controls.Add(this.teamOneRadioButton);
      this.teamPanel.Controls.Add(this.teamThreeRadioButton);
      this.teamPanel.Controls.Add(this.teamTwoRadioButton);
      this.teamPanel.Controls.Add(this.neutralRadioButton);
      this.teamPanel.Location = new System.Drawing.Point(106, 61);
      this.teamPanel.Name = "teamPanel";
      this.teamPanel.Size = new System.Drawing.Size(330, 23);
      this.teamPanel.TabIndex = 40;
      // 
      // teamOneRadioButton
      // 
      this.teamOneRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.teamOneRadioButton.Location = new System.Drawing.Point(84, 0);
      this.teamOneRadioButton.Name = "teamOneRadioButton";
      this.teamOneRadioButton.Size = new System.Drawing.Size(78, 23);
      this.teamOneRadioButton.TabIndex = 3;
      this.teamOneRadioButton.TabStop = true;
      this.teamOneRadioButton.Text = "Team 1";
      this.teamOneRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.teamOneRadioButton.UseVisualStyleBackColor = true;
      this.teamOneRadioButton.CheckedChanged += new System.EventHandler(this.teamRadioButton_CheckedChanged);
      // 
      // teamThreeRadioButton
      // 
      this.teamThreeRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.teamThreeRadioButton.Location = new System.Drawing.Point(252, 0);
      this.teamThreeRadioButton.Name = "teamThreeRadioButton";
      this.teamThreeRadioButton.Size = new System.Drawing.Size(78, 23);
      this.teamThreeRadioButton.TabIndex = 2;
      this.teamThreeRadioButton.TabStop = true;
      this.teamThreeRadioButton.Text = "Team 3";
      this.teamThreeRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.teamThreeRadioButton.UseVisualStyleBackColor = true;
      this.teamThreeRadioButton.CheckedChanged += new System.EventHandler(this.teamRadioButton_CheckedChanged);
      // 
      // teamTwoRadioButton
      // 
      this.teamTwoRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.teamTwoRadioButton.Location = new System.Drawing.Point(168, 0);
      this.teamTwoRadioButton.Name = "teamTwoRadioButton";
      this.teamTwoRadioButton.Size = new System.Drawing.Size(78, 23);
      this.teamTwoRadioButton.TabIndex = 1;
      this.teamTwoRadioButton.TabStop = true;
      this.teamTwoRadioButton.Text = "Team 2";
      this.teamTwoRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.teamTwoRadioButton.UseVisualStyleBackColor = true;
      this.teamTwoRadioButton.CheckedChanged += new System.EventHandler(this.teamRadioButton_CheckedChanged);
      // 
      // neutralRadioButton
      // 
      this.neutralRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
      this.neutralRadioButton.Location = new System.Drawing.Point(0, 0);
      this.neutralRadioButton.Name = "neutralRadioButton";
      this.neutralRadioButton.Size = new System.Drawing.Size(78, 23);
      this.neutralRadioButton.TabIndex = 0;
      this.neutralRadioButton.TabStop = true;
      this.neutralRadioButton.Text = "Neutral";
      this.neutralRadioButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.neutralRadioButton.UseVisualStyleBackColor = true;
      this.neutralRadioButton.CheckedChanged += new System.EventHandler(this.teamRadioButton_CheckedChanged);
      // 
      // teamLabel
      // 
      this.teamLabel.Location = new System.Drawing.Point(6, 66);
      this.teamLabel.Name = "teamLabel";
      this.teamLabel.Size = new System.Drawing.Size(94, 13);
      this.teamLabel.TabIndex = 3;
      this.teamLabel.Text = "Team:";
      this.teamLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // zoneTypePanel
      // 
      this.zoneTypePanel.Controls.Add(this.contestedZoneRadioButton);
      this.zoneTypePanel.Controls.Add(this.supplyZoneRadioButton);
      this.zoneTypePanel.Location = new System.Drawing.Point(106, 32);
      this.zoneTypePanel.Name = "zoneTypePanel";
      this.zoneTypePanel.Size = new System.Drawing.Size(162, 23);
      this.zoneTypePanel.TabIndex = 52;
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
      this.contestedZoneRadioButton.CheckedChanged += new System.EventHandler(this.zoneTypeRadioButton_CheckedChanged);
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
      this.supplyZoneRadioButton.CheckedChanged += new System.EventHandler(this.zoneTypeRadioButton_CheckedChanged);
      // 
      // zoneTypeLabel
      // 
      this.zoneTypeLabel.Location = new System.Drawing.Point(6, 37);
      this.zoneTypeLabel.Name = "zoneTypeLabel";
      this.zoneTypeLabel.Size = new System.Drawing.Size(94, 13);
      this.zoneTypeLabel.TabIndex = 2;
      this.zoneTypeLabel.Text = "Zone Type:";
      this.zoneTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // textMessageGroupBox
      // 
      this.textMessageGroupBox.Controls.Add(this.sendTextMessageButton);
      this.textMessageGroupBox.Controls.Add(messageLabel);
      this.textMessageGroupBox.Controls.Add(this.textMessageTextBox);
      this.textMessageGroupBox.Location = new System.Drawing.Point(12, 231);
      this.textMessageGroupBox.Name = "textMessageGroupBox";
      this.textMessageGroupBox.Size = new System.Drawing.Size(519, 80);
      this.textMessageGroupBox.TabIndex = 2;
      this.textMessageGroupBox.TabStop = false;
      this.textMessageGroupBox.Text = "Send Text Message";
      // 
      // sendTextMessageButton
      // 
      this.sendTextMessageButton.Location = new System.Drawing.Point(416, 30);
      this.sendTextMessageButton.Name = "sendTextMessageButton";
      this.sendTextMessageButton.Size = new System.Drawing.Size(78, 23);
      this.sendTextMessageButton.TabIndex = 2;
      this.sendTextMessageButton.Text = "&Send";
      this.sendTextMessageButton.UseVisualStyleBackColor = true;
      this.sendTextMessageButton.Click += new System.EventHandler(this.sendTextMessageButton_Click);
      // 
      // SendMessage
      // 
      this.AcceptButton = this.closeButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(543, 510);
      this.Controls.Add(this.textMessageGroupBox);
      this.Controls.Add(this.zoneBeaconsGroupBox);
      this.Controls.Add(this.tagGroupBox);
      this.Controls.Add(this.closeButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SendMessage";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Send Tags, Beacons, and Messages";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SendMessage_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SendMessage_FormClosed);
      this.tagGroupBox.ResumeLayout(false);
      this.tagGroupBox.PerformLayout();
      this.tagTypePanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.strengthNumericUpDown)).EndInit();
      this.zoneBeaconsGroupBox.ResumeLayout(false);
      this.teamPanel.ResumeLayout(false);
      this.zoneTypePanel.ResumeLayout(false);
      this.textMessageGroupBox.ResumeLayout(false);
      this.textMessageGroupBox.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button closeButton;
    private System.Windows.Forms.TextBox textMessageTextBox;
    private System.Windows.Forms.GroupBox tagGroupBox;
    private Elnelia.Controls.BitFlagEditor bitFlagEditor;
    private Elnelia.Controls.NumericUpDownWrap strengthNumericUpDown;
    private System.Windows.Forms.RadioButton specialRadioButton;
    private System.Windows.Forms.RadioButton standardRadioButton;
    private System.Windows.Forms.ComboBox playerComboBox;
    private System.Windows.Forms.GroupBox zoneBeaconsGroupBox;
    private System.Windows.Forms.GroupBox textMessageGroupBox;
    private System.Windows.Forms.Button sendTextMessageButton;
    private System.Windows.Forms.Button sendTagButton;
    private System.Windows.Forms.Panel zoneTypePanel;
    private System.Windows.Forms.RadioButton contestedZoneRadioButton;
    private System.Windows.Forms.RadioButton supplyZoneRadioButton;
    private System.Windows.Forms.Label zoneTypeLabel;
    private System.Windows.Forms.Panel teamPanel;
    private System.Windows.Forms.RadioButton teamThreeRadioButton;
    private System.Windows.Forms.RadioButton teamTwoRadioButton;
    private System.Windows.Forms.RadioButton neutralRadioButton;
    private System.Windows.Forms.Label teamLabel;
    private System.Windows.Forms.CheckBox sendBeaconsCheckBox;
    private System.Windows.Forms.Panel tagTypePanel;
    private System.Windows.Forms.Label flagsLabel;
    private Elnelia.Controls.HexTextBox gameIDHexTextBox;
    private System.Windows.Forms.Label gameIDLabel;
    private System.Windows.Forms.RadioButton teamOneRadioButton;
  }
}
