/*
 * Holds the settings of one game as read-write properties that XmlSerializer can store, with
 * defaults set in the constructor and two values derived from the rest. GameHost reads it to build
 * the announcement packets, choose player IDs and time the game. Counts are sent as BCD, so any
 * count above 99 goes out as 0xFF.
 */
using System;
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
        public String GameType { get; set; }

        /// <summary>
        /// Looked up by the GameType short name on every read, so it follows GameType. It is left
        /// out of the XML, so only the name is stored.
        /// </summary>
        [XmlIgnore]
        public GameTypeInfo GameTypeInfo
        {
            get { return GameTypes.Find(GameType); }
        }

        /// <summary>
        /// GameHost packs only the low two bits of TeamCount into the announcement flags. For a
        /// game type whose own team count is 0, it also adds TeamCount - 1 to the announce code.
        /// </summary>
        public Int32 TeamCount { get; set; }
        public Int32 CountdownTimeSeconds { get; set; }
        public Int32 GameLengthMinutes { get; set; }
        public Int32 TagCount { get; set; }
        public Int32 ReloadCount { get; set; }
        public Int32 ShieldSeconds { get; set; }
        public Int32 MegaTagCount { get; set; }
        public Boolean NeutralizeAfterTenTags { get; set; }
        public Boolean TeamTags { get; set; }
        public Boolean MedicMode { get; set; }
        public Boolean SlowTags { get; set; }
        public Boolean HuntThePrey { get; set; }
        public Boolean ReverseHuntDirection { get; set; }
        public Boolean ContestedZones { get; set; }
        public Boolean Neutralize { get; set; }
        public Boolean SupplyZonesUnneutralize { get; set; }
        public Boolean SupplyZonesRestoreTags { get; set; }
        public Boolean SupplyZonesRestoreAmmo { get; set; }
        public Boolean SupplyZonesRestoreShields { get; set; }
        public Boolean UseStandardBeacons { get; set; }
        public Boolean DisableRoutineBeacons { get; set; }
        public Boolean DisableTagReceivedBeacons { get; set; }
        public Boolean ShieldButtonHold { get; set; }
        public Boolean AutomaticReload { get; set; }
        public Boolean AllowFullAutomatic { get; set; }
        public Int32 StartingAmmo { get; set; }
        public Int32 SleepTimeout { get; set; }

        /// <summary>
        /// A TeamCount of 1 or less is a solo game; ChoosePlayerID then hands out solo player
        /// numbers.
        /// </summary>
        public Boolean IsTeamGame
        {
            get { return TeamCount > 1; }
        }

        public Boolean SupplyZones
        {
            // True when any of the four supply zone effects is switched on.
            get { return SupplyZonesRestoreTags || SupplyZonesUnneutralize || SupplyZonesRestoreAmmo || SupplyZonesRestoreShields; }
        }
    }
}
