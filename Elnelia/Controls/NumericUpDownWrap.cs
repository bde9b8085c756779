/*
 * A numeric up-down that wraps from one end of its range to the other and keeps Value on a
 * multiple of Multiple. With Wrap on, Minimum and Maximum widen the underlying range by one on
 * each side. Stepping onto that extra value fires OnValueChanged, which jumps to the far end and
 * then snaps to an allowed multiple.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Elnelia.Controls
{
    public class NumericUpDownWrap : NumericUpDown
    {
        private bool _wrap = true;
        private decimal _multiple = 1;
        private decimal _actualMinimum = 1;
        private decimal _actualMaximum = 99;

        [Category("Behavior"), DefaultValue(true)]
        public bool Wrap
        {
            get { return _wrap; }
            set
            {
                if (_wrap == value)
                    return;

                _wrap = value;
                Minimum = _actualMinimum;
                Maximum = _actualMaximum;
            }
        }

        [Category("Data"), DefaultValue(1)]
        public decimal Multiple
        {
            get { return _multiple; }
            set
            {
                // Increment follows Multiple so the arrows step between multiples. A zero Multiple
                // makes the % in CheckMultiple throw.
                _multiple = Increment = value;
                CheckMultiple();
            }
        }

        [Category("Data"), DefaultValue(1)]
        public new decimal Minimum
        {
            get { return _actualMinimum; }
            set { base.Minimum = (_actualMinimum = value) - (Wrap ? 1 : 0); }
        }

        [Category("Data"), DefaultValue(99)]
        public new decimal Maximum
        {
            get { return _actualMaximum; }
            set { base.Maximum = (_actualMaximum = value) + (Wrap ? 1 : 0); }
        }

        protected override void OnValueChanged(System.EventArgs e)
        {
            if (Wrap)
                CheckWrap();

            CheckMultiple();

            // Setting Value inside the checks re-enters this method, so a wrap raises ValueChanged
            // twice, each time with the final value.
            base.OnValueChanged(e);
        }

        private void CheckWrap()
        {
            if (Value > _actualMaximum)
            {
                // Example: with range 1 to 99 and Multiple 5, overflow wraps to 1 + 5 - 1 = 5 and
                // underflow to 99 - 4 = 95.
                if (_actualMinimum % Multiple == 0)
                    Value = _actualMinimum;
                else
                    Value = _actualMinimum + Multiple - (_actualMinimum % Multiple);
            }
            else if (Value < _actualMinimum)
                Value = _actualMaximum - (_actualMaximum % Multiple);
        }

        private void CheckMultiple()
        {
            if (Value % Multiple == 0)
                return;

            var value1 = Value - (Value % Multiple);
            var value2 = Value + Multiple - (Value % Multiple);

            if ((value1 < _actualMinimum) && (value2 > _actualMaximum))
                return;

            if (value2 > _actualMaximum)
                Value = value1;
            else if (value1 < _actualMinimum)
                Value = value2;
            else
            {
                // The nearer multiple wins and a tie goes down: with Multiple 5, 7 becomes 5 and 8
                // becomes 10. If neither multiple lies in range, the value is left alone.
                if ((value2 - Value) < (Value - value1))
                    Value = value2;
                else
                    Value = value1;
            }
        }
    }
}
