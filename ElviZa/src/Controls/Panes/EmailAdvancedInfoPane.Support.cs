using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// The mail info pane's older names (EmailAdvancedInfoPane), mapped onto the Document,
// Ebayuser and Address entities.
namespace ElviZa.Controls.Panes
{
  public partial class EmailAdvancedInfoPane
  {
    /// <summary>The height Expand restores (lnkHeading_MouseEnter remembers it, Collapse sets the header's 22).</summary>
    protected int HeightDefault { get; set; } = 200;

    /// <summary>Shows the locking hint while the shown record is locked by another machine.</summary>
    protected void CheckIfLocked()
    {
      lblLockingHint.Visible = !string.IsNullOrEmpty(_LockedByMachine);
    }
  }

  /// <summary>The pane's order values this DAL keeps under other names or not at all.</summary>
  internal static class EmailAdvancedInfoPaneDocumentExtensions
  {
    /// <summary>The PayPal links and the eBay view-item URL have no column in this DAL: they are kept in memory per document.</summary>
    private class Links { public string PayPalPaymentLink, PayPalInvoiceLink, PayPalInvoiceListLink, eBayInfoVIURL; }
    private static readonly ConditionalWeakTable<DocumentEntity, Links> _Links = new ConditionalWeakTable<DocumentEntity, Links>();

    public static string PayPalPaymentLink(this DocumentEntity x_Document) { return _Links.GetOrCreateValue(x_Document).PayPalPaymentLink; }
    public static string PayPalInvoiceLink(this DocumentEntity x_Document) { return _Links.GetOrCreateValue(x_Document).PayPalInvoiceLink; }
    public static string PayPalInvoiceListLink(this DocumentEntity x_Document) { return _Links.GetOrCreateValue(x_Document).PayPalInvoiceListLink; }
    public static string eBayInfoVIURL(this DocumentEntity x_Document) { return _Links.GetOrCreateValue(x_Document).eBayInfoVIURL; }

    /// <summary>Amazon when the order's buyer is an Amazon customer, else eBay.</summary>
    public static int MarketPlaceType(this DocumentEntity x_Document)
    {
      return (int)(x_Document.EbayUserIsMyAmazonBayerId() ? DAL.TypeClasses.OrderSiteType.Amazon : DAL.TypeClasses.OrderSiteType.Ebay);
    }

    /// <summary>Paid once the order is paid, billed once it has an invoice number, else unpaid.</summary>
    public static int PaymentStateType(this DocumentEntity x_Document)
    {
      if (x_Document.AppPaid)
        return (int)DAL.TypeClasses.PaymentStateType.Paid;
      if (!string.IsNullOrEmpty(x_Document.InvoiceNr))
        return (int)DAL.TypeClasses.PaymentStateType.Billed;
      return (int)DAL.TypeClasses.PaymentStateType.Unpaid;
    }
  }

  /// <summary>The customer's name read from the order's billing address.</summary>
  internal static class CSVFileUpdatePane
  {
    /// <summary>The billing address's company, trimmed; empty when the order has none.</summary>
    public static string GetCustomerNameWashed(DocumentEntity x_Document)
    {
      return (x_Document.BillingAddress?.Company ?? "").Trim();
    }
  }

  /// <summary>Link and colour markup of the pane's formatted link labels.</summary>
  internal static class Db
  {
    /// <summary>A link lnkInfo_LinkClicked opens the record's document viewer with ("Ticket").</summary>
    public static string GetAuctionStudioViewerLink(int x_RecordId)
    {
      return "<a href=\"Ticket:" + x_RecordId + "\">" + x_RecordId + "</a> ";
    }

    /// <summary>The colour of the account's footer text, the pane's link colour.</summary>
    public static string GetFormattedEmailFooterColorString(int x_DbUserID)
    {
      return "Blue";
    }
  }

  /// <summary>The application context the pane reads: the selling account's settings and the shown module.</summary>
  internal static class _x_MyAppContext
  {
    public class DMSSettings
    {
      /// <summary>The company of the logged-on account's eBay user.</summary>
      public string MyAppCompanyName
      {
        get
        {
          var user = new DbuserEntity(ElviZa.BLL.Managers.Globals.Init.gApplicationManager.LoggedOnUserId);
          using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
            if (!adapter.FetchEntity(user, new PrefetchPath2(DAL.EntityType.DbuserEntity) { DbuserEntity.PrefetchPathEbayuserAccount }))
              return "";
          return user.EbayuserAccount?.Companyname ?? "";
        }
      }

      /// <summary>The IBAN (else the account number) of the first active bank account setting.</summary>
      public string MyAppYourBankAccount
      {
        get
        {
          string xml = ElviZa.Config.Settings.Instance.GetValue("HbciBankAccounts") as string;
          if (string.IsNullOrEmpty(xml))
            return "";
          var setting = Utils.DataManipulation.SerializeHelper.FromString<List<ElviZa.Config.Data.HbciBankAccountSetting>>(xml).FirstOrDefault(x => x.IsActive);
          if (setting == null)
            return "";
          return !string.IsNullOrEmpty(setting.IBAN) ? setting.IBAN : setting.BankAccountNumber;
        }
      }
    }

