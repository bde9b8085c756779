/*
 * Dialog whose PlayerName property reads and writes the name text box directly.
 */
using System.Windows.Forms;

namespace LazerSwarm.Forms
{
	public partial class RenamePlayer : Form
	{
		public RenamePlayer()
		{
			InitializeComponent();
		}

		public string PlayerName
		{
			get { return playerNameTextBox.Text; }
			set { playerNameTextBox.Text = value; }
		}
	}
}
