/*
 * Edits a value through a hex text box and eight checkboxes, one per bit from 1 to 128, keeping
 * the two in step. Validating or assigning the text pushes its low eight bits into the boxes, and
 * any box change rebuilds the value from all eight and writes it back to the text box.
 */
using System;
using Elnelia.Logging;
using System.ComponentModel;
using System.Windows.Forms;

namespace Elnelia.Controls
{
    public partial class BitFlagEditor : UserControl
    {
        public BitFlagEditor()
        {
            InitializeComponent();
        }

        [Category("Appearance"), DefaultValue(true)]
        public bool ShowLabels
        {
            get { return labelPanel.Visible; }
            set { labelPanel.Visible = value; }
        }

        [Category("Data"), DefaultValue("0")]
        public int Value
        {
            get { return textBox.Value; }
            // The checkboxes follow an assigned value as they follow a validated one.
            set
            {
                textBox.Value = value;
                textBox_Validated(this, EventArgs.Empty);
            }
        }

        private void textBox_Validated(object sender, EventArgs e)
        {
            // Read once before the loop because each Checked assignment below fires
            // CheckBox_CheckedChanged, which rewrites the text box from the boxes set so far;
            // re-reading textBox.Value midway would lose the later bits.
            int value = textBox.Value;

            bit1CheckBox.Checked = (value & 0x01) != 0;
            bit2CheckBox.Checked = ((value >> 1) & 0x01) != 0;
            bit3CheckBox.Checked = ((value >> 2) & 0x01) != 0;
            bit4CheckBox.Checked = ((value >> 3) & 0x01) != 0;
            bit5CheckBox.Checked = ((value >> 4) & 0x01) != 0;
            bit6CheckBox.Checked = ((value >> 5) & 0x01) != 0;
            bit7CheckBox.Checked = ((value >> 6) & 0x01) != 0;
            bit8CheckBox.Checked = ((value >> 7) & 0x01) != 0;
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int bit1 = bit1CheckBox.Checked ? 0x01 : 0;
            int bit2 = bit2CheckBox.Checked ? 0x02 : 0;
            int bit3 = bit3CheckBox.Checked ? 0x04 : 0;
            int bit4 = bit4CheckBox.Checked ? 0x08 : 0;
            int bit5 = bit5CheckBox.Checked ? 0x10 : 0;
            int bit6 = bit6CheckBox.Checked ? 0x20 : 0;
            int bit7 = bit7CheckBox.Checked ? 0x40 : 0;
            int bit8 = bit8CheckBox.Checked ? 0x80 : 0;

            // Only these eight bits survive a box change, so text 0x1FF with box 1 unchecked
            // becomes 0xFE. Example: boxes 128, 4 and 1 checked give 0x80 | 0x04 | 0x01 = 133,
            // shown as "0x85".
            int value = bit8 | bit7 | bit6 | bit5 | bit4 | bit3 | bit2 | bit1;

            textBox.Value = value;
        }
    }
}
