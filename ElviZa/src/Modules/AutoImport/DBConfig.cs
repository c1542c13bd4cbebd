using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ElviZa.Config.Data;

namespace ElviZa.Modules.AutoImport
{
    /// <summary>
    /// The auto-import settings of the database the engine works on (the list the engine runs and
    /// AutoImportSettingsList edits). Used by AutoImportEngine and the list.
    /// </summary>
    public class DBConfig
    {
        private static DBConfig _Instance;

        public static DBConfig Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new DBConfig();

                return _Instance;
            }
        }

        public List<AutoImportSetting> AutoImportSettings { get; } = new List<AutoImportSetting>();

        /// <summary>
        /// The setting (Config.Settings, kept in the database) holding the auto-import settings as XML.
        /// </summary>
        public const string SettingKey = nameof(AutoImportSettings);

        /// <summary>
        /// Reads the stored auto-import settings into the list (none stored: the list stays as it is).
        /// </summary>
        public void Load()
        {
            string l_Xml = ElviZa.Config.Settings.Default.GetValue(SettingKey) as string;
            if (string.IsNullOrEmpty(l_Xml))
                return;
            AutoImportSettings.Clear();
            using (StringReader l_Reader = new StringReader(l_Xml))
                AutoImportSettings.AddRange((List<AutoImportSetting>)CreateSerializer().Deserialize(l_Reader));
        }

        /// <summary>
        /// The XML of the list: the setting's source enum named apart from Config's ImportSource of the stock item
        /// import options it holds (both are "ImportSource" to the XmlSerializer).
        /// </summary>
        private static XmlSerializer CreateSerializer()
        {
            XmlAttributeOverrides l_Overrides = new XmlAttributeOverrides();
            l_Overrides.Add(typeof(AutoImportSetting.ImportSource), new XmlAttributes { XmlType = new XmlTypeAttribute(nameof(AutoImportSetting) + nameof(AutoImportSetting.ImportSource)) });
            return new XmlSerializer(typeof(List<AutoImportSetting>), l_Overrides);
        }

        /// <summary>
        /// Stores the list as it stands.
        /// </summary>
        public void Save()
        {
            using (StringWriter l_Writer = new StringWriter())
            {
                CreateSerializer().Serialize(l_Writer, AutoImportSettings);
                ElviZa.Config.Settings.Default.SetValue(SettingKey, l_Writer.ToString());
            }
        }
    }
}
