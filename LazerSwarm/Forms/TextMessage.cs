/*
 * Dialog for typing a short text message: at most ten characters, letters forced to upper case,
 * limited to digits, letters, space and a few punctuation marks. KeyPress blocks other typed
 * characters, and TextChanged strips them from pasted text. OK sets DialogResult.OK and closes;
 * Cancel closes through the button's DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;

namespace LazerSwarm.Forms {
	public class TextMessage : Form {
		private IContainer components;
		private Button cancelButton;
		private Button okButton;
		private TextBox textMessageTextBox;
		
		public TextMessage() {
			InitializeComponent();
		}
		
		public string Message {
			get { return textMessageTextBox.Text; }
			set { textMessageTextBox.Text = value; }
		}
		
		private void textMessageTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			// Allow control characters
			if (Char.IsControl(e.KeyChar))
				return;
			
			// Allow TT text characters
			if (Regex.IsMatch(e.KeyChar.ToString(CultureInfo.CurrentCulture), @"[0-9a-zA-Z !\-\.:\?_~]"))
				return;
			
			// Reject all other characters
			e.Handled = true;
		}
		
		private void textMessageTextBox_TextChanged(object sender, EventArgs e) {
			// Strip out illegal characters (for paste operations)
			textMessageTextBox.Text = Regex.Replace(textMessageTextBox.Text, @"[^0-9a-zA-Z !\-\.:\?_~]", string.Empty);
		}
		
		private void okButton_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.OK;
			Close();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			cancelButton = new Button();
			okButton = new Button();
			textMessageTextBox = new TextBox();
			Label textMessageLabel = new Label();
			SuspendLayout();
			// 
			// textMessageLabel
			// 
			textMessageLabel.AutoSize = true;
			textMessageLabel.Location = new Point(12, 22);
			textMessageLabel.Name = "textMessageLabel";
			textMessageLabel.Size = new Size(77, 13);
			textMessageLabel.TabIndex = 0;
			textMessageLabel.Text = "&Text Message:";
			// 
			// cancelButton
			// 
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Location = new Point(158, 77);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new Size(75, 23);
			cancelButton.TabIndex = 4;
			cancelButton.Text = "&Cancel";
			cancelButton.UseVisualStyleBackColor = true;
			// 
			// okButton
			// 
			okButton.Location = new Point(75, 77);
			okButton.Name = "okButton";
			okButton.Size = new Size(75, 23);
			okButton.TabIndex = 3;
			okButton.Text = "&OK";
			okButton.UseVisualStyleBackColor = true;
			okButton.Click += new EventHandler(okButton_Click);
			// 
			// textMessageTextBox
			// 
			textMessageTextBox.CharacterCasing = CharacterCasing.Upper;
			textMessageTextBox.Location = new Point(12, 38);
			textMessageTextBox.MaxLength = 10;
			textMessageTextBox.Name = "textMessageTextBox";
			textMessageTextBox.Size = new Size(221, 20);
			textMessageTextBox.TabIndex = 1;
			textMessageTextBox.TextChanged += new EventHandler(textMessageTextBox_TextChanged);
			textMessageTextBox.KeyPress += new KeyPressEventHandler(textMessageTextBox_KeyPress);
			// 
			// TextMessage
			// 
			AcceptButton = okButton;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			ClientSize = new Size(245, 112);
			Controls.Add(textMessageTextBox);
			Controls.Add(okButton);
			Controls.Add(cancelButton);
			Controls.Add(textMessageLabel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "TextMessage";
			StartPosition = FormStartPosition.CenterParent;
			Text = "Send Text Message";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
