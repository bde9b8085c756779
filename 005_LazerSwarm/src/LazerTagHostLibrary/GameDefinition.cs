using System.Xml.Serialization;

namespace LazerTagHostLibrary
{
    /// <summary>
    /// The rules of one game, as the main window edits them and rule presets store them (XML).
    /// Counts above 99 mean unlimited.
    /// </summary>
    public class GameDefinition
    {
        public GameDefinition()
        {
            GameType = "CUSTOM";
            TeamCount = 1;
            CountdownTimeSeconds = 10;
            GameLengthMinutes = 10;
            TagCount = 10;
            ReloadCount = 15;
            ShieldSeconds = 15;
            MegaTagCount = 10;
            StartingAmmo = 10;
            SleepTimeout = 10;
        }

        /// <summary>The ShortName of a game type.</summary>
        public string GameType { get; set; }

        [XmlIgnore]
        public GameTypeInfo GameTypeInfo
        {
            get { return GameTypes.Find(GameType); }
        }

        public int TeamCount { get; set; }
        public int CountdownTimeSeconds { get; set; }
        public int GameLengthMinutes { get; set; }
        public int TagCount { get; set; }
        public int ReloadCount { get; set; }
        public int ShieldSeconds { get; set; }
        public int MegaTagCount { get; set; }
        public bool NeutralizeAfterTenTags { get; set; }
        public bool TeamTags { get; set; }
        public bool MedicMode { get; set; }
        public bool SlowTags { get; set; }
        public bool HuntThePrey { get; set; }
        public bool ReverseHuntDirection { get; set; }
        public bool ContestedZones { get; set; }
        public bool Neutralize { get; set; }
        public bool SupplyZonesUnneutralize { get; set; }
        public bool SupplyZonesRestoreTags { get; set; }
        public bool SupplyZonesRestoreAmmo { get; set; }
        public bool SupplyZonesRestoreShields { get; set; }
        public bool UseStandardBeacons { get; set; }
        public bool DisableRoutineBeacons { get; set; }
        public bool DisableTagReceivedBeacons { get; set; }
        public bool ShieldButtonHold { get; set; }
        public bool AutomaticReload { get; set; }
        public bool AllowFullAutomatic { get; set; }
        public int StartingAmmo { get; set; }
        public int SleepTimeout { get; set; }

        public bool IsTeamGame
        {
            get { return TeamCount > 1; }
        }

        public bool SupplyZones
        {
            get { return SupplyZonesRestoreTags || SupplyZonesUnneutralize || SupplyZonesRestoreAmmo || SupplyZonesRestoreShields; }
        }
    }
}
