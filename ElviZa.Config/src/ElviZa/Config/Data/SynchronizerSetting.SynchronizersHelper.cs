using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The older setting's HTTP request values ElviZa SynchronizersHelper reads (extra invalid characters, the global
    /// login to apply - 0, none -, the connector's own network login). No column holds them: kept in memory.
    /// </summary>
    public partial class SynchronizerSetting
    {
        [XmlIgnore]
        public string HttpRequestInvalidChars { get; set; }

        [XmlIgnore]
        public int ApplyGlobalHttpLogin { get; set; }

        [XmlIgnore]
        public string NetworkLoginUser { get; set; }

        [XmlIgnore]
        public string NetworkLoginPassword { get; set; }
    }
}