    public static DMSSettings x_DMSSettings { get { return new DMSSettings(); } }

    /// <summary>The pane shows orders: the document module.</summary>
    public static ElviZa.Config.DocumentModuleType x_ModuleType { get { return ElviZa.Config.DocumentModuleType.Document; } }
  }

  /// <summary>The main window's current order: the order its open order list shows in its detail pane (the active list first).</summary>
  internal static class _x_MainForm
  {
    public static int GetCurrentOrderDBID()
    {
      Forms.FMdiMain main = Forms.FMdiMain.Instance ?? Application.OpenForms.OfType<Forms.FMdiMain>().FirstOrDefault();
      if (main == null)
        return -1;
      foreach (Form list in new[] { main.ActiveMdiChild }.Concat(main.MdiChildren).OfType<Forms.FMdiAppOrders>())
      {
        ApOrderHandling handling = list.Controls.Find("apOrderHandling1", true).OfType<ApOrderHandling>().FirstOrDefault();
        if (handling != null && handling.Order != null)
          return handling.Order.ApAppId;
      }
      return -1;
    }

    public static DocumentEntity GetCurrentOrder()
    {
      return (DocumentEntity)DAL.EntityFactories.EntityFinder.GetEntity(DAL.EntityType.DocumentEntity, GetCurrentOrderDBID());
    }
  }

  /// <summary>Reads the pane's customer and supplier feedback mails from the feedback reminder template.</summary>
  internal static class MessageManager
  {
    public static string GetFeedbackPostSubject(DocumentEntity x_Document, string x_CompanyName)
    {
      return (x_CompanyName + " " + x_Document?.InvoiceNr).Trim();
    }

    public static string GetFeedbackPostEmailMessageBody(DocumentEntity x_Document, string x_CompanyName, string x_BankAccount)
    {
      return Helpers._EmailAdvHelper.GetEmailText(x_Document);
    }

    public static string GetFeedbackPostSubjectSupplier(DocumentEntity x_Document, string x_CompanyName)
    {
      return GetFeedbackPostSubject(x_Document, x_CompanyName);
    }

    /// <summary>x_MaxLineLength: the body's lines are cut at this length.</summary>
    public static string GetFeedbackPostEmailMessageBodySupplier(DocumentEntity x_Document, int x_MaxLineLength, string x_CompanyName, string x_BankAccount)
    {
      string body = GetFeedbackPostEmailMessageBody(x_Document, x_CompanyName, x_BankAccount);
      return string.Join(Environment.NewLine, body.Split(new[] { Environment.NewLine }, StringSplitOptions.None).Select(l => l.Length > x_MaxLineLength ? l.Substring(0, x_MaxLineLength) : l));
    }
  }
}

namespace ElviZa.DAL.EntityFactories
{
  /// <summary>Fetches an entity of the pane's types by its primary key; null when no row has it.</summary>
  public static class EntityFinder
  {
    public static IEntity2 GetEntity(EntityType x_Type, long x_Id)
    {
      IEntity2 entity;
      IPrefetchPath2 path = null;
      switch (x_Type)
      {
        case EntityType.DocumentEntity:
          entity = new DocumentEntity((int)x_Id);
          path = new PrefetchPath2(EntityType.DocumentEntity) { DocumentEntity.PrefetchPathBillingAddress, DocumentEntity.PrefetchPathBuyer };
          break;
        case EntityType.EbayuserEntity:
          entity = new EbayuserEntity((int)x_Id);
          break;
        default:
          throw new ArgumentOutOfRangeException("x_Type");
      }
      using (var adapter = new DAL.DatabaseSpecific.DataAccessAdapter())
        if (!adapter.FetchEntity(entity, path))
          return null;
      // The pane reads the customer's names from the billing address: an order without one shows empty names.
      if (entity is DocumentEntity document && document.BillingAddress == null)
        document.BillingAddress = new AddressEntity();
      return entity;
    }
  }
}

namespace ElviZa.DAL.TypeClasses
{
  public enum OrderSiteType { Ebay, Amazon }

  public enum PaymentStateType { Unpaid, Paid, Billed, PaidMonthly }

  /// <summary>The document's payment method (PaymentMethodUsedBaseValue, eBay's BuyerPaymentMethodCodeType); GoogleCheckOut has no code there.</summary>
  public enum CheckOutMethodType
  {
    PayPal = eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.PayPal,
    MoneyBooker = eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.OtherOnlinePayments,
    GoogleCheckOut = -1,
    ChequeAccepted = eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.PersonalCheck,
    DirectCheckOut = eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.CCAccepted,
    OtherMethod = eBay.Service.Core.Soap.BuyerPaymentMethodCodeType.Other,
  }
}

namespace ElviZa.Config
{
  /// <summary>The modules the main window shows documents in.</summary>
  public enum DocumentModuleType { Document, DocumentUndecidable, ReceiptDocument, ReceiptCreditDocument, ReceiptUndecidable }
}
