namespace LazerSwarm.Forms
{
    partial class HideGameModes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hideLabel = new System.Windows.Forms.Label();
            this.gameModesCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // hideLabel
            //
            this.hideLabel.AutoSize = true;
            this.hideLabel.Location = new System.Drawing.Point(12, 9);
            this.hideLabel.Name = "hideLabel";
            this.hideLabel.Text = "Check the game types to hide from the game type list:";
            //
            // gameModesCheckedListBox
            //
            this.gameModesCheckedListBox.CheckOnClick = true;
            this.gameModesCheckedListBox.Location = new System.Drawing.Point(12, 28);
            this.gameModesCheckedListBox.Name = "gameModesCheckedListBox";
            this.gameModesCheckedListBox.Size = new System.Drawing.Size(260, 124);
            this.gameModesCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.gameModesCheckedListBox_ItemCheck);
            //
            // noteLabel
            //
            this.noteLabel.Location = new System.Drawing.Point(12, 158);
            this.noteLabel.Name = "noteLabel";
            this.noteLabel.Size = new System.Drawing.Size(260, 28);
            this.noteLabel.Text = "At least one game type stays visible. The change applies at the next start.";
            //
            // okButton
            //
            this.okButton.Location = new System.Drawing.Point(116, 192);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            // cancelButton
            //
            this.cancelButton.Location = new System.Drawing.Point(197, 192);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //
            // HideGameModes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.noteLabel);
            this.Controls.Add(this.gameModesCheckedListBox);
            this.Controls.Add(this.hideLabel);
            this.ClientSize = new System.Drawing.Size(284, 227);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hide Game Modes";
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.Name = "HideGameModes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label hideLabel;
        private System.Windows.Forms.CheckedListBox gameModesCheckedListBox;
        private System.Windows.Forms.Label noteLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
