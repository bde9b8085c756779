namespace Elnelia.Controls
{
    partial class BitFlagEditor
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bit1CheckBox = new System.Windows.Forms.CheckBox();
            this.bit2CheckBox = new System.Windows.Forms.CheckBox();
            this.bit3CheckBox = new System.Windows.Forms.CheckBox();
            this.bit4CheckBox = new System.Windows.Forms.CheckBox();
            this.bit5CheckBox = new System.Windows.Forms.CheckBox();
            this.bit6CheckBox = new System.Windows.Forms.CheckBox();
            this.bit7CheckBox = new System.Windows.Forms.CheckBox();
            this.bit8CheckBox = new System.Windows.Forms.CheckBox();
            this.textBox = new Elnelia.Controls.HexTextBox();
            this.labelPanel = new System.Windows.Forms.Panel();
            System.Windows.Forms.Label bit8Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit7Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit6Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit5Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit4Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit3Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit2Label = new System.Windows.Forms.Label();
            System.Windows.Forms.Label bit1Label = new System.Windows.Forms.Label();
            this.labelPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bit8Label
            // 
            bit8Label.Location = new System.Drawing.Point(0, 0);
            bit8Label.Name = "bit8Label";
            bit8Label.Size = new System.Drawing.Size(25, 13);
            bit8Label.TabIndex = 38;
            bit8Label.Text = "128";
            bit8Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit7Label
            // 
            bit7Label.Location = new System.Drawing.Point(31, 0);
            bit7Label.Name = "bit7Label";
            bit7Label.Size = new System.Drawing.Size(25, 13);
            bit7Label.TabIndex = 39;
            bit7Label.Text = "64";
            bit7Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit6Label
            // 
            bit6Label.Location = new System.Drawing.Point(62, 0);
            bit6Label.Name = "bit6Label";
            bit6Label.Size = new System.Drawing.Size(25, 13);
            bit6Label.TabIndex = 40;
            bit6Label.Text = "32";
            bit6Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit5Label
            // 
            bit5Label.Location = new System.Drawing.Point(93, 0);
            bit5Label.Name = "bit5Label";
            bit5Label.Size = new System.Drawing.Size(25, 13);
            bit5Label.TabIndex = 41;
            bit5Label.Text = "16";
            bit5Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit4Label
            // 
            bit4Label.Location = new System.Drawing.Point(124, 0);
            bit4Label.Name = "bit4Label";
            bit4Label.Size = new System.Drawing.Size(25, 13);
            bit4Label.TabIndex = 42;
            bit4Label.Text = "8";
            bit4Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit3Label
            // 
            bit3Label.Location = new System.Drawing.Point(155, 0);
            bit3Label.Name = "bit3Label";
            bit3Label.Size = new System.Drawing.Size(25, 13);
            bit3Label.TabIndex = 43;
            bit3Label.Text = "4";
            bit3Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit2Label
            // 
            bit2Label.Location = new System.Drawing.Point(186, 0);
            bit2Label.Name = "bit2Label";
            bit2Label.Size = new System.Drawing.Size(25, 13);
            bit2Label.TabIndex = 44;
            bit2Label.Text = "2";
            bit2Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit1Label
            // 
            bit1Label.Location = new System.Drawing.Point(217, 0);
            bit1Label.Name = "bit1Label";
            bit1Label.Size = new System.Drawing.Size(25, 13);
            bit1Label.TabIndex = 45;
            bit1Label.Text = "1";
            bit1Label.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // bit1CheckBox
            // 
            this.bit1CheckBox.AutoSize = true;
            this.bit1CheckBox.Location = new System.Drawing.Point(283, 16);
            this.bit1CheckBox.Name = "bit1CheckBox";
            this.bit1CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit1CheckBox.TabIndex = 9;
            this.bit1CheckBox.UseVisualStyleBackColor = true;
            this.bit1CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit2CheckBox
            // 
            this.bit2CheckBox.AutoSize = true;
            this.bit2CheckBox.Location = new System.Drawing.Point(252, 16);
            this.bit2CheckBox.Name = "bit2CheckBox";
            this.bit2CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit2CheckBox.TabIndex = 8;
            this.bit2CheckBox.UseVisualStyleBackColor = true;
            this.bit2CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit3CheckBox
            // 
            this.bit3CheckBox.AutoSize = true;
            this.bit3CheckBox.Location = new System.Drawing.Point(221, 16);
            this.bit3CheckBox.Name = "bit3CheckBox";
            this.bit3CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit3CheckBox.TabIndex = 7;
            this.bit3CheckBox.UseVisualStyleBackColor = true;
            this.bit3CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit4CheckBox
            // 
            this.bit4CheckBox.AutoSize = true;
            this.bit4CheckBox.Location = new System.Drawing.Point(190, 16);
            this.bit4CheckBox.Name = "bit4CheckBox";
            this.bit4CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit4CheckBox.TabIndex = 6;
            this.bit4CheckBox.UseVisualStyleBackColor = true;
            this.bit4CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit5CheckBox
            // 
            this.bit5CheckBox.AutoSize = true;
            this.bit5CheckBox.Location = new System.Drawing.Point(159, 16);
            this.bit5CheckBox.Name = "bit5CheckBox";
            this.bit5CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit5CheckBox.TabIndex = 5;
            this.bit5CheckBox.UseVisualStyleBackColor = true;
            this.bit5CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit6CheckBox
            // 
            this.bit6CheckBox.AutoSize = true;
            this.bit6CheckBox.Location = new System.Drawing.Point(128, 16);
            this.bit6CheckBox.Name = "bit6CheckBox";
            this.bit6CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit6CheckBox.TabIndex = 4;
            this.bit6CheckBox.UseVisualStyleBackColor = true;
            this.bit6CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit7CheckBox
            // 
            this.bit7CheckBox.AutoSize = true;
            this.bit7CheckBox.Location = new System.Drawing.Point(97, 16);
            this.bit7CheckBox.Name = "bit7CheckBox";
            this.bit7CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit7CheckBox.TabIndex = 3;
            this.bit7CheckBox.UseVisualStyleBackColor = true;
            this.bit7CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // bit8CheckBox
            // 
            this.bit8CheckBox.AutoSize = true;
            this.bit8CheckBox.Location = new System.Drawing.Point(66, 16);
            this.bit8CheckBox.Name = "bit8CheckBox";
            this.bit8CheckBox.Size = new System.Drawing.Size(15, 14);
            this.bit8CheckBox.TabIndex = 2;
            this.bit8CheckBox.UseVisualStyleBackColor = true;
            this.bit8CheckBox.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // textBox
            // 
            this.textBox.Hex = true;
            this.textBox.Location = new System.Drawing.Point(0, 13);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(60, 20);
            this.textBox.TabIndex = 0;
            this.textBox.Text = "0x00";
            this.textBox.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelPanel
            // 
            this.labelPanel.Controls.Add(bit8Label);
            this.labelPanel.Controls.Add(bit7Label);
            this.labelPanel.Controls.Add(bit6Label);
            this.labelPanel.Controls.Add(bit5Label);
            this.labelPanel.Controls.Add(bit4Label);
            this.labelPanel.Controls.Add(bit3Label);
            this.labelPanel.Controls.Add(bit2Label);
            this.labelPanel.Controls.Add(bit1Label);
            this.labelPanel.Location = new System.Drawing.Point(61, 0);
            this.labelPanel.Name = "labelPanel";
            this.labelPanel.Size = new System.Drawing.Size(242, 13);
            this.labelPanel.TabIndex = 1;
            // 
            // BitFlagEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelPanel);
            this.Controls.Add(this.bit1CheckBox);
            this.Controls.Add(this.bit2CheckBox);
            this.Controls.Add(this.bit3CheckBox);
            this.Controls.Add(this.bit4CheckBox);
            this.Controls.Add(this.bit5CheckBox);
            this.Controls.Add(this.bit6CheckBox);
            this.Controls.Add(this.bit7CheckBox);
            this.Controls.Add(this.bit8CheckBox);
            this.Controls.Add(this.textBox);
            this.Name = "BitFlagEditor";
            this.Size = new System.Drawing.Size(303, 33);
            this.labelPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.HexTextBox textBox;
        private System.Windows.Forms.CheckBox bit8CheckBox;
        private System.Windows.Forms.CheckBox bit7CheckBox;
        private System.Windows.Forms.CheckBox bit6CheckBox;
        private System.Windows.Forms.CheckBox bit5CheckBox;
        private System.Windows.Forms.CheckBox bit4CheckBox;
        private System.Windows.Forms.CheckBox bit3CheckBox;
        private System.Windows.Forms.CheckBox bit2CheckBox;
        private System.Windows.Forms.CheckBox bit1CheckBox;
        private System.Windows.Forms.Panel labelPanel;
    }
}
