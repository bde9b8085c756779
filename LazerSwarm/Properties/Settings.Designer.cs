namespace LazerSwarm.Properties {

    /// <summary>
    ///   The program's user settings.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string SerialPort {
            get { return ((string)(this["SerialPort"])); }
            set { this["SerialPort"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ScoreBoardUseDisplay {
            get { return ((bool)(this["ScoreBoardUseDisplay"])); }
            set { this["ScoreBoardUseDisplay"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("2")]
        public int ScoreBoardDisplayNumber {
            get { return ((int)(this["ScoreBoardDisplayNumber"])); }
            set { this["ScoreBoardDisplayNumber"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("10")]
        public int CountdownSeconds {
            get { return ((int)(this["CountdownSeconds"])); }
            set { this["CountdownSeconds"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstRun {
            get { return ((bool)(this["FirstRun"])); }
            set { this["FirstRun"] = value; }
        }

        /// <summary>The player list files open at the last exit, separated by '|'.</summary>
        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string OpenPlayerLists {
            get { return ((string)(this["OpenPlayerLists"])); }
            set { this["OpenPlayerLists"] = value; }
        }

        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("Sample Player List.xml")]
        public string SamplePlayerList {
            get { return ((string)(this["SamplePlayerList"])); }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string PlayerListPath {
            get { return ((string)(this["PlayerListPath"])); }
            set { this["PlayerListPath"] = value; }
        }

        /// <summary>The ShortNames of the game types hidden by the Hide Game Modes dialog, separated by '|'.</summary>
        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string HiddenGameModes {
            get { return ((string)(this["HiddenGameModes"])); }
            set { this["HiddenGameModes"] = value; }
        }
    }
}
