/*
 * A text box holding one integer, shown in decimal or, in hex mode, as "0x" followed by at least
 * two uppercase hex digits. Value parses the text in the current mode and falls back to 0 on bad
 * text, and validation rewrites good text in that normalized form.
 */
using System;
using Elnelia.Logging;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Elnelia.Controls
{
    public class HexTextBox : TextBox
    {
        private bool _hex;

        public HexTextBox()
        {
            Value = 0;
        }

        [Category("Behavior"), DefaultValue(false)]
        public bool Hex
        {
            get { return _hex; }
            set
            {
                if (_hex == value)
                    return;

                // _hex still holds the old mode here, so the text is converted from it: decimal
                // "31" becomes "0x1F", and hex "0x1F" becomes "31". Text that will not parse is
                // cleared.
                try { Text = _hex ? HexToDecString(Text) : DecToHex(Text); }
                catch (Exception) { Text = ""; }

                _hex = value;
            }
        }

        [Category("Data"), DefaultValue(0)]
        public int Value
        {
            get
            {
                // Empty text reads as 0 in both modes: HexToDec turns it into "0", and in decimal
                // Int32.Parse fails into the catch.
                try { return Hex ? HexToDec(Text) : Int32.Parse(Text); }
                catch (Exception) { return 0; }
            }
            set { Text = Hex ? DecToHex(value) : value.ToString(CultureInfo.CurrentCulture); }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Normalizes the text in the current mode, so in hex "ff" becomes "0xFF" and "5" becomes
            // "0x05". Bad text cancels validation, which keeps focus in the box.
            try { Value = Hex ? HexToDec(Text) : Int32.Parse(Text); }
            catch (Exception) { e.Cancel = true; }

            base.OnValidating(e);
        }

        private static int HexToDec(string hexValue)
        {
            hexValue = hexValue.Trim();

            // The prefix is optional and matched in any case, so "0X1f", "1f" and " 0x1F " all
            // give 31.
            if (hexValue.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
                hexValue = hexValue.Substring(2);

            if (string.IsNullOrEmpty(hexValue))
                hexValue = "0";

            return Int32.Parse(hexValue, NumberStyles.HexNumber);
        }

        private static string HexToDecString(string hexValue)
        {
            return HexToDec(hexValue).ToString(CultureInfo.CurrentCulture);
        }

        private static string DecToHex(int decValue)
        {
            return string.Format("0x{0:X2}", decValue);
        }

        private static string DecToHex(string decValue)
        {
            return DecToHex(Int32.Parse(decValue));
        }
    }
}
