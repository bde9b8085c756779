/*
 * Keeps an integer in step between a hex text box and eight checkboxes, one for each bit from 0 to
 * 7. When the text box validates, the checkboxes are set from its value. When a checkbox is
 * toggled, the value is rebuilt from all eight boxes and written back as text. The text box's Text
 * is the only store for the value, so reading Value parses it again. The file also holds two
 * NumericUpDown variants and the hex/decimal text box that the editor uses.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;

namespace LazerSwarm.Controls {
	public class BitFlagEditor : UserControl {
		private IContainer components;
		private CheckBox bit1CheckBox;
		private CheckBox bit2CheckBox;
		private CheckBox bit3CheckBox;
		private CheckBox bit4CheckBox;
		private CheckBox bit5CheckBox;
		private CheckBox bit6CheckBox;
		private CheckBox bit7CheckBox;
		private CheckBox bit8CheckBox;
		private HexTextBox textBox;
		private Panel labelPanel;
		
		public BitFlagEditor() {
			InitializeComponent();
		}
		#region  Properties
		[Category("Appearance"), DefaultValue(true)]
		public bool ShowLabels {
			get {
				return labelPanel.Visible;
			}
			set {
				labelPanel.Visible = value;
			}
		}

		[Category("Data"), DefaultValue("0")]
		public int Value {
			get {
				return textBox.Value;
			}
			// The checkboxes follow an assigned value as they follow a validated one.
			set {
				textBox.Value = value;
				textBox_Validated(this, EventArgs.Empty);
			}
		}
		#endregion
		#region Events
		/// <summary>
		/// Each box is set from one bit: 0x05 checks bit1 and bit3. Each box that flips fires
		/// CheckBox_CheckedChanged, which rewrites the text from the boxes as they stand partway
		/// through. The text matches the low eight bits only after the last flip.
		/// </summary>
		private void textBox_Validated(object sender, EventArgs e) {
			int value = textBox.Value;
			bit1CheckBox.Checked = (value & 1) != 0;
			bit2CheckBox.Checked = (value >> 1 & 1) != 0;
			bit3CheckBox.Checked = (value >> 2 & 1) != 0;
			bit4CheckBox.Checked = (value >> 3 & 1) != 0;
			bit5CheckBox.Checked = (value >> 4 & 1) != 0;
			bit6CheckBox.Checked = (value >> 5 & 1) != 0;
			bit7CheckBox.Checked = (value >> 6 & 1) != 0;
			bit8CheckBox.Checked = (value >> 7 & 1) != 0;
		}
		
		private void CheckBox_CheckedChanged(object sender, EventArgs e) {
			int bit1 = bit1CheckBox.Checked ? 1 : 0;
			int bit2 = bit2CheckBox.Checked ? 1 : 0;
			int bit3 = bit3CheckBox.Checked ? 1 : 0;
			int bit4 = bit4CheckBox.Checked ? 1 : 0;
			int bit5 = bit5CheckBox.Checked ? 1 : 0;
			int bit6 = bit6CheckBox.Checked ? 1 : 0;
			int bit7 = bit7CheckBox.Checked ? 1 : 0;
			int bit8 = bit8CheckBox.Checked ? 1 : 0;
			
			// Rebuilds only bits 0 to 7: with bit8 and bit1 checked this gives 128 | 1 = 129,
			// which shows as 0x81.
			int value = bit8 << 7 | bit7 << 6 | bit6 << 5 | bit5 << 4 | bit4 << 3 | bit3 << 2 | bit2 << 1 | bit1;
			
			// Setting the value changes Text but raises no Validated event, so textBox_Validated
			// does not run and the two handlers do not loop.
			textBox.Value = value;
		}
		#endregion
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			bit1CheckBox = new CheckBox();
			bit2CheckBox = new CheckBox();
			bit3CheckBox = new CheckBox();
			bit4CheckBox = new CheckBox();
			bit5CheckBox = new CheckBox();
			bit6CheckBox = new CheckBox();
			bit7CheckBox = new CheckBox();
			bit8CheckBox = new CheckBox();
			textBox = new HexTextBox();
			labelPanel = new Panel();
			Label bit8Label = new Label();
			Label bit7Label = new Label();
			Label bit6Label = new Label();
			Label bit5Label = new Label();
			Label bit4Label = new Label();
			Label bit3Label = new Label();
			Label bit2Label = new Label();
			Label bit1Label = new Label();
			labelPanel.SuspendLayout();
			SuspendLayout();
			// 
			// bit8Label
			// 
			bit8Label.Location = new Point(0, 0);
			bit8Label.Name = "bit8Label";
			bit8Label.Size = new Size(25, 13);
			bit8Label.TabIndex = 38;
			bit8Label.Text = "128";
			bit8Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit7Label
			// 
			bit7Label.Location = new Point(31, 0);
			bit7Label.Name = "bit7Label";
			bit7Label.Size = new Size(25, 13);
			bit7Label.TabIndex = 39;
			bit7Label.Text = "64";
			bit7Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit6Label
			// 
			bit6Label.Location = new Point(62, 0);
			bit6Label.Name = "bit6Label";
			bit6Label.Size = new Size(25, 13);
			bit6Label.TabIndex = 40;
			bit6Label.Text = "32";
			bit6Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit5Label
			// 
			bit5Label.Location = new Point(93, 0);
			bit5Label.Name = "bit5Label";
			bit5Label.Size = new Size(25, 13);
			bit5Label.TabIndex = 41;
			bit5Label.Text = "16";
			bit5Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit4Label
			// 
			bit4Label.Location = new Point(124, 0);
			bit4Label.Name = "bit4Label";
			bit4Label.Size = new Size(25, 13);
			bit4Label.TabIndex = 42;
			bit4Label.Text = "8";
			bit4Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit3Label
			// 
			bit3Label.Location = new Point(155, 0);
			bit3Label.Name = "bit3Label";
			bit3Label.Size = new Size(25, 13);
			bit3Label.TabIndex = 43;
			bit3Label.Text = "4";
			bit3Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit2Label
			// 
			bit2Label.Location = new Point(186, 0);
			bit2Label.Name = "bit2Label";
			bit2Label.Size = new Size(25, 13);
			bit2Label.TabIndex = 44;
			bit2Label.Text = "2";
			bit2Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit1Label
			// 
			bit1Label.Location = new Point(217, 0);
			bit1Label.Name = "bit1Label";
			bit1Label.Size = new Size(25, 13);
			bit1Label.TabIndex = 45;
			bit1Label.Text = "1";
			bit1Label.TextAlign = ContentAlignment.TopCenter;
			// 
			// bit1CheckBox
			// 
			bit1CheckBox.AutoSize = true;
			bit1CheckBox.Location = new Point(283, 16);
			bit1CheckBox.Name = "bit1CheckBox";
			bit1CheckBox.Size = new Size(15, 14);
			bit1CheckBox.TabIndex = 9;
			bit1CheckBox.UseVisualStyleBackColor = true;
			bit1CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit2CheckBox
			// 
			bit2CheckBox.AutoSize = true;
			bit2CheckBox.Location = new Point(252, 16);
			bit2CheckBox.Name = "bit2CheckBox";
			bit2CheckBox.Size = new Size(15, 14);
			bit2CheckBox.TabIndex = 8;
			bit2CheckBox.UseVisualStyleBackColor = true;
			bit2CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit3CheckBox
			// 
			bit3CheckBox.AutoSize = true;
			bit3CheckBox.Location = new Point(221, 16);
			bit3CheckBox.Name = "bit3CheckBox";
			bit3CheckBox.Size = new Size(15, 14);
			bit3CheckBox.TabIndex = 7;
			bit3CheckBox.UseVisualStyleBackColor = true;
			bit3CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit4CheckBox
			// 
			bit4CheckBox.AutoSize = true;
			bit4CheckBox.Location = new Point(190, 16);
			bit4CheckBox.Name = "bit4CheckBox";
			bit4CheckBox.Size = new Size(15, 14);
			bit4CheckBox.TabIndex = 6;
			bit4CheckBox.UseVisualStyleBackColor = true;
			bit4CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit5CheckBox
			// 
			bit5CheckBox.AutoSize = true;
			bit5CheckBox.Location = new Point(159, 16);
			bit5CheckBox.Name = "bit5CheckBox";
			bit5CheckBox.Size = new Size(15, 14);
			bit5CheckBox.TabIndex = 5;
			bit5CheckBox.UseVisualStyleBackColor = true;
			bit5CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit6CheckBox
			// 
			bit6CheckBox.AutoSize = true;
			bit6CheckBox.Location = new Point(128, 16);
			bit6CheckBox.Name = "bit6CheckBox";
			bit6CheckBox.Size = new Size(15, 14);
			bit6CheckBox.TabIndex = 4;
			bit6CheckBox.UseVisualStyleBackColor = true;
			bit6CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit7CheckBox
			// 
			bit7CheckBox.AutoSize = true;
			bit7CheckBox.Location = new Point(97, 16);
			bit7CheckBox.Name = "bit7CheckBox";
			bit7CheckBox.Size = new Size(15, 14);
			bit7CheckBox.TabIndex = 3;
			bit7CheckBox.UseVisualStyleBackColor = true;
			bit7CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// bit8CheckBox
			// 
			bit8CheckBox.AutoSize = true;
			bit8CheckBox.Location = new Point(66, 16);
			bit8CheckBox.Name = "bit8CheckBox";
			bit8CheckBox.Size = new Size(15, 14);
			bit8CheckBox.TabIndex = 2;
			bit8CheckBox.UseVisualStyleBackColor = true;
			bit8CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
			// 
			// textBox
			// 
			textBox.Hex = true;
			textBox.Location = new Point(0, 13);
			textBox.Name = "textBox";
			textBox.Size = new Size(60, 20);
			textBox.TabIndex = 0;
			textBox.Text = "0x00";
			textBox.Validated += new EventHandler(textBox_Validated);
			// 
			// labelPanel
			// 
			labelPanel.Controls.Add(bit8Label);
			labelPanel.Controls.Add(bit7Label);
			labelPanel.Controls.Add(bit6Label);
			labelPanel.Controls.Add(bit5Label);
			labelPanel.Controls.Add(bit4Label);
			labelPanel.Controls.Add(bit3Label);
			labelPanel.Controls.Add(bit2Label);
			labelPanel.Controls.Add(bit1Label);
			labelPanel.Location = new Point(61, 0);
			labelPanel.Name = "labelPanel";
			labelPanel.Size = new Size(242, 13);
			labelPanel.TabIndex = 1;
			// 
			// BitFlagEditor
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(labelPanel);
			Controls.Add(bit1CheckBox);
			Controls.Add(bit2CheckBox);
			Controls.Add(bit3CheckBox);
			Controls.Add(bit4CheckBox);
			Controls.Add(bit5CheckBox);
			Controls.Add(bit6CheckBox);
			Controls.Add(bit7CheckBox);
			Controls.Add(bit8CheckBox);
			Controls.Add(textBox);
			Name = "BitFlagEditor";
			Size = new Size(303, 33);
			labelPanel.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}
	}
	
	#region NumericUpDownEX
	/// <summary>
	/// Keeps one step above the real maximum as a marker. When the underlying value sits there,
	/// Value reports UnlimitedValue and the edit box shows UnlimitedText.
	/// </summary>
	internal class NumericUpDownUnlimited : NumericUpDownWrap {
		#region Properties
		private decimal _actualMaximum;
		private string _unlimitedText = "Unlimited";
		[Category("Appearance"), DefaultValue("Unlimited")]
		public string UnlimitedText { get { return _unlimitedText; } set { _unlimitedText = value; } }
		
		private int _unlimitedValue = 255;
		[Category("Data"), DefaultValue(255)]
		public int UnlimitedValue { get { return _unlimitedValue; } set { _unlimitedValue = value; } }
		
		[Category("Data")]
		public new decimal Maximum {
			get {
				return _actualMaximum;
			}
			set {
				 // +1 so we can detect this value
				base.Maximum = (_actualMaximum = value) + 1;
			}
		}
		
		[Category("Appearance")]
		public new decimal Value {
			get {
				// Make sure base value doesn't rise above our actual max
				if (base.Value <= _actualMaximum)
					return base.Value;
				else
					return UnlimitedValue;
			}
			set {
				// If they assign the UnlimitedValue, we need to set it to a valid value so we can detect when it changes later
				base.Value = value == UnlimitedValue ? _actualMaximum + 1 : value;
			}
		}
		#endregion
		#region Methods
		protected override void UpdateEditText() {
			if (base.Value > _actualMaximum) {
				try {
					Text = UnlimitedText;
				}
				catch (FormatException) {
				}
			}
			else
				base.UpdateEditText();
		}
		#endregion
	}

	/// <summary>
	/// With Wrap on, the underlying range is widened by one at each end. Stepping past an end lands
	/// on a value just outside the real range, and OnValueChanged moves it to the other end. Values
	/// are also snapped to a multiple of Multiple.
	/// </summary>
	internal class NumericUpDownWrap: NumericUpDown {
		#region Properties
		private bool _wrap = true;
		[Category("Behavior"), DefaultValue(true)]
		public bool Wrap {
			get {
				return _wrap;
			}
			set {
				if (_wrap == value)
					return;
				
				_wrap = value;
				
				// Update value range
				Minimum = _actualMinimum;
				// Setting the properties again reapplies the margin of one (or removes it) for the
				// new Wrap state.
				Maximum = _actualMaximum;
			}
		}
		
		private decimal _multiple = 1;
		[Category("Data"), DefaultValue(1)]
		public decimal Multiple {
			get {
				return _multiple;
			}
			set {
				_multiple = value;
				// The arrows then step by Multiple, and the current value is snapped at once.
				// Multiple must be nonzero, because the remainder checks divide by it.
				Increment = value;
				CheckMultiple();
			}
		}

		private decimal _actualMinimum;
		[Category("Data")]
		public new decimal Minimum {
			get {
				return _actualMinimum;
			}
			set {
				 // -1 so we can detect when user moves outside of range
				base.Minimum = (_actualMinimum = value) - (Wrap ? 1 : 0);
			}
		}
		#endregion
		private decimal _actualMaximum;
		[Category("Data")]
		public new decimal Maximum {
			get {
				return _actualMaximum;
			}
			set {
				base.Maximum = (_actualMaximum = value) + (Wrap ? 1 : 0);
			}
		}
		#region Methods
		protected override void OnValueChanged(EventArgs e) {
			if (Wrap)
				CheckWrap();
			// Wrapping runs first so that snapping works on an in-range value. The Value
			// assignments in both checks re-enter this method, and the recursion stops once the
			// value is in range and already a multiple.
			CheckMultiple();
			
			base.OnValueChanged(e);
		}
		
		private void CheckWrap() {
			// Check for wrap
			if (Value > _actualMaximum) {
				// Minimum 5, Multiple 10: stepping past the maximum gives 5 % 10 = 5, so the value
				// becomes 5 + 10 - 5 = 10, the first multiple at or above the minimum.
				if (_actualMinimum % Multiple == 0)
					// When multiples work out evenly we can just wrap to base
					Value = _actualMinimum;
				else
					// Otherwise wrap in multiple of Multiple
					Value = _actualMinimum + Multiple - _actualMinimum % Multiple;
			}
			else if (Value < _actualMinimum) {
				// Subtract remainder of actual maximum
				Value = _actualMaximum - _actualMaximum % Multiple;
			}
		}
		
		/// <summary>
		/// Value 23, Multiple 5: lower is 20 and upper is 25. Upper is nearer (2 against 3), so the
		/// value becomes 25. A tie goes to the lower step, and a step outside the real range is
		/// never chosen.
		/// </summary>
		private void CheckMultiple() {
			// Check for increment of other than Multiple (tracking from an original value that was changed for a Multiple)
			// Skip if it's alread a Multiple (implies other logic has already dealt with it)
			if (Value % Multiple == 0)
				return;
			
			// Rewind to nearest even step
			decimal lowerValue = Value - Value % Multiple;
			
			// Advance to next even step
			decimal upperValue = Value + Multiple - (Value % Multiple);
			
			// Cancel if there is no other option
			if (lowerValue < _actualMinimum && upperValue > _actualMaximum)
				return;
			
			// Advance if user has hit that limit
			if (upperValue > _actualMaximum) {
				Value = lowerValue;
				return;
			}
			else if (lowerValue < _actualMinimum) {
				Value = upperValue;
				return;
			}
			
			// Otherwise round to nearest Multiple
			if (upperValue - Value < Value - lowerValue)
				Value = upperValue;
			else
				Value = lowerValue;
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// Holds an integer as text, either in decimal or as 0x-prefixed hex chosen by Hex. Text that
	/// does not parse reads as 0, and focus stays in the box on validation.
	/// </summary>
	internal class HexTextBox: TextBox {
		private bool _hex;
		[Category("Behavior"), DefaultValue(false)]
		public bool Hex {
			get {
				return _hex;
			}
			set {
				if (_hex == value)
					return;
				
				// Convert between hex and dec features
				try {
					// The conversion uses the old mode before _hex flips: hex text becomes
					// decimal, and decimal becomes hex. Text that cannot be parsed is cleared.
					Text = _hex ? HexToDecString(this.Text) : DecToHex(this.Text);
				}
				catch (Exception) {
					Text = "";
				}
				
				_hex = value;
			}
		}
		
		[Category("Data"), DefaultValue(0)]
		public int Value {
			get {
				try {
					// Blank or malformed text reads as 0 instead of throwing.
					return Hex ? HexToDec(this.Text) : int.Parse(this.Text);
				}
				catch (Exception) {
					return 0;
				}
			}
			set {
				// Hex output has at least two uppercase digits: 10 gives "0x0A" and 300 gives
				// "0x12C".
				Text = Hex ? DecToHex(value) : value.ToString(CultureInfo.CurrentCulture);
			}
		}
		
		public HexTextBox() {
			// Starts with formatted text, so the box is never blank at first.
			Value = 0;
		}
		
		/// <summary>
		/// Reformats in the current mode; in hex, plain digits read as hex: "10" becomes 0x10.
		/// Cancel keeps focus here until the text parses.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e) {
			// Catch invalid entries and reformat assigned value
			try {
				// Handles hex entries (with 0x) as well as plain entries (hex isn't standalone property)
				Value = Hex ? HexToDec(Text) : int.Parse(Text);
			}
			catch (Exception) {
				// Disallow invalid entries
				e.Cancel = true;
			}
			
			base.OnValidating(e);
		}
		
		/// <summary>
		/// The prefix is optional and its case does not matter: "0x1f" and "1F" both give 31. A
		/// bare "0x" or blank text gives 0.
		/// </summary>
		private static int HexToDec(string hexValue) {
			hexValue = hexValue.Trim();
			
			if (hexValue.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
				hexValue = hexValue.Substring(2);
			if (string.IsNullOrEmpty(hexValue))
				hexValue = "0";
			
			return int.Parse(hexValue, NumberStyles.HexNumber);
		}
		
		private static string HexToDecString(string hexValue) {
			return HexToDec(hexValue).ToString(CultureInfo.CurrentCulture);
		}
		
		private static string DecToHex(int decValue) {
			return string.Format(CultureInfo.CurrentCulture, "0x{0:X2}", decValue);
		}
		
		private static string DecToHex(string decValue) {
			return DecToHex(int.Parse(decValue));
		}
	}
}
