/*
 * Keeps the user's choices between starts as string settings behind one thread-synchronized
 * instance reached through Default. Readers convert the texts themselves: flags are stored as
 * "True" or "False", counts and indexes as decimal text, and several dictionary names as one
 * ';'-joined list. Save passes every property through its setter before the base save.
 */
using System.Configuration;

namespace WordsExcercise.Properties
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

        /// <summary>
        /// Mono writes a setting that still holds its default as an empty value, which the next
        /// start reads instead of the default, so every value is set before the save.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                // Reading gives the current value or else the declared default, and writing it
                // back runs the setter for every property, including ones left unchanged in this
                // run.
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }

        /// <summary>
        /// The forms use it as a culture name; "en" picks the English resources and any other value
        /// the Slovak ones.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("en")]
        public string ApLang
        {
            get { return (string)this["ApLang"]; }
            set { this["ApLang"] = value; }
        }

        /// <summary>
        /// GuideForm writes bool.ToString() and reads with Convert.ToBoolean, so the text is "True"
        /// or "False"; any other text makes the read throw.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public string TestMode
        {
            get { return (string)this["TestMode"]; }
            set { this["TestMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("560")]
        public string FormHeight
        {
            get { return (string)this["FormHeight"]; }
            set { this["FormHeight"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("800")]
        public string FormWidth
        {
            get { return (string)this["FormWidth"]; }
            set { this["FormWidth"] = value; }
        }

        /// <summary>
        /// GuideForm clamps it to the rate control's range when reading and passes it as
        /// GenerateTest's fourth argument.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("70")]
        public string DefaultSuccesQuestionCount
        {
            get { return (string)this["DefaultSuccesQuestionCount"]; }
            set { this["DefaultSuccesQuestionCount"] = value; }
        }

        /// <summary>
        /// Clamped to 1..10000 when GuideForm reads it, and still saved when the whole-dictionary
        /// flag makes the test use -1.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("10")]
        public string DefaultQuestionCount
        {
            get { return (string)this["DefaultQuestionCount"]; }
            set { this["DefaultQuestionCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public string UseWholeDic
        {
            get { return (string)this["UseWholeDic"]; }
            set { this["UseWholeDic"] = value; }
        }

        /// <summary>
        /// An index into the group list in DictGroups order; on reading, an out-of-range value
        /// falls back to 0.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string DefaultGroupNumber
        {
            get { return (string)this["DefaultGroupNumber"]; }
            set { this["DefaultGroupNumber"] = value; }
        }

        /// <summary>
        /// The lowest selected index within the chosen group, used only when DefaultDictionaries
        /// gives no match.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string DefaultDictionaryNumber
        {
            get { return (string)this["DefaultDictionaryNumber"]; }
            set { this["DefaultDictionaryNumber"] = value; }
        }

        /// <summary>
        /// GuideForm stores names here only for two or more dictionaries and writes an empty value
        /// for a single choice.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DefaultDictionaries
        {
            get { return (string)this["DefaultDictionaries"]; }
            set { this["DefaultDictionaries"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public string UseProblemWords
        {
            get { return (string)this["UseProblemWords"]; }
            set { this["UseProblemWords"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public string RandomInGroups
        {
            get { return (string)this["RandomInGroups"]; }
            set { this["RandomInGroups"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public string UseImportantWords
        {
            get { return (string)this["UseImportantWords"]; }
            set { this["UseImportantWords"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string DefaultGroupSearchNumber
        {
            get { return (string)this["DefaultGroupSearchNumber"]; }
            set { this["DefaultGroupSearchNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public string DefaultSearchInto
        {
            get { return (string)this["DefaultSearchInto"]; }
            set { this["DefaultSearchInto"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public string OutlineX
        {
            get { return (string)this["OutlineX"]; }
            set { this["OutlineX"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("-1")]
        public string OutlineY
        {
            get { return (string)this["OutlineY"]; }
            set { this["OutlineY"] = value; }
        }
    }
}
