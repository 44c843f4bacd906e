/*
 * Holds the interface-language setting behind one thread-synchronized instance reached through
 * Default. Until a value is saved it reads as "en", which picks the English resources; any other
 * value picks the Slovak ones.
 */
using System.Configuration;

namespace VerbsTest.Properties
{
    /// <summary>
    /// User settings, kept in user.config between starts.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("en")]
        public string ApLang
        {
            get { return (string)this["ApLang"]; }
            set { this["ApLang"] = value; }
        }
    }
}
