using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The older setting's scope and configuration the Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA)
    /// reads: no column or setting field holds them, so they are kept in memory (unset, null).
    /// </summary>
    public partial class SynchronizerSetting
    {
        [XmlIgnore]
        public string ScopeName { get; set; }

        [XmlIgnore]
        public string Configuration { get; set; }

        [XmlIgnore]
        public SettingScope Scope { get; } = new SettingScope();

        public class SettingScope
        {
            public string ScopeName { get; set; }
        }
    }
}
