/*
 * A numeric up-down that reserves one step above Maximum as an unlimited setting, drawn as
 * UnlimitedText and reported by Value as UnlimitedValue. Maximum passes max + 1 to the wrapping
 * base, which widens it again when Wrap is on. With the defaults the underlying control runs up to
 * 101: 100 means unlimited, and 101 wraps to the minimum.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elnelia.Controls
{
    public class NumericUpDownUnlimited : NumericUpDownWrap
    {
        private bool _unlimited = true;
        private decimal _actualMaximum;

        public NumericUpDownUnlimited()
        {
            // Applies the declared default, which the designer does not write out.
            Maximum = 99;
        }

        [Category("Appearance"), DefaultValue(true)]
        public bool Unlimited
        {
            get { return _unlimited; }
            set
            {
                _unlimited = value;
                // Re-applies Maximum so the extra step is added or dropped.
                Maximum = _actualMaximum;
            }
        }

        [Category("Data"), DefaultValue(99)]
        public new decimal Maximum
        {
            get { return _actualMaximum; }
            set { base.Maximum = (_actualMaximum = value) + (Unlimited ? 1 : 0); }
        }

        [Category("Appearance"), DefaultValue("Unlimited")]
        public string UnlimitedText { get; set; } = "Unlimited";

        [Category("Appearance")]
        public new decimal Value
        {
            get
            {
                // Example with Maximum 99: an underlying 100 reads as 255, and assigning 255 below
                // stores 100.
                return
                    (Unlimited && (base.Value > _actualMaximum)) ?
                    UnlimitedValue :
                    base.Value;
            }
            set
            {
                base.Value = (Unlimited && (value == UnlimitedValue)) ? _actualMaximum + 1 : value;
            }
        }

        [Category("Data"), DefaultValue(255)]
        public int UnlimitedValue { get; set; } = 255;

        protected override void UpdateEditText()
        {
            if (Unlimited && (base.Value > _actualMaximum))
            {
                try { Text = UnlimitedText; }
                catch (FormatException) { }
            }
            else
                base.UpdateEditText();
        }
    }
}
