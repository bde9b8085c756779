using System;
using System.Linq;
using System.Windows.Forms;
using LazerSwarm.Properties;
using LazerTagHostLibrary;

namespace LazerSwarm.Forms
{
	/// <summary>
	/// Chooses the game types to hide from the main window's game type list. The choice is kept in
	/// the settings and applied at the next start.
	/// </summary>
	public partial class HideGameModes : Form
	{
		public HideGameModes()
		{
			InitializeComponent();
			var hidden = Settings.Default.HiddenGameModes.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
			foreach (var gameType in GameTypes.All().OrderBy(gameType => gameType.SortOrder))
			{
				gameModesCheckedListBox.Items.Add(gameType, hidden.Contains(gameType.ShortName));
			}
		}

		private void gameModesCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// At least one game type stays visible.
			if (e.NewValue == CheckState.Checked && gameModesCheckedListBox.CheckedItems.Count >= gameModesCheckedListBox.Items.Count - 1)
			{
				e.NewValue = CheckState.Unchecked;
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Settings.Default.HiddenGameModes = string.Join("|", gameModesCheckedListBox.CheckedItems.Cast<GameTypeInfo>().Select(gameType => gameType.ShortName));
			Settings.Default.Save();
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
