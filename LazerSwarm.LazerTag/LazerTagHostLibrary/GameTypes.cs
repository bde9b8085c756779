/*
 * Holds a fixed table of game type descriptions. Create builds each entry from a short name,
 * display name, announce code, team count, flags and default rule values. The static constructor
 * numbers the entries in list order into SortOrder. All hands out the shared list itself, and Find
 * looks up one entry by its short name. Every caller gets the same objects, so setting Hidden on
 * an entry is seen everywhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LazerTagHostLibrary
{
    /// <summary>
    /// What a game type fixes and what it lets the user change, with its default rules.
    /// </summary>
    public class GameTypeInfo
    {
        public String ShortName { get; internal set; }
        public String Name { get; internal set; }
        public Int32 SortOrder { get; internal set; }
        /// <summary>The announce code for one team; types with a team choice add teams - 1.</summary>
        public Byte AnnounceCode { get; internal set; }
        /// <summary>0 lets the user pick 1 to 3 teams.</summary>
        public Int32 TeamCount { get; internal set; }
        public Boolean IsCustomGame { get; internal set; }
        public Boolean IsEnhancedGame { get; internal set; }
        public Boolean HuntThePrey { get; internal set; }
        public Boolean ReverseHuntDirection { get; internal set; }
        public Boolean ContestedZones { get; internal set; }
        public Boolean SupplyZonesRestoreTags { get; internal set; }
        public Boolean SupplyZonesUnneutralize { get; internal set; }
        public Boolean Neutralize { get; internal set; }
        public Boolean NeutralizeAfterTenTags { get; internal set; }
        public Boolean DefaultTeamTags { get; internal set; }
        public Boolean DefaultSlowTags { get; internal set; }
        public Boolean DefaultMedicMode { get; internal set; }
        public Int32 DefaultGameLengthMinutes { get; internal set; }
        public Int32 DefaultTagCount { get; internal set; }
        public Int32 DefaultShieldSeconds { get; internal set; }
        public Int32 DefaultReloadCount { get; internal set; }
        public Int32 DefaultMegaTagCount { get; internal set; }
        /// <summary>Set by the program for the types that the user chose to hide.</summary>
        public Boolean Hidden { get; set; }

        /// <summary>
        /// List boxes call ToString, so the display name is what they show for a type.
        /// </summary>
        public override String ToString()
        {
            return Name;
        }
    }

    public static class GameTypes
    {
        /// <summary>
        /// CUSTOM and ENHANCED share announce code 0x02. They differ only in the enhanced flag and
        /// the larger defaults of ENHANCED: 15 minutes, 25 tags, 30 s shields and 100 reloads. A
        /// team count of 0 leaves the team number to the user. Create never passes the
        /// reverse-hunt, supply-zone, neutralize or default team/slow/medic flags, so they stay
        /// false on every entry.
        /// </summary>
        private static readonly List<GameTypeInfo> Types = new List<GameTypeInfo>
        {
            Create("CUSTOM", "Custom Lazer Tag", 0x02, 0, true, false, false, false, 10, 10, 15, 15, 10),
            Create("HIDESEEK", "Hide and Seek", 0x05, 2, false, false, true, false, 10, 10, 15, 15, 10),
            Create("HUNTPREY", "Hunt the Prey", 0x06, 3, false, false, true, false, 12, 10, 15, 15, 10),
            Create("KINGS2", "Kings (2 Teams)", 0x07, 2, false, false, false, false, 10, 15, 15, 15, 10),
            Create("KINGS3", "Kings (3 Teams)", 0x08, 3, false, false, false, false, 10, 15, 15, 15, 10),
            Create("ZONE", "Own the Zone", 0x09, 0, true, false, false, true, 10, 10, 15, 15, 10),
            Create("ENHANCED", "Enhanced Custom Lazer Tag", 0x02, 0, true, true, false, false, 15, 25, 30, 100, 10),
        };

        /// <summary>
        /// Runs once, before GameTypes is first used. Afterwards SortOrder equals the list index,
        /// for example HIDESEEK 1 and ENHANCED 6.
        /// </summary>
        static GameTypes()
        {
            for (var i = 0; i < Types.Count; i++)
                Types[i].SortOrder = i;
        }

        /// <summary>
        /// Returns the list itself rather than a copy.
        /// </summary>
        public static IEnumerable<GameTypeInfo> All()
        {
            return Types;
        }

        public static GameTypeInfo Find(String shortName)
        {
            // Uses ordinal, case-sensitive string equality. Returns null for an unknown or null
            // name, since no entry has a null short name.
            return Types.FirstOrDefault(type => type.ShortName == shortName);
        }

        /// <summary>
        /// Maps the arguments by position. The last five become the default minutes, tag count,
        /// shield seconds, reload count and mega tag count, in that order.
        /// </summary>
        private static GameTypeInfo Create(String shortName, String name, Byte announceCode, Int32 teamCount, Boolean custom, Boolean enhanced,
                                           Boolean huntThePrey, Boolean contestedZones, Int32 minutes, Int32 tags, Int32 shieldSeconds, Int32 reloads, Int32 megaTags)
        {
            return new GameTypeInfo
            {
                ShortName = shortName,
                Name = name,
                AnnounceCode = announceCode,
                TeamCount = teamCount,
                IsCustomGame = custom,
                IsEnhancedGame = enhanced,
                HuntThePrey = huntThePrey,
                ContestedZones = contestedZones,
                DefaultGameLengthMinutes = minutes,
                DefaultTagCount = tags,
                DefaultShieldSeconds = shieldSeconds,
                DefaultReloadCount = reloads,
                DefaultMegaTagCount = megaTags,
            };
        }
    }
}
