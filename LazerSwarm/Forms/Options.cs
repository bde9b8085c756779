/*
 * Options dialog that exposes its controls as properties: a caller fills the lists and current
 * values before showing the form and reads them back afterwards. The designer wires the OK and
 * Cancel buttons to the dialog result. The display picker works only while the separate-display
 * box is checked, and the game-modes button opens a nested modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LazerSwarm.Forms
{
    public partial class Options : Form
    {
        public Options()
        {
            InitializeComponent();
        }

        public string[] SerialPorts
        {
            get
            {
                // The items are copied into an object array and then turned into strings with
                // ToString.
                object[] items = new object[serialPortComboBox.Items.Count];
                serialPortComboBox.Items.CopyTo(items, 0);
                return Array.ConvertAll<object, string>(
                    items,
                    x => x.ToString()
                );
            }
            set
            {
                // AddRange takes an object array, so the strings are copied into one first.
                // Clearing first replaces the list instead of appending to it.
                object[] items = new object[value.Length];
                value.CopyTo(items, 0);
                serialPortComboBox.Items.Clear();
                serialPortComboBox.Items.AddRange(items);
            }
        }

        public string SerialPort
        {
            get
            {
                return serialPortComboBox.Text;
            }
            set
            {
                // On a DropDownList combo box this only selects a matching item, so set
                // SerialPorts first.
                serialPortComboBox.Text = value;
            }
        }

        public bool ScoreBoardUseDisplay
        {
            get
            {
                return ScoreBoardUseDisplayCheckBox.Checked;
            }
            set
            {
                ScoreBoardUseDisplayCheckBox.Checked = value;
            }
        }

        public string[] ScoreBoardDisplays
        {
            get
            {
                object[] items = new object[ScoreBoardDisplayComboBox.Items.Count];
                ScoreBoardDisplayComboBox.Items.CopyTo(items, 0);
                return Array.ConvertAll<object, string>(
                    items,
                    x => x.ToString()
                );
            }
            set
            {
                object[] items = new object[value.Length];
                value.CopyTo(items, 0);
                ScoreBoardDisplayComboBox.Items.Clear();
                ScoreBoardDisplayComboBox.Items.AddRange(items);
            }
        }

        public int ScoreBoardDisplay
        {
            get
            {
                // This is -1 when no display is selected.
                return ScoreBoardDisplayComboBox.SelectedIndex;
            }
            set
            {
                // The index must be -1 or within the current list, so assign ScoreBoardDisplays
                // before this.
                ScoreBoardDisplayComboBox.SelectedIndex = value;
            }
        }

        public int CountdownSeconds
        {
            get
            {
                // The designer limits the control to 10 through 30. The cast drops any fraction.
                return (int)countdownSecondsNumericUpDownWrap.Value;
            }
            set
            {
                countdownSecondsNumericUpDownWrap.Value = value;
            }
        }

        private void ScoreBoardUseDisplayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both controls start disabled in the designer, which matches an unchecked box.
            // Setting ScoreBoardUseDisplay also raises this handler.
            ScoreBoardDisplayLabel.Enabled = ScoreBoardUseDisplayCheckBox.Checked;
            ScoreBoardDisplayComboBox.Enabled = ScoreBoardUseDisplayCheckBox.Checked;
        }

        private void hideGameModesButton_Click(object sender, EventArgs e)
        {
            // The using block disposes the nested dialog once it closes.
            using (HideGameModes hideGameModes = new HideGameModes())
                hideGameModes.ShowDialog();
        }
    }
}
