/*
 * Lists the saved rule preset names, sorted, and lets the user rename one by editing its label in
 * place or delete one after a yes/no prompt. A blank or unchanged label cancels the edit, and a
 * failed rename is logged, shown and reverted. Delete reloads the names from the folder.
 */
using System;
using System.Windows.Forms;
using Elnelia.Logging;

namespace LazerSwarm.Forms
{
	/// <summary>
	/// Lists the saved rule presets to rename or delete them.
	/// </summary>
	public partial class RulePresetManager : Form
	{
		public RulePresetManager()
		{
			InitializeComponent();
			LoadPresets();
		}

		private void LoadPresets()
		{
			presetsListView.Items.Clear();
			foreach (var name in RulePresetSerializer.GetRulePresets(true))
			{
				presetsListView.Items.Add(name);
			}
		}

		private void renameButton_Click(object sender, EventArgs e)
		{
			if (presetsListView.SelectedItems.Count != 1) return;
			presetsListView.SelectedItems[0].BeginEdit();
		}

		private void presetsListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
		{
			// Items[e.Item] still holds the old text here, because the list view applies e.Label
			// only after this handler and only if the edit is not cancelled.
			var oldName = presetsListView.Items[e.Item].Text;
			if (string.IsNullOrWhiteSpace(e.Label) || e.Label == oldName)
			{
				e.CancelEdit = true;
				return;
			}
			try
			{
				RulePresetSerializer.Rename(oldName, e.Label);
			}
			catch (Exception exception)
			{
				Log.Add("RulePresetSerializer.Rename() failed.", exception);
				MessageBox.Show(this, string.Format("Could not rename the rule preset.\n\n{0}", exception.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.CancelEdit = true;
			}
		}

		private void deleteButton_Click(object sender, EventArgs e)
		{
			if (presetsListView.SelectedItems.Count != 1) return;
			var name = presetsListView.SelectedItems[0].Text;
			if (MessageBox.Show(this, string.Format("Are you sure you want to delete the rule preset {0}?", name), Application.ProductName,
			                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			RulePresetSerializer.Delete(name);
			LoadPresets();
		}
	}
}
