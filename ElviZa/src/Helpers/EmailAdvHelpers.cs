using System;
using System.Linq;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;

// Helpers of the mail info pane (EmailAdvancedInfoPane).
namespace ElviZa.Helpers
{
  /// <summary>What the logged-on user may see of the pane's customer data.</summary>
  public enum BypassMode { FullAccess, ReadOnly, NoAccess }

  public static partial class ApplicationHelper
  {
    /// <summary>A document's account (DbUserID) is an eBay account in this DAL.</summary>
    public static DAL.TypeClasses.OrderSiteType GetApplicationMarketPlace(int x_DbUserID)
    {
      return DAL.TypeClasses.OrderSiteType.Ebay;
    }

    /// <summary>A document's record id is its own id in this DAL.</summary>
    public static int GetRecordIdFromApplicationId(int x_DbUserID, int x_DocumentDBID)
    {
      return x_DocumentDBID;
    }
  }

  public static class CaptionHelper
  {
    /// <summary>The marketplace's name.</summary>
    public static string GetTicketLabel(DAL.TypeClasses.OrderSiteType x_MarketPlace)
    {
      return x_MarketPlace.ToString();
    }
  }

  public static class BrowserHelper
  {
    /// <summary>Opens an address in the browser; nothing for none.</summary>
    public static void ShowUrl(string x_Url)
    {
      if (!string.IsNullOrEmpty(x_Url))
        System.Diagnostics.Process.Start(x_Url);
    }
  }

  public static class WindowHelper
  {
    /// <summary>Opens the order in the main window's order view.</summary>
    public static void ShowDocumentViewer(int x_DocumentDBID)
    {
      FMain main = Application.OpenForms.OfType<FMain>().FirstOrDefault();
      if (main != null)
        main.LoadAndOpenOrder(x_DocumentDBID);
    }
  }

  public static class EMailHelper
  {
    /// <summary>A new mail in the mail program, with no recipient.</summary>
    public static void SendMail(Control x_Owner, string x_Subject, string x_Text)
    {
      SendMail(x_Owner, "", x_Subject, x_Text, null);
    }

    /// <summary>A new mail in the mail program; x_Attachments are not passed (a mailto link takes none).</summary>
    public static void SendMail(Control x_Owner, string x_Address, string x_Subject, string x_Text, string[] x_Attachments)
    {
      Utils.Email.Outlook.ShowNewMailForm(string.IsNullOrEmpty(x_Address) ? new string[0] : new[] { x_Address }, x_Subject, x_Text);
    }
  }

  public static class _EmailAdvHelper
  {
    /// <summary>The text of an order's mail: the document's closing text.</summary>
    public static string GetEmailText(DocumentEntity x_Order)
    {
      return x_Order?.PostText ?? "";
    }

    /// <summary>The order's address (the document's, else its buyer's) and its invoice number as the subject.</summary>
    public static void GetAdressAndSubjectForEmailPane(int x_OrderDBID, ref string x_Subject, ref string x_Address)
    {
      var order = (DocumentEntity)DAL.EntityFactories.EntityFinder.GetEntity(DAL.EntityType.DocumentEntity, x_OrderDBID);
      if (order == null)
        return;
      x_Subject = order.InvoiceNr;
      x_Address = GetEmailAddress(order);
    }

    public static string GetEmailAddress(DocumentEntity x_Document)
    {
      if (x_Document == null)
        return "";
      return !string.IsNullOrEmpty(x_Document.Email) ? x_Document.Email : (x_Document.Buyer?.Email ?? "");
    }
  }

  public static class _EmailTemplateMerger
  {
    /// <summary>Puts the mail of the template type for the order into the outbox (BLL.ConfirmationMailGenerator).</summary>
    public static void SendMailForOrder(Control x_Owner, Config.TemplateType x_TemplateType, DocumentEntity x_Document)
    {
      if (x_Document == null)
        return;
      BLL.ConfirmationMailGenerator.Generate(x_TemplateType, new[] { x_Document.ApAppId });
    }
  }
}

namespace ElviZa
{
  using ElviZa.BLL.Managers;

  /// <summary>The pane's permission calls on the permission helper (EmailAdvancedInfoPane).</summary>
  public static class AppUserPermissionControlHelperBypassExtensions
  {
    /// <summary>From the user's right on the contacts: read and write, read only, or none.</summary>
    public static Helpers.BypassMode GetBypassMode(this Helpers.AppUserPermissionControlHelper x_Helper)
    {
      AppUsersAccessRight right = Helpers.AppUserPermissionIdentifiersHelper.GetAccessRightByPermissionAndControlIdentifier(AppUsersPermissions.Contacts, "", x_Helper.IgnoreControlIdentifierNotFound);
      if ((right & AppUsersAccessRight.ReadWrite) == AppUsersAccessRight.ReadWrite)
        return Helpers.BypassMode.FullAccess;
      if ((right & AppUsersAccessRight.ReadGranted) != 0)
        return Helpers.BypassMode.ReadOnly;
      return Helpers.BypassMode.NoAccess;
    }

    /// <summary>Permissions are checked once a session's users manager is set.</summary>
    public static bool IsEnabled(this Helpers.AppUserPermissionControlHelper x_Helper)
    {
      return Helpers.AppUserPermissionIdentifiersHelper.AppUsersMgr != null;
    }
  }
}

namespace Utils
{
  /// <summary>The wait cursor over the whole application.</summary>
  public static class WaitCursor
  {
    public static void Show() { Cursor.Current = Cursors.WaitCursor; }
    public static void Hide() { Cursor.Current = Cursors.Default; }
  }
}

namespace Utils.Ui
{
  public static class Controls
  {
    /// <summary>The group box sizes itself to its contents.</summary>
    public static void InitAutoSizeElements(Infragistics.Win.Misc.UltraExpandableGroupBox x_GroupBox)
    {
      x_GroupBox.AutoSizeElements = Infragistics.Win.Misc.AutoSizeElementFlags.Width | Infragistics.Win.Misc.AutoSizeElementFlags.Height;
    }
  }
}

namespace Utils.Email
{
  public static class Outlook
  {
    /// <summary>A new mail in the user's mail program through a mailto link.</summary>
    public static void ShowNewMailForm(string[] x_To, string x_Subject, string x_Body)
    {
      string link = "mailto:" + string.Join(",", x_To ?? new string[0])
        + "?subject=" + Uri.EscapeDataString(x_Subject ?? "") + "&body=" + Uri.EscapeDataString(x_Body ?? "");
      System.Diagnostics.Process.Start(link);
    }
  }
}
