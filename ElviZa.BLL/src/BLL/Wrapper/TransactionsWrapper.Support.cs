using ElviZa.BLL.Managers;
using ElviZa.Config;

namespace ElviZa.BLL.Wrapper {
  /// <summary>
  /// A supplier order line's received state (TransactionsWrapper). The stored values are chosen
  /// here; they are 1 and 2, apart from the 0 of no state.
  /// </summary>
  public enum EnumConstantsExecutiousCustomerPayAccepted {
    True = 1,
    PartlyReceived = 2
  }

  public static class TransactionsWrapperExtensions {
    /// <summary>The state's stored value.</summary>
    public static int GetAttributeValueInt32(this EnumConstantsExecutiousCustomerPayAccepted x_Value) {
      return (int)x_Value;
    }

    /// <summary>The document type's caption, as OrderManager gives it.</summary>
    public static string GetCaption(this DocumentType x_DocumentType) {
      return OrderManager.GetDocumentTypeCaption(x_DocumentType, false);
    }

    public static string GetCaptionPlural(this DocumentType x_DocumentType) {
      return OrderManager.GetDocumentTypeCaption(x_DocumentType, true);
    }
  }
}
