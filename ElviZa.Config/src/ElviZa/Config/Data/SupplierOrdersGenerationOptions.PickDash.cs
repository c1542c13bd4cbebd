using System;
using System.Xml.Serialization;

namespace ElviZa.Config.Data {
  /// <summary>
  /// The quantity options as GenerateSupplierOrderQuantityOptionsEditor reads and writes them: the
  /// three SetQuantityBy* switches as flags, and the sale-history period with no date as null
  /// (DateTime.MinValue in the stored fields).
  /// </summary>
  public partial class SupplierOrdersGenerationOptions {
    [Flags]
    public enum ProductQuantityByFlags {
      None = 0,
      ByMinimumStock = 1,
      ByReorderQuantity = 2,
      BySaleHistory = 4
    }

    [XmlIgnore]
    public ProductQuantityByFlags Flags {
      get {
        return (SetQuantityByMinStock ? ProductQuantityByFlags.ByMinimumStock : 0)
          | (SetQuantityByReorderQuantity ? ProductQuantityByFlags.ByReorderQuantity : 0)
          | (SetQuantityBySaleHistory ? ProductQuantityByFlags.BySaleHistory : 0);
      }
      set {
        SetQuantityByMinStock = value.HasFlag(ProductQuantityByFlags.ByMinimumStock);
        SetQuantityByReorderQuantity = value.HasFlag(ProductQuantityByFlags.ByReorderQuantity);
        SetQuantityBySaleHistory = value.HasFlag(ProductQuantityByFlags.BySaleHistory);
      }
    }

    [XmlIgnore]
    public DateTime? DateFrom {
      get { return SetQuantityBySaleHistoryFrom == DateTime.MinValue ? (DateTime?)null : SetQuantityBySaleHistoryFrom; }
      set { SetQuantityBySaleHistoryFrom = value ?? DateTime.MinValue; }
    }

    [XmlIgnore]
    public DateTime? DateTo {
      get { return SetQuantityBySaleHistoryTo == DateTime.MinValue ? (DateTime?)null : SetQuantityBySaleHistoryTo; }
      set { SetQuantityBySaleHistoryTo = value ?? DateTime.MinValue; }
    }
  }
}
