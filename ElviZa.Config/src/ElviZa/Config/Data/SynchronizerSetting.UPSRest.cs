using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The label content type ("GIF", ...) of a UPS synchronizer (UPSRestConnector): no column or setting field holds
    /// it, so it is kept in memory (null).
    /// </summary>
    public partial class SynchronizerSetting
    {
        [XmlIgnore]
        public string UPS__LabelContentType { get; set; }
    }
}
