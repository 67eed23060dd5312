namespace ChineseTextToSpeech.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool matchGamePictureReadPhrase
        {
            get
            {
                return ((bool)(this["matchGamePictureReadPhrase"]));
            }
            set
            {
                this["matchGamePictureReadPhrase"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool matchGamePictureShowSentence
        {
            get
            {
                return ((bool)(this["matchGamePictureShowSentence"]));
            }
            set
            {
                this["matchGamePictureShowSentence"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int matchGameRepeatKeyWordMode
        {
            get
            {
                return ((int)(this["matchGameRepeatKeyWordMode"]));
            }
            set
            {
                this["matchGameRepeatKeyWordMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int matchGameTestMode
        {
            get
            {
                return ((int)(this["matchGameTestMode"]));
            }
            set
            {
                this["matchGameTestMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        public int matchGameTestCount
        {
            get
            {
                return ((int)(this["matchGameTestCount"]));
            }
            set
            {
                this["matchGameTestCount"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int matchGamePictureReadMode
        {
            get
            {
                return ((int)(this["matchGamePictureReadMode"]));
            }
            set
            {
                this["matchGamePictureReadMode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool matchGamePhraseRead
        {
            get
            {
                return ((bool)(this["matchGamePhraseRead"]));
            }
            set
            {
                this["matchGamePhraseRead"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool matchGamePictureRead
        {
            get
            {
                return ((bool)(this["matchGamePictureRead"]));
            }
            set
            {
                this["matchGamePictureRead"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int defaultWebBrowser
        {
            get
            {
                return ((int)(this["defaultWebBrowser"]));
            }
            set
            {
                this["defaultWebBrowser"] = value;
            }
        }
    }
}
