using System.Linq;
using System.Windows.Forms;

namespace LazerSwarm.Tools
{
	/// <summary>
	/// The displays the score board can be shown on, by 0-based index.
	/// </summary>
	public class Displays
	{
		private readonly bool[] _primary;

		public Displays()
			: this(Screen.AllScreens.Select(screen => string.Format("{0} ({1}×{2})", screen.DeviceName, screen.Bounds.Width, screen.Bounds.Height)).ToArray(),
			       Screen.AllScreens.Select(screen => screen.Primary).ToArray())
		{
		}

		internal Displays(string[] descriptions, bool[] primary)
		{
			_primary = primary;
			Names = descriptions.Select((description, index) => string.Format("Display {0}: {1}{2}", index + 1, description, primary[index] ? " (primary)" : "")).ToArray();
		}

		public string[] Names { get; private set; }

		public int PrimaryIndex
		{
			get { return System.Array.IndexOf(_primary, true); }
		}

		public bool IsValid(int index)
		{
			return index >= 0 && index < _primary.Length;
		}

		/// <summary>
		/// The desired display when it exists and is not the primary one, else the first secondary
		/// display, else -1.
		/// </summary>
		public int FindSecondary(int desired)
		{
			if (IsValid(desired) && !_primary[desired]) return desired;
			return System.Array.IndexOf(_primary, false);
		}
	}
}
