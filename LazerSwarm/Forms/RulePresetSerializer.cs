/*
 * Stores each rule preset as a GameDefinition serialized to XML, in a file in Folder named after
 * the preset. Every operation maps a name to its path through GetFileName, so preset names are
 * used as file names unchanged, and listing returns the file names without extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using LazerTagHostLibrary;

namespace LazerSwarm.Forms
{
	/// <summary>
	/// Keeps rule presets by name, one GameDefinition XML file each in the user's application data.
	/// </summary>
	public static class RulePresetSerializer
	{
		private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(GameDefinition));

		/// <summary>The folder of the preset files; settable so that tests keep their own.</summary>
		internal static string Folder { get; set; } =
			Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LazerSwarm", "Rule Presets");

		public static IEnumerable<string> GetRulePresets(bool sorted)
		{
			// A folder that was never created means no presets yet, so an empty list is returned
			// instead of letting GetFiles throw.
			if (!Directory.Exists(Folder)) return new string[0];
			var names = Directory.GetFiles(Folder, "*.xml").Select(Path.GetFileNameWithoutExtension);
			return sorted ? names.OrderBy(name => name, StringComparer.CurrentCultureIgnoreCase).ToList() : names.ToList();
		}

		public static GameDefinition LoadFromXml(string name)
		{
			using (var stream = File.OpenRead(GetFileName(name)))
			{
				return (GameDefinition)Serializer.Deserialize(stream);
			}
		}

		public static void SaveToXml(string name, GameDefinition gameDefinition)
		{
			// Creates the folder on the first save and does nothing when it already exists.
			Directory.CreateDirectory(Folder);
			using (var stream = File.Create(GetFileName(name)))
			{
				Serializer.Serialize(stream, gameDefinition);
			}
		}

		public static void Rename(string name, string newName)
		{
			File.Move(GetFileName(name), GetFileName(newName));
		}

		public static void Delete(string name)
		{
			File.Delete(GetFileName(name));
		}

		private static string GetFileName(string name)
		{
			return Path.Combine(Folder, name + ".xml");
		}
	}
}
