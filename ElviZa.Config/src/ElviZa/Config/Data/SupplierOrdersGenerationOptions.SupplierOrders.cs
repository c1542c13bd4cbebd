using System.Collections.Generic;
using System.Xml.Serialization;

namespace ElviZa.Config.Data {
  /// <summary>
  /// What FGenerateSupplierOrders asks its suggestion for: all stock items, or only those of StockItemDBIDs. Not stored.
  /// </summary>
  public partial class SupplierOrdersGenerationOptions {
    [XmlIgnore]
    public bool AllItems { get; set; }

    [XmlIgnore]
    public List<int> StockItemDBIDs { get; set; }
  }
}
