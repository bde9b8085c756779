/*
 * Reads player lists from XML files of Player elements and writes them back to the list's own
 * FileName, using the full path on load.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace LazerSwarm.Forms
{
	/// <summary>
	/// Reads and writes player lists: &lt;PlayerList&gt;&lt;Player&gt;name&lt;/Player&gt;…&lt;/PlayerList&gt;.
	/// </summary>
	public static class PlayerListSerializer
	{
		public static PlayerList LoadFromXml(string fileName)
		{
			var document = XDocument.Load(fileName);
			var playerList = new PlayerList(Path.GetFullPath(fileName));
			foreach (var element in document.Root.Elements("Player"))
			{
				playerList.Add(new Player(playerList) { Name = element.Value });
			}
			// Adding players and setting their names marked the list modified, so a list just read
			// from its file is reset to unmodified.
			playerList.Modified = false;
			return playerList;
		}

		public static void SaveToXml(PlayerList playerList)
		{
			var document = new XDocument(new XElement("PlayerList", playerList.Select(player => new XElement("Player", player.Name))));
			document.Save(playerList.FileName);
		}
	}
}
