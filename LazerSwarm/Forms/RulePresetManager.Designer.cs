namespace LazerSwarm.Forms
{
    partial class RulePresetManager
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
            this.presetsListView = new System.Windows.Forms.ListView();
            this.renameButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // presetsListView
            //
            this.presetsListView.HideSelection = false;
            this.presetsListView.LabelEdit = true;
            this.presetsListView.Location = new System.Drawing.Point(12, 12);
            this.presetsListView.MultiSelect = false;
            this.presetsListView.Name = "presetsListView";
            this.presetsListView.Size = new System.Drawing.Size(260, 180);
            this.presetsListView.View = System.Windows.Forms.View.List;
            this.presetsListView.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.presetsListView_AfterLabelEdit);
            //
            // renameButton
            //
            this.renameButton.Location = new System.Drawing.Point(12, 198);
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new System.Drawing.Size(75, 23);
            this.renameButton.Text = "&Rename";
            this.renameButton.UseVisualStyleBackColor = true;
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            //
            // deleteButton
            //
            this.deleteButton.Location = new System.Drawing.Point(93, 198);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(75, 23);
            this.deleteButton.Text = "&Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            //
            // closeButton
            //
            this.closeButton.Location = new System.Drawing.Point(197, 198);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            //
            // RulePresetManager
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.renameButton);
            this.Controls.Add(this.presetsListView);
            this.ClientSize = new System.Drawing.Size(284, 233);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Rule Presets";
            this.CancelButton = this.closeButton;
            this.Name = "RulePresetManager";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView presetsListView;
        private System.Windows.Forms.Button renameButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button closeButton;
    }
}
