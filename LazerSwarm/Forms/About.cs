/*
 * Fills the About dialog's name and version labels from the application's product details, after
 * InitializeComponent has created them.
 */
using System.Windows.Forms;

namespace LazerSwarm.Forms
{
	public partial class About : Form
	{
		public About()
		{
			InitializeComponent();
			productLabel.Text = Application.ProductName;
			versionLabel.Text = string.Format("Version {0}", Application.ProductVersion);
		}
	}
}
