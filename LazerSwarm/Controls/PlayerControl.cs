using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LazerSwarm.LazerTag;

namespace LazerSwarm.Controls
{
	/// <summary>
	/// One player slot of the players page: the slot's player ID (in team or solo form), the
	/// player's name and status.
	/// </summary>
	public partial class PlayerControl : UserControl
	{
		private PlayerID _playerID;
		private bool _teamGame;
		private string _playerName = "";
		private string _status = "";

		public PlayerControl()
		{
			InitializeComponent();
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public PlayerID PlayerID
		{
			get { return _playerID; }
			set
			{
				_playerID = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue("")]
		public string PlayerName
		{
			get { return _playerName; }
			set
			{
				_playerName = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue("")]
		public string Status
		{
			get { return _status; }
			set
			{
				_status = value;
				Invalidate();
			}
		}

		[Category("Appearance"), DefaultValue(false)]
		public bool TeamGame
		{
			get { return _teamGame; }
			set
			{
				_teamGame = value;
				Invalidate();
			}
		}

		/// <summary>
		/// The slot's ID in team or solo form, as the slot shows it.
		/// </summary>
		public string PlayerIDText
		{
			get
			{
				if (_playerID == null) return "";
				return _teamGame
					? TeamPlayerID.FromID(_playerID.ID).ToString("L", null)
					: SoloPlayerID.FromID(_playerID.ID).ToString("L", null);
			}
		}

		/// <summary>
		/// The three lines are drawn rather than shown in labels, so that drops and the context menu
		/// reach the slot itself wherever the mouse is.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var lineHeight = Font.Height + 2;
			using (var bold = new Font(Font, FontStyle.Bold))
			using (var italic = new Font(Font, FontStyle.Italic))
			{
				TextRenderer.DrawText(e.Graphics, PlayerIDText, bold, new Rectangle(2, 2, Width - 4, lineHeight), ForeColor, TextFormatFlags.Left);
				TextRenderer.DrawText(e.Graphics, _playerName, Font, new Rectangle(2, 2 + lineHeight, Width - 4, lineHeight), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
				TextRenderer.DrawText(e.Graphics, _status, italic, new Rectangle(2, 2 + 2 * lineHeight, Width - 4, lineHeight), ForeColor, TextFormatFlags.Left);
			}
		}
	}
}
