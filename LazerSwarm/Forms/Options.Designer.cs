namespace LazerSwarm.Forms
{
    partial class Options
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
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.serialPortLabel = new System.Windows.Forms.Label();
            this.serialPortComboBox = new System.Windows.Forms.ComboBox();
            this.ScoreBoardUseDisplayCheckBox = new System.Windows.Forms.CheckBox();
            this.ScoreBoardDisplayComboBox = new System.Windows.Forms.ComboBox();
            this.ScoreBoardDisplayLabel = new System.Windows.Forms.Label();
            this.countdownLabel = new System.Windows.Forms.Label();
            this.countdownSecondsLabel = new System.Windows.Forms.Label();
            this.hideLtarUnsupportedGameRulesCheckBox = new System.Windows.Forms.CheckBox();
            this.hideGameModesButton = new System.Windows.Forms.Button();
            this.countdownSecondsNumericUpDownWrap = new Elnelia.Controls.NumericUpDownWrap();
            ((System.ComponentModel.ISupportInitialize)(this.countdownSecondsNumericUpDownWrap)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(232, 277);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 8;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(313, 277);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 9;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // serialPortLabel
            // 
            this.serialPortLabel.AutoSize = true;
            this.serialPortLabel.Location = new System.Drawing.Point(32, 38);
            this.serialPortLabel.Name = "serialPortLabel";
            this.serialPortLabel.Size = new System.Drawing.Size(58, 13);
            this.serialPortLabel.TabIndex = 0;
            this.serialPortLabel.Text = "Serial &Port:";
            this.serialPortLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // serialPortComboBox
            // 
            this.serialPortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serialPortComboBox.FormattingEnabled = true;
            this.serialPortComboBox.Location = new System.Drawing.Point(96, 35);
            this.serialPortComboBox.Name = "serialPortComboBox";
            this.serialPortComboBox.Size = new System.Drawing.Size(113, 21);
            this.serialPortComboBox.TabIndex = 1;
            // 
            // ScoreBoardUseDisplayCheckBox
            // 
            this.ScoreBoardUseDisplayCheckBox.AutoSize = true;
            this.ScoreBoardUseDisplayCheckBox.Location = new System.Drawing.Point(96, 91);
            this.ScoreBoardUseDisplayCheckBox.Name = "ScoreBoardUseDisplayCheckBox";
            this.ScoreBoardUseDisplayCheckBox.Size = new System.Drawing.Size(225, 17);
            this.ScoreBoardUseDisplayCheckBox.TabIndex = 2;
            this.ScoreBoardUseDisplayCheckBox.Text = "&Use a separate display for the score board";
            this.ScoreBoardUseDisplayCheckBox.UseVisualStyleBackColor = true;
            this.ScoreBoardUseDisplayCheckBox.CheckedChanged += new System.EventHandler(this.ScoreBoardUseDisplayCheckBox_CheckedChanged);
            // 
            // ScoreBoardDisplayComboBox
            // 
            this.ScoreBoardDisplayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ScoreBoardDisplayComboBox.Enabled = false;
            this.ScoreBoardDisplayComboBox.FormattingEnabled = true;
            this.ScoreBoardDisplayComboBox.Location = new System.Drawing.Point(96, 114);
            this.ScoreBoardDisplayComboBox.Name = "ScoreBoardDisplayComboBox";
            this.ScoreBoardDisplayComboBox.Size = new System.Drawing.Size(113, 21);
            this.ScoreBoardDisplayComboBox.TabIndex = 4;
            // 
            // ScoreBoardDisplayLabel
            // 
            this.ScoreBoardDisplayLabel.AutoSize = true;
            this.ScoreBoardDisplayLabel.Enabled = false;
            this.ScoreBoardDisplayLabel.Location = new System.Drawing.Point(46, 117);
            this.ScoreBoardDisplayLabel.Name = "ScoreBoardDisplayLabel";
            this.ScoreBoardDisplayLabel.Size = new System.Drawing.Size(44, 13);
            this.ScoreBoardDisplayLabel.TabIndex = 3;
            this.ScoreBoardDisplayLabel.Text = "&Display:";
            this.ScoreBoardDisplayLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // countdownLabel
            // 
            this.countdownLabel.AutoSize = true;
            this.countdownLabel.Location = new System.Drawing.Point(26, 172);
            this.countdownLabel.Name = "countdownLabel";
            this.countdownLabel.Size = new System.Drawing.Size(64, 13);
            this.countdownLabel.TabIndex = 5;
            this.countdownLabel.Text = "Coun&tdown:";
            this.countdownLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // countdownSecondsLabel
            // 
            this.countdownSecondsLabel.AutoSize = true;
            this.countdownSecondsLabel.Location = new System.Drawing.Point(162, 172);
            this.countdownSecondsLabel.Name = "countdownSecondsLabel";
            this.countdownSecondsLabel.Size = new System.Drawing.Size(47, 13);
            this.countdownSecondsLabel.TabIndex = 7;
            this.countdownSecondsLabel.Text = "seconds";
            // 
            // hideLtarUnsupportedGameRulesCheckBox
            // 
            this.hideLtarUnsupportedGameRulesCheckBox.AutoSize = true;
            this.hideLtarUnsupportedGameRulesCheckBox.Location = new System.Drawing.Point(96, 225);
            this.hideLtarUnsupportedGameRulesCheckBox.Name = "hideLtarUnsupportedGameRulesCheckBox";
            this.hideLtarUnsupportedGameRulesCheckBox.Size = new System.Drawing.Size(292, 17);
            this.hideLtarUnsupportedGameRulesCheckBox.TabIndex = 10;
            this.hideLtarUnsupportedGameRulesCheckBox.Text = "Hide game &rules that are not supported by LTAR taggers";
            this.hideLtarUnsupportedGameRulesCheckBox.UseVisualStyleBackColor = true;
            this.hideLtarUnsupportedGameRulesCheckBox.Visible = false;
            // 
            // hideGameModesButton
            // 
            this.hideGameModesButton.Location = new System.Drawing.Point(12, 277);
            this.hideGameModesButton.Name = "hideGameModesButton";
            this.hideGameModesButton.Size = new System.Drawing.Size(125, 23);
            this.hideGameModesButton.TabIndex = 11;
            this.hideGameModesButton.Text = "Hide Game &Modes";
            this.hideGameModesButton.UseVisualStyleBackColor = true;
            this.hideGameModesButton.Click += new System.EventHandler(this.hideGameModesButton_Click);
            // 
            // countdownSecondsNumericUpDownWrap
            // 
            this.countdownSecondsNumericUpDownWrap.Location = new System.Drawing.Point(96, 170);
            this.countdownSecondsNumericUpDownWrap.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.countdownSecondsNumericUpDownWrap.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.countdownSecondsNumericUpDownWrap.Multiple = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countdownSecondsNumericUpDownWrap.Name = "countdownSecondsNumericUpDownWrap";
            this.countdownSecondsNumericUpDownWrap.Size = new System.Drawing.Size(60, 20);
            this.countdownSecondsNumericUpDownWrap.TabIndex = 6;
            this.countdownSecondsNumericUpDownWrap.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // Options
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(400, 312);
            this.Controls.Add(this.hideGameModesButton);
            this.Controls.Add(this.hideLtarUnsupportedGameRulesCheckBox);
            this.Controls.Add(this.countdownSecondsLabel);
            this.Controls.Add(this.countdownLabel);
            this.Controls.Add(this.countdownSecondsNumericUpDownWrap);
            this.Controls.Add(this.ScoreBoardDisplayLabel);
            this.Controls.Add(this.ScoreBoardDisplayComboBox);
            this.Controls.Add(this.ScoreBoardUseDisplayCheckBox);
            this.Controls.Add(this.serialPortComboBox);
            this.Controls.Add(this.serialPortLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.countdownSecondsNumericUpDownWrap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label serialPortLabel;
        private System.Windows.Forms.ComboBox serialPortComboBox;
        private System.Windows.Forms.CheckBox ScoreBoardUseDisplayCheckBox;
        private System.Windows.Forms.ComboBox ScoreBoardDisplayComboBox;
        private System.Windows.Forms.Label ScoreBoardDisplayLabel;
        private Elnelia.Controls.NumericUpDownWrap countdownSecondsNumericUpDownWrap;
        private System.Windows.Forms.Label countdownLabel;
        private System.Windows.Forms.Label countdownSecondsLabel;
        private System.Windows.Forms.CheckBox hideLtarUnsupportedGameRulesCheckBox;
        private System.Windows.Forms.Button hideGameModesButton;
    }
}
