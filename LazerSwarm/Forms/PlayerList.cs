using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

// The list's Player lives in LazerSwarm.Forms so that it wins over LazerTagHostLibrary.Player in the
// main window's files.
namespace LazerSwarm.Forms
{
	/// <summary>
	/// A named list of player names, kept in an XML file. Any change marks it modified until saved.
	/// </summary>
	public class PlayerList : IEnumerable<Player>
	{
		private readonly List<Player> _players = new List<Player>();

		public PlayerList(string name)
		{
			FileName = name;
		}

		/// <summary>
		/// The file the list is saved to; a list that was never saved has its name here, which is not
		/// a rooted path.
		/// </summary>
		public string FileName { get; set; }

		public string Name
		{
			get { return Path.GetFileNameWithoutExtension(FileName); }
		}

		public bool Modified { get; set; }

		public int Count
		{
			get { return _players.Count; }
		}

		public void Add(Player player)
		{
			_players.Add(player);
			Modified = true;
		}

		public void Remove(Player player)
		{
			if (_players.Remove(player)) Modified = true;
		}

		public IEnumerator<Player> GetEnumerator()
		{
			return _players.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>
	/// One name of a player list.
	/// </summary>
	public class Player
	{
		private readonly PlayerList _playerList;
		private string _name;

		public Player(PlayerList playerList)
		{
			_playerList = playerList;
		}

		public string Name
		{
			get { return _name; }
			set
			{
				if (_name == value) return;
				_name = value;
				_playerList.Modified = true;
			}
		}

		/// <summary>The item that shows this player in the player list view.</summary>
		public ListViewItem ListViewItem { get; set; }
	}
}
