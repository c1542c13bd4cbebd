/*
 * Wraps a TransactionsEntity and derives display values and quantities from its fields. It yields
 * a document-type caption, singular or plural, using free text for custom types. It computes how
 * many units of a parts-list item a transaction needs and maps the entity's payment-accepted code
 * and sent flag to a supplier shipped state. DocumentTypeResolved returns a local override if one
 * is set, otherwise the entity's stored number.
 */
using System;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedListClasses;

namespace ElviZa.BLL.Wrapper {
  public class TransactionsWrapper : EntityWrapperBase {
    public TransactionsWrapper(TransactionsEntity x_Entity) : base(x_Entity) {
    }

    /// <summary>
    /// The constructor only accepts a TransactionsEntity, so this cast yields the wrapped entity.
    /// </summary>
    private TransactionsEntity EntityResolved => _Entity as TransactionsEntity;

    DocumentType? _DocumentType = null;

    #region Methods

    public string GetDocumentTypeCaption(bool x_Plural = false) {
      // With no stored document type the caption is an empty string, even if DocumentTypeResolved
      // has an override.
      if (this.EntityResolved.dT_DocumentType.HasValue) {
        // The Custom check reads the entity's value, not the override. A custom type uses the
        // entity's free-text name, and the plural just appends "s", so "Offer" becomes "Offers".
        if ((DocumentType)this.EntityResolved.dT_DocumentType.Value == DocumentType.Custom) {
          string sDocType = this.EntityResolved.SEL_dT_DocumentType;
          if (x_Plural)
            sDocType += "s";
          return sDocType;
        }
        else {
          return x_Plural ? this.DocumentTypeResolved.GetCaptionPlural() : this.DocumentTypeResolved.GetCaption();
        }
      }
      return string.Empty;
    }

    int GetQuantityOf(StockItemPartsListEntity part) {
      // A null per-transaction quantity counts as 0. For example, 2 per transaction times 3
      // purchased gives 6.
      int quantityNeededForOneTransaction = part.SEL_dRe_Quantity ?? 0;
      int quantityOfTransaction = (int)this.EntityResolved.QuantityPurchased;
      int partQuantityToAuction = quantityNeededForOneTransaction * quantityOfTransaction;
      return partQuantityToAuction;
    }

    #endregion

    #region Properties

    public DocumentType DocumentTypeResolved {
      // Enum.Parse on the number's string maps it to the enum member with that value. Without an
      // override and with a null stored type, .Value throws InvalidOperationException.
      get { return _DocumentType.HasValue ? (DocumentType)_DocumentType : (DocumentType)Enum.Parse(typeof(DocumentType), this.EntityResolved.dT_DocumentType.Value.ToString()); }
      set { _DocumentType = value; }
    }

    public SupplierOrderTransactionShippedState SupplierTransactionShippedState {
      get {
        // Checks run in order: fully accepted gives Received, then partly received gives
        // PartiallyShipped. A code of 0 with the sent flag gives Shipped, and anything else,
        // including other nonzero codes, gives NotShipped.
        if (this.EntityResolved.SEL_nKECPA == EnumConstantsExecutiousCustomerPayAccepted.True.GetAttributeValueInt32())
          return SupplierOrderTransactionShippedState.Received;
        if (this.EntityResolved.SEL_nKECPA == EnumConstantsExecutiousCustomerPayAccepted.PartlyReceived.GetAttributeValueInt32())
          return SupplierOrderTransactionShippedState.PartiallyShipped;
        if (this.EntityResolved.SEL_nKECPA == 0 && this.EntityResolved.SEL_nKEP_Sent)
          return SupplierOrderTransactionShippedState.Shipped;
        return SupplierOrderTransactionShippedState.NotShipped;
      }
    }

    #endregion
  }
}
