/*
 * Shows a collapsible info pane for the order the main form treats as current. Init looks the
 * document up and fills the left link label at once. It then loads the buyer record on a
 * thread-pool thread and posts UpdateGUI back to the UI thread, which fills the right label with
 * customer info and order statistics. The Load handler sets which labels and which notes list are
 * visible from the permission helper's bypass mode. The toolbar's ToolClick handler sends template
 * or free-form mails for the document held in _TicketDBID. The pin and settings buttons,
 * SizeChanged and Expand all end in UpdateGUI_ControlHeightAndScrollbarVisibility, which compares
 * the height with _UserDefinedExpandedHeight to switch header buttons and group-box auto-sizing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Controls.Panes
{
  public partial class EmailAdvancedInfoPane : ElviZa.Controls.Base.LockableUserControl
  {
    #region Fields (8) 

    /// <summary>
    /// Current order document, null until Init finds one; the formatters, link handlers and both
    /// info labels read from it.
    /// </summary>
    private DAL.EntityClasses.DocumentEntity _Document;
    /// <summary>
    /// Buyer record filled by LoadOrderUserAndUpdateGUI on a worker thread; while it is null the
    /// right info label stays blank.
    /// </summary>
    private DAL.EntityClasses.EbayuserEntity _User;
    /// <summary>
    /// -1 when no document is loaded, otherwise the document's ApAppId; the toolbar mail actions
    /// re-fetch the document by this ID.
    /// </summary>
    private long _TicketDBID = -1;
    /// <summary>
    /// Gate for UpdateGUI: order infos are rendered only once this holds something other than -1.
    /// </summary>
    private int _OrderDBID = -1;
    /// <summary>
    /// Static, so a height chosen with the settings button applies to every instance; any height at
    /// or above it counts as expanded.
    /// </summary>
    private static int _UserDefinedExpandedHeight = 200;
    /// <summary>
    /// Re-entry guard for Expand and Collapse, held true while either of them changes Height.
    /// </summary>
    private bool _IsAutoSizeChange = false;
    /// <summary>
    /// When true, Collapse leaves the height alone and the header buttons stay visible at any
    /// height.
    /// </summary>
    private bool _IsPinned = false;
    private Timer tmrCollapse = new Timer();
    /// <summary>
    /// Created in the Load handler; its bypass mode decides control visibility and IsEnabled gates
    /// the pin icon update, so it must exist before either runs.
    /// </summary>
    protected Helpers.AppUserPermissionControlHelper _UserPermissionControlHelper = null;

    private System.ComponentModel.IContainer components = null;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInfoLeft;
    private Infragistics.Win.Misc.UltraExpandableGroupBox grpInfos;
    private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private Infragistics.Win.Misc.UltraLabel lblSummary;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkHeading;
    private ElviZa.Controls.Lists.NotesList ticketNotesList1;
    private Infragistics.Win.Misc.UltraPanel pnlHeader;
    private Infragistics.Win.Misc.UltraPanel pnlContent;
    private ElviZa.Controls.Misc.PictureButton btnSettings;
    private ElviZa.Controls.Misc.PictureButton btnTogglePinInfoPane;
    private ElviZa.AppStyle.AppStyleManager appStyleManager1;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkInfoRight;
    private Infragistics.Win.Misc.UltraLabel lblLockingHint;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EmailAdvancedInfoPane_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tb;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EmailAdvancedInfoPane_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EmailAdvancedInfoPane_Toolbars_Dock_Area_Top;

    #endregion Fields 

    #region Constructors (1) 

    public EmailAdvancedInfoPane()
    {
      InitializeComponent();

      // Replaces the designer font with the configured application font name and size in bold; it
      // runs after InitializeComponent so the designer does not overwrite it.
      this.Font = new System.Drawing.Font(Properties.Settings.Default.ApplicationFontName, Properties.Settings.Default.ApplicationFontSize, System.Drawing.FontStyle.Bold);
    }

    #endregion Constructors 

    #region Methods (31) 

    // Private Methods (30) 

    private void tmrCollapse_Tick(object sender, EventArgs e)
    {
      // Disabling first makes each start of the timer fire only once before the layout refresh.
      tmrCollapse.Enabled = false;

      UpdateGUI_ControlHeightAndScrollbarVisibility();
    }

    private void lnkHeading_MouseEnter(object sender, EventArgs e)
    {
      // Remembers the height for Expand to restore: at least the expanded threshold, or the
      // current height if that is taller, e.g. with threshold 200 a height of 150 stores 200 and
      // 260 stores 260.
      if (this.Height < _UserDefinedExpandedHeight)
        this.HeightDefault = _UserDefinedExpandedHeight;
      else
        this.HeightDefault = this.Height;
    }

    private void tb_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
    {
      // The wait cursor covers the whole dispatch and is hidden again only after the switch.
      Utils.WaitCursor.Show();

      // Current order used by the free-form mail branch for its subject and body text.
      DAL.EntityClasses.DocumentEntity l_Order = _x_MainForm.GetCurrentOrder();

      string l_Text = Helpers._EmailAdvHelper.GetEmailText(l_Order);
      string l_EmailSubject = "";
      string l_EmailAdress = "";
      Helpers._EmailAdvHelper.GetAdressAndSubjectForEmailPane(_x_MainForm.GetCurrentOrderDBID(), ref l_EmailSubject, ref l_EmailAdress);
      // Keys match the ten tools registered in InitializeComponent; a key not listed here only
      // toggles the cursor.
      switch (e.Tool.Key)
      {
        // Free-form mail: the invoice number becomes the subject and the computed mail text the
        // body.
        case "tsbMail":
          {// user-defined email
            string l_Subject = l_Order.InvoiceNr;
            Helpers.EMailHelper.SendMail(this, l_Subject, l_Text);
            break;
          }
        // Template cases go through SendMailForOrder, which re-fetches the document by _TicketDBID
        // and merges the named template into it.
        case "tsbAskForFeedback":
          SendMailForOrder(Config.TemplateType.FeedbackReminder);
          break;
        case "tsbAskForTestimonial":
          SendMailForOrder(Config.TemplateType.TestimonialPost);
          break;
        case "tsbThankYou":
          SendMailForOrder(Config.TemplateType.AnswerForTestimonial);
          break;
        case "tsbSendPayPalInvoice":
          SendMailForOrder(Config.TemplateType.Invoice);
          break;
        // Both payment reminder keys use the same Reminder template.
        case "tsbPaymentInfoReminderToCustomer":
          SendMailForOrder(Config.TemplateType.Reminder);
          break;
        case "tsbPaymentInfoReminderToBuyer":
          SendMailForOrder(Config.TemplateType.Reminder);
          break;
        case "tsbWelcomeMail":
          SendMailForOrder(Config.TemplateType.WelcomeMail);
          break;
        // Customer feedback mail: the recipient is taken from the document, and subject and body
        // are built by MessageManager with the company name and bank account settings.
        case "tsbContactToCustomerFeedback":
          var l_Document = (ElviZa.DAL.EntityClasses.DocumentEntity)DAL.EntityFactories.EntityFinder.GetEntity(DAL.EntityType.DocumentEntity, _TicketDBID);

          Helpers.EMailHelper.SendMail(
            this,
            Helpers._EmailAdvHelper.GetEmailAddress(l_Document),
            MessageManager.GetFeedbackPostSubject(l_Document, _x_MyAppContext.x_DMSSettings.MyAppCompanyName),
            MessageManager.GetFeedbackPostEmailMessageBody(l_Document, _x_MyAppContext.x_DMSSettings.MyAppCompanyName, _x_MyAppContext.x_DMSSettings.MyAppYourBankAccount), null);

          break;
        // Supplier feedback mail opens with an empty recipient; subject and body come from the
        // supplier variants of the MessageManager builders.
        case "tsbContactToManufacturerFeedback":
          var l_SupplierDocument = (ElviZa.DAL.EntityClasses.DocumentEntity)DAL.EntityFactories.EntityFinder.GetEntity(DAL.EntityType.DocumentEntity, _TicketDBID);

          Helpers.EMailHelper.SendMail(
            this,
            "",
            MessageManager.GetFeedbackPostSubjectSupplier(l_SupplierDocument, _x_MyAppContext.x_DMSSettings.MyAppCompanyName),
            MessageManager.GetFeedbackPostEmailMessageBodySupplier(l_SupplierDocument, 170, _x_MyAppContext.x_DMSSettings.MyAppCompanyName, _x_MyAppContext.x_DMSSettings.MyAppYourBankAccount), null);

          break;
      }

      Utils.WaitCursor.Hide();
    }

    /// <summary>
    /// Loads the document for _TicketDBID from the data layer on every call and hands it, with this
    /// pane as owner, to the template merger.
    /// </summary>
    private void SendMailForOrder(Config.TemplateType x_TemplateType)
    {
      Helpers._EmailTemplateMerger.SendMailForOrder(this, x_TemplateType, (DAL.EntityClasses.DocumentEntity)DAL.EntityFactories.EntityFinder.GetEntity(DAL.EntityType.DocumentEntity, _TicketDBID));
    }

    private void EmailAdvancedInfoPane_Load(object sender, EventArgs e)
    {
      // Must run first, because the switch below reads the helper's bypass mode.
      InitUserPermissionControlHelper();

      Utils.Ui.Controls.InitAutoSizeElements(this.grpInfos);

      // FullAccess shows everything except the locking hint; ReadOnly hides only the notes list;
      // NoAccess hides the summary and notes and hides and empties both info labels; any other
      // mode changes nothing.
      switch (_UserPermissionControlHelper.GetBypassMode())
      {
        case ElviZa.Helpers.BypassMode.FullAccess:
          lnkInfoLeft.Visible = true;
          lnkInfoRight.Visible = true;
          lblSummary.Visible = true;
          ticketNotesList1.Visible = true;
          lblLockingHint.Visible = false;
          break;
        case ElviZa.Helpers.BypassMode.ReadOnly:
          lnkInfoLeft.Visible = true;
          lnkInfoRight.Visible = true;
          lblSummary.Visible = true;
          ticketNotesList1.Visible = false;
          lblLockingHint.Visible = false;
          break;
        case ElviZa.Helpers.BypassMode.NoAccess:
          lnkInfoLeft.Visible = false;
          lnkInfoRight.Visible = false;
          lnkInfoLeft.Text = "";
          lnkInfoRight.Text = "";
          lblSummary.Visible = false;
          ticketNotesList1.Visible = false;
          lblLockingHint.Visible = false;
          break;
      }

      // Runs after visibility is set, since lblSummary.Visible decides whether height auto-sizing
      // is included.
      UpdateGUI_ControlHeightAndScrollbarVisibility();
    }


    public void Init(string x_EmailSubject, string x_EmailAdress)
    {
      // Resolves the main form's current order ID to a document, which may be null, before
      // starting the two-stage load.
      _Document = (ElviZa.DAL.EntityClasses.DocumentEntity)DAL.EntityFactories.EntityFinder.GetEntity(
                                              DAL.EntityType.DocumentEntity,
                                              _x_MainForm.GetCurrentOrderDBID());
      LoadOrderUserAndUpdateGUIAsync(x_EmailSubject, x_EmailAdress);
    }

    /// <summary>
    /// Synchronous half of the load. With no document it resets both IDs to -1, so UpdateGUI
    /// renders nothing. Otherwise it sets both IDs from ApAppId, renders the document part at once
    /// with _User cleared, and queues the buyer lookup on the thread pool.
    /// </summary>
    private void LoadOrderUserAndUpdateGUIAsync(string x_EmailSubject, string x_EmailAdress)
    {
      if (_Document == null)
      {
        _User = null;
        _Document = null;
        _TicketDBID = -1;
        _OrderDBID = -1;

        UpdateGUI();
      }
      else
      {
        // Clearing _User first keeps the right label empty until the background lookup supplies
        // the buyer for this document.
        _User = null;
        _TicketDBID = _Document.ApAppId;
        _OrderDBID = _Document.ApAppId;

        UpdateGUI();

        System.Threading.ThreadPool.QueueUserWorkItem(o => LoadOrderUserAndUpdateGUI(x_EmailSubject, x_EmailAdress));
      }
    }

    private void LoadOrderUserAndUpdateGUI(string x_EmailSubject, string x_EmailAdress)
    {
      // this method is called in background thread and must not access the GUI directly

      if (_Document != null)
      {
        // Fetches the buyer by BuyerDbID off the UI thread. When called from a worker, the redraw
        // is posted with BeginInvoke, so UpdateGUI runs on the UI thread.
        _User = (ElviZa.DAL.EntityClasses.EbayuserEntity)DAL.EntityFactories.EntityFinder.GetEntity(
                                              DAL.EntityType.EbayuserEntity,
                                              _Document.BuyerDbID);
        // information must merely be refreshed, not renewed, thus updateGUI refreshed
        if (this.InvokeRequired)
          this.BeginInvoke(new MethodInvoker(UpdateGUI));
        else
          UpdateGUI();
      }
    }

     public override void OnLockObjectCallback(bool x_SuccessfullyLocked,
                          string x_ObjectName,
                          string x_Source,
                          int x_Id,
                          string x_LockedByMachineName,
                          string x_LockedByClientUID)
     {
       // Every lock callback, successful or not, just re-renders the info labels.
       UpdateGUI();
     }

     private void UpdateGUI()
     {
       // if Ticket has been initialized, update GUI
       if (_OrderDBID != -1)
         UpdateOrderInfos();
     }

     private void InitUserPermissionControlHelper()
     {
       _UserPermissionControlHelper = new Helpers.AppUserPermissionControlHelper();

       // Sizes the left info label's font to the configured application font size.
       this.lnkInfoLeft.Appearance.FontData.SizeInPoints = Properties.Settings.Default.ApplicationFontSize;
     }

     /// <summary>
     /// Builds the labels' formatted markup. The left link always shows the document summary in
     /// blue bold underline. The right link is filled only once _User is loaded and is blank before
     /// that. With no document both links are cleared.
     /// </summary>
     private void UpdateOrderInfos()
     {
       if (_Document != null)
       {
         lnkInfoLeft.Value = "<FONT COLOR=\"Blue\"><U><B>" + GetFormattedDocumentInfo(_Document) + "</B></U></FONT>";

         if (_User != null)
         {
           // Customer name on up to three lines (cleaned name, first name, surname); Trim removes
           // spaces and line breaks only at both ends, so an empty cleaned name leaves no leading
           // blank line.
           string l_NewName = (CSVFileUpdatePane.GetCustomerNameWashed(_Document)
             + Environment.NewLine + _Document.BillingAddress.Firstname + " "
             + Environment.NewLine + _Document.BillingAddress.Name).Trim(' ', '\r', '\n');

           // Overwrites the in-memory buyer's Companyname so that GetFormattedCustomerInfo shows
           // this composed name.
           _User.Companyname = l_NewName;
           lnkInfoRight.Value = "<FONT COLOR=\"Blue\"><U><B>" + GetFormattedCustomerInfo(_User)
             + Environment.NewLine
             + GetFormattedCustomerStatisticsText(BLL.Managers.OrderManager.GetOrderInfos(_User, false))
             + "</B></U></FONT>";

           // Enables the left link only for the listed module types; for other types this method
           // does not change its enabled state.
           if (_x_MyAppContext.x_ModuleType == ElviZa.Config.DocumentModuleType.DocumentUndecidable
            || _x_MyAppContext.x_ModuleType == ElviZa.Config.DocumentModuleType.Document
            || _x_MyAppContext.x_ModuleType == ElviZa.Config.DocumentModuleType.ReceiptDocument
            || _x_MyAppContext.x_ModuleType == ElviZa.Config.DocumentModuleType.ReceiptCreditDocument
            || _x_MyAppContext.x_ModuleType == ElviZa.Config.DocumentModuleType.ReceiptUndecidable)
             lnkInfoLeft.Enabled = true;
         }
         else
           lnkInfoRight.Value = "";
       }
       else
       {
         lnkInfoLeft.Value = "";

         lnkInfoRight.Value = "";
       }
     }

     /// <summary>
     /// Composes the left label text: a viewer link, the ticket label, the invoice number with
     /// marketplace and payment state, the order number with order time, then the payment method.
     /// </summary>
     private static string GetFormattedDocumentInfo(DAL.EntityClasses.DocumentEntity x_Document)
     {
       string l_Site;
       string l_TicketText = Helpers.CaptionHelper.GetTicketLabel(Helpers.ApplicationHelper.GetApplicationMarketPlace(x_Document.DbUserID));
       // Any marketplace value other than the first two falls into the default label.
       switch ((DAL.TypeClasses.OrderSiteType)x_Document.MarketPlaceType())
       {
         case DAL.TypeClasses.OrderSiteType.Amazon:
           l_Site = "Amazon";
           break;
         case DAL.TypeClasses.OrderSiteType.Ebay:
           l_Site = "Ebay";
           break;
         default:
           l_Site = "PayPal";
           break;
       }
       string l_Type;
       // An unrecognised payment state gives an empty label, so the first line ends in "(Site: )".
       switch ((DAL.TypeClasses.PaymentStateType)x_Document.PaymentStateType())
       {
         case DAL.TypeClasses.PaymentStateType.Billed:
           l_Type = "Billed";
           break;
         case DAL.TypeClasses.PaymentStateType.Paid:
           l_Type = "Paid";
           break;
         case DAL.TypeClasses.PaymentStateType.Unpaid:
           l_Type = "Unpaid";
           break;
         case DAL.TypeClasses.PaymentStateType.PaidMonthly:
           l_Type = "PaidMonthly";
           break;
         default:
           l_Type = "";
           break;
       }
       string l_PaymentMethod;
       // Every branch yields a non-empty name, so the Length test at the end appends it with a
       // leading space and a trailing comma.
       switch ((DAL.TypeClasses.CheckOutMethodType)x_Document.PaymentMethodUsedBaseValue)
       {
         case DAL.TypeClasses.CheckOutMethodType.PayPal:
           l_PaymentMethod = "PayPal";
           break;
         case DAL.TypeClasses.CheckOutMethodType.MoneyBooker:
           l_PaymentMethod = "Moneybooker";
           break;
         case DAL.TypeClasses.CheckOutMethodType.GoogleCheckOut:
           l_PaymentMethod = "Google Checkout";
           break;
         case DAL.TypeClasses.CheckOutMethodType.ChequeAccepted:
           l_PaymentMethod = "Cheque accepted";
           break;
         case DAL.TypeClasses.CheckOutMethodType.DirectCheckOut:
           l_PaymentMethod = "Direct checkout";
           break;
         case DAL.TypeClasses.CheckOutMethodType.OtherMethod:
           l_PaymentMethod = "Other method";
           break;
         default:
           l_PaymentMethod = "undefined";
           break;
       }

       // Order time uses a fixed two-digit day.month.year plus 24-hour time format, independent of
       // culture.
       return Db.GetAuctionStudioViewerLink(Helpers.ApplicationHelper.GetRecordIdFromApplicationId(x_Document.DbUserID, x_Document.ApAppId)) + l_TicketText + " " + x_Document.InvoiceNr + "  (" + l_Site + ": " + l_Type + ")" + Environment.NewLine +
         "Order-No: "
         + x_Document.OrderNr
         + " (" + x_Document.OrderTime.ToString("dd.MM.yy HH:mm") + ")"
         + Environment.NewLine +
         "Payment: "
         + ((l_PaymentMethod.Length > 0) ? (" " + l_PaymentMethod + ", ") : "");
     }

     private static string GetCustomerNotes(DAL.EntityClasses.EbayuserEntity x_Customer)
     { return x_Customer.Notes; }

     private static string GetDocumentNotes(DAL.EntityClasses.DocumentEntity x_Document)
     { return x_Document.AppNotes; }

     /// <summary>
     /// Wraps the Companyname set by UpdateOrderInfos in double quotes.
     /// </summary>
     private static string GetFormattedCustomerInfo(DAL.EntityClasses.EbayuserEntity x_EbayUser)
     {
       return  "Customer: \"" + x_EbayUser.Companyname + "\"";
     }
     
     public string GetFormattedCustomerStatisticsText(List<BLL.Managers.OrderManager.OrderPaidInfo> x_OrderInfos)
     {
       // Order count and floored total cost are formatted with the current thread culture's group
       // separators; the "#,##" pattern renders zero as an empty string, e.g. 0 orders gives ""
       // and a total of 1234.9 gives "1,234" in en-US.
       return string.Format(Properties.Resources.CustomerOrderStatistics,
         x_OrderInfos.Count().ToString("#,##", System.Threading.Thread.CurrentThread.CurrentCulture),
         System.Math.Floor(x_OrderInfos.Sum(x => x.TotalCost)).ToString("#,##", System.Threading.Thread.CurrentThread.CurrentCulture));
     }

     /// <summary>
     /// Two-line heading: first name and upper-cased surname in bold, then invoice number and order
     /// time, both coloured from Db.GetFormattedEmailFooterColorString; a null document gives "".
     /// </summary>
     private string GetHeading(DAL.EntityClasses.DocumentEntity x_Document)
     {
       if (x_Document == null)
         return "";
       else
         return "<FONT " + Db.GetFormattedEmailFooterColorString(x_Document.DbUserID) + "><STRONG>"
          + x_Document.BillingAddress.Firstname + " "
          + x_Document.BillingAddress.Name.ToUpper()
          + "</STRONG></FONT>"
          + Environment.NewLine
          + "<FONT COLOR="
          + "\"" + Db.GetFormattedEmailFooterColorString(x_Document.DbUserID) + "\""
          + ">"
          + x_Document.InvoiceNr
          + " (" + x_Document.OrderTime.ToString("dd.MM.yy HH:mm") + ")"
          + "</FONT>"
          + Environment.NewLine;
     }

     private void btnTogglePinInfoPane_Click(object sender, EventArgs e)
     {
       // Flips the pin state and refreshes the pin button's pressed look.
       _IsPinned = !_IsPinned;
       UpdateGUI_TogglePinButtonIcon();
     }

     /// <summary>
     /// Grows an unpinned pane to HeightDefault, raised to at least the expanded threshold; when
     /// the pane is pinned, the height is kept and only the layout is refreshed.
     /// </summary>
     private void Expand()
     {
       if (_IsAutoSizeChange == false)
       {
         _IsAutoSizeChange = true;

         if (_IsPinned == false)
         {
           this.CheckIfLocked();

           // set the height of the control depending on the expanded status
           int l_Height = this.HeightDefault;
           if (l_Height < _UserDefinedExpandedHeight)
             this.Height = l_Height = _UserDefinedExpandedHeight;
           else
             this.Height = l_Height;
         }
         else
         {
           UpdateGUI_ControlHeightAndScrollbarVisibility();
         }

         _IsAutoSizeChange = false;
       }
     }

     /// <summary>
     /// Shrinks an unpinned pane to 22, the header panel's height, and stores 22 as HeightDefault
     /// as well.
     /// </summary>
     private void Collapse()
     {
       if (_IsAutoSizeChange == false)
       {
         _IsAutoSizeChange = true;

         if (_IsPinned == false)
           this.Height = this.HeightDefault = 22;

         _IsAutoSizeChange = false;
       }
     }

     private void btnSettings_Click(object sender, EventArgs e)
     {
       // Makes the current height the expanded threshold for all panes, so this pane counts as
       // expanded right away.
       _UserDefinedExpandedHeight = this.Height;
       UpdateGUI_ControlHeightAndScrollbarVisibility();
     }

     private void EmailAdvancedInfoPane_SizeChanged(object sender, EventArgs e)
     {
       // Height changes from any source, including Expand and Collapse, re-evaluate the expanded
       // layout.
       UpdateGUI_ControlHeightAndScrollbarVisibility();
     }

     private void lnkInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
     {
       // Trap the LinkClicked event so that we can show the associated email program.
       string l_Text = e.LinkRef.StartsWith("1:", StringComparison.Ordinal) ?
          e.LinkRef.Substring(2) :
          e.LinkRef;
       // After any "1:" prefix is stripped, the named keys open the document's payment, invoice or
       // invoice-list URL; they do nothing while no document is loaded.
       if (l_Text.Equals("PPLink", StringComparison.Ordinal))
       {
         if (_Document != null)
         {
           OpenWebUrl(_Document.PayPalPaymentLink());
         }
       }
       else if (l_Text.Equals("PPInvLink", StringComparison.Ordinal))
       {
         if (_Document != null)
         {
           OpenWebUrl(_Document.PayPalInvoiceLink());
         }
       }
       else if (l_Text.Equals("PPListLink", StringComparison.Ordinal))
       {
         if (_Document != null)
         {
           OpenWebUrl(_Document.PayPalInvoiceListLink());
         }
       }
       else if (l_Text.Equals("Title"))
       {
         if (_Document != null)
         {
           Helpers.BrowserHelper.ShowUrl(_Document.eBayInfoVIURL());
         }
       }
       else if (l_Text.Equals("email", StringComparison.OrdinalIgnoreCase))
       {
         string l_Address = e.LinkRef.Substring(e.LinkRef.IndexOf(':') + 1);
         try
         {
           Utils.Email.Outlook.ShowNewMailForm(new string[] { l_Address }, null, "");
         }
         catch (System.Exception ex)
         {
           // A failure from the mail client is shown in a message box instead of being propagated.
           MessageBox.Show(ex.Message, "Invalid characters in email address");
         }
       }

       else if (l_Text.Equals("www", StringComparison.OrdinalIgnoreCase))
         OpenWebUrl("http://"
             + e.LinkRef.Substring(e.LinkRef.IndexOf(':') + 1));
       else if (l_Text.Equals("http", StringComparison.OrdinalIgnoreCase))
         OpenWebUrl(
             e.LinkRef.Substring(e.LinkRef.IndexOf(':') + 1));
       else if (l_Text.StartsWith("Order"))
       {
         // Matched by prefix, so any key starting with "Order" opens the document's external
         // invoice URL.
         OpenWebUrl(_Document.ExternalInvoiceUrl);
       }
       else if (l_Text.StartsWith("Ticket"))
       {
         // Keys starting with "Ticket" open the document viewer for _OrderDBID.
         ElviZa.Helpers.WindowHelper.ShowDocumentViewer(_OrderDBID);
       }
     }

     /// <summary>
     /// Only absolute http or https URLs reach Process.Start; null, relative or other-scheme
     /// strings are dropped without notice.
     /// </summary>
     private static void OpenWebUrl(string x_Url)
     {
       Uri l_Uri;
       if (Uri.TryCreate(x_Url, UriKind.Absolute, out l_Uri)
         && (l_Uri.Scheme == Uri.UriSchemeHttp || l_Uri.Scheme == Uri.UriSchemeHttps))
         System.Diagnostics.Process.Start(l_Uri.AbsoluteUri);
     }

     /// <summary>
     /// Does nothing when the permission helper reports disabled; otherwise the button shows as
     /// pressed when the pane is below the threshold or pinned.
     /// </summary>
     private void UpdateGUI_TogglePinButtonIcon()
     {
       if (_UserPermissionControlHelper.IsEnabled() == false)
         return;

       bool l_IsExpanded = this.Height >= _UserDefinedExpandedHeight;
       btnTogglePinInfoPane.Down = (!l_IsExpanded) || _IsPinned;
       btnTogglePinInfoPane.Invalidate();
     }

     private void UpdateGUI_ControlHeightAndScrollbarVisibility()
     {
       // With a threshold of 200, a pane 22 high that is not pinned hides the header buttons and
       // turns auto-sizing off. At 200 or more it auto-sizes its width, and its height too if
       // lblSummary is visible.
       bool l_IsExpanded = this.Height >= (_UserDefinedExpandedHeight);
       bool l_IsAutoSizeElementsVisible = l_IsExpanded || _IsPinned;

       // Flags are cleared before the header buttons change visibility and set again afterwards,
       // so no auto-sizing is active while that change happens.
       this.grpInfos.AutoSizeElements = Infragistics.Win.Misc.AutoSizeElementFlags.None;
       this.btnTogglePinInfoPane.Visible = this.btnSettings.Visible = l_IsAutoSizeElementsVisible;

       this.grpInfos.AutoSizeElements =
        (l_IsAutoSizeElementsVisible) ?
          ((lblSummary.Visible) ?
            (Infragistics.Win.Misc.AutoSizeElementFlags.Width | Infragistics.Win.Misc.AutoSizeElementFlags.Height)
            : (Infragistics.Win.Misc.AutoSizeElementFlags.Width))
        : Infragistics.Win.Misc.AutoSizeElementFlags.None;
     }

     /// <summary>
     /// Disposes the permission helper as well as the designer components.
     /// </summary>
     protected override void Dispose(bool disposing)
     {
       if (disposing)
       {
         if (_UserPermissionControlHelper != null)
           _UserPermissionControlHelper.Dispose();
         if (components != null)
           components.Dispose();
       }
       base.Dispose(disposing);
     }

     /// <summary>
     /// Builds a header holding the heading link and two 22-pixel buttons, a content group box
     /// holding a two-column, four-row table, and the mail toolbar whose ten tool keys are the ones
     /// tb_ToolClick switches on.
     /// </summary>
     private void InitializeComponent()
     {
       this.components = new System.ComponentModel.Container();
       this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
       this.grpInfos = new Infragistics.Win.Misc.UltraExpandableGroupBox();
       this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
       this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
       this.lnkInfoLeft = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
       this.lnkInfoRight = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
       this.lblSummary = new Infragistics.Win.Misc.UltraLabel();
       this.ticketNotesList1 = new ElviZa.Controls.Lists.NotesList();
       this.lblLockingHint = new Infragistics.Win.Misc.UltraLabel();
       this.pnlHeader = new Infragistics.Win.Misc.UltraPanel();
       this.lnkHeading = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
       this.btnSettings = new ElviZa.Controls.Misc.PictureButton();
       this.btnTogglePinInfoPane = new ElviZa.Controls.Misc.PictureButton();
       this.pnlContent = new Infragistics.Win.Misc.UltraPanel();
       this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
       this.tb = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
       this.SuspendLayout();
       // 
       // ultraToolTipManager1
       // 
       this.ultraToolTipManager1.ContainingControl = this;
       // 
       // lnkInfoLeft
       // 
       this.lnkInfoLeft.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lnkInfoLeft.Name = "lnkInfoLeft";
       this.lnkInfoLeft.LinkClicked += this.lnkInfo_LinkClicked;
       // 
       // lnkInfoRight
       // 
       this.lnkInfoRight.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lnkInfoRight.Name = "lnkInfoRight";
       this.lnkInfoRight.LinkClicked += this.lnkInfo_LinkClicked;
       // 
       // lblSummary
       // 
       this.lblSummary.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lblSummary.Name = "lblSummary";
       // 
       // ticketNotesList1
       // 
       this.ticketNotesList1.Dock = System.Windows.Forms.DockStyle.Fill;
       this.ticketNotesList1.Name = "ticketNotesList1";
       // 
       // lblLockingHint
       // 
       this.lblLockingHint.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lblLockingHint.Name = "lblLockingHint";
       this.lblLockingHint.Visible = false;
       // 
       // tableLayoutPanel1
       // 
       this.tableLayoutPanel1.ColumnCount = 2;
       this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
       this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
       this.tableLayoutPanel1.RowCount = 4;
       this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
       this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
       this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
       this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
       this.tableLayoutPanel1.Controls.Add(this.lnkInfoLeft, 0, 0);
       this.tableLayoutPanel1.Controls.Add(this.lnkInfoRight, 1, 0);
       this.tableLayoutPanel1.Controls.Add(this.lblSummary, 0, 1);
       this.tableLayoutPanel1.Controls.Add(this.ticketNotesList1, 0, 2);
       this.tableLayoutPanel1.Controls.Add(this.lblLockingHint, 0, 3);
       this.tableLayoutPanel1.SetColumnSpan(this.lblSummary, 2);
       this.tableLayoutPanel1.SetColumnSpan(this.ticketNotesList1, 2);
       this.tableLayoutPanel1.SetColumnSpan(this.lblLockingHint, 2);
       this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
       this.tableLayoutPanel1.Name = "tableLayoutPanel1";
       // 
       // ultraExpandableGroupBoxPanel1
       // 
       this.ultraExpandableGroupBoxPanel1.Controls.Add(this.tableLayoutPanel1);
       this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
       this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
       // 
       // grpInfos
       // 
       this.grpInfos.Controls.Add(this.ultraExpandableGroupBoxPanel1);
       this.grpInfos.Dock = System.Windows.Forms.DockStyle.Fill;
       this.grpInfos.Name = "grpInfos";
       this.grpInfos.Text = "Info";
       // 
       // lnkHeading
       // 
       this.lnkHeading.Dock = System.Windows.Forms.DockStyle.Fill;
       this.lnkHeading.Name = "lnkHeading";
       this.lnkHeading.LinkClicked += this.lnkInfo_LinkClicked;
       this.lnkHeading.MouseEnter += new System.EventHandler(this.lnkHeading_MouseEnter);
       // 
       // btnSettings
       // 
       this.btnSettings.Dock = System.Windows.Forms.DockStyle.Right;
       this.btnSettings.Name = "btnSettings";
       this.btnSettings.Size = new System.Drawing.Size(22, 22);
       this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
       // 
       // btnTogglePinInfoPane
       // 
       this.btnTogglePinInfoPane.Dock = System.Windows.Forms.DockStyle.Right;
       this.btnTogglePinInfoPane.Name = "btnTogglePinInfoPane";
       this.btnTogglePinInfoPane.Size = new System.Drawing.Size(22, 22);
       this.btnTogglePinInfoPane.Click += new System.EventHandler(this.btnTogglePinInfoPane_Click);
       // 
       // pnlHeader
       // 
       this.pnlHeader.ClientArea.Controls.Add(this.lnkHeading);
       this.pnlHeader.ClientArea.Controls.Add(this.btnSettings);
       this.pnlHeader.ClientArea.Controls.Add(this.btnTogglePinInfoPane);
       this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
       this.pnlHeader.Name = "pnlHeader";
       this.pnlHeader.Size = new System.Drawing.Size(600, 22);
       // 
       // pnlContent
       // 
       this.pnlContent.ClientArea.Controls.Add(this.grpInfos);
       this.pnlContent.Dock = System.Windows.Forms.DockStyle.Fill;
       this.pnlContent.Name = "pnlContent";
       // 
       // tb
       // 
       this.tb.DockWithinContainer = this;
       string[] l_ToolKeys = new string[] {
         "tsbMail",
         "tsbAskForFeedback",
         "tsbAskForTestimonial",
         "tsbThankYou",
         "tsbSendPayPalInvoice",
         "tsbPaymentInfoReminderToCustomer",
         "tsbPaymentInfoReminderToBuyer",
         "tsbWelcomeMail",
         "tsbContactToCustomerFeedback",
         "tsbContactToManufacturerFeedback" };
       string[] l_ToolCaptions = new string[] {
         "E-mail",
         "Ask for feedback",
         "Ask for testimonial",
         "Thank you",
         "Send PayPal invoice",
         "Payment reminder to customer",
         "Payment reminder to buyer",
         "Welcome mail",
         "Contact customer",
         "Contact manufacturer" };
       for (int i = 0; i < l_ToolKeys.Length; i++)
       {
         Infragistics.Win.UltraWinToolbars.ButtonTool l_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool(l_ToolKeys[i]);
         l_ButtonTool.SharedProps.Caption = l_ToolCaptions[i];
         this.tb.Tools.Add(l_ButtonTool);
       }
       Infragistics.Win.UltraWinToolbars.UltraToolbar l_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("EmailToolbar");
       l_Toolbar.DockedColumn = 0;
       l_Toolbar.DockedRow = 0;
       l_Toolbar.Text = "E-mail";
       this.tb.Toolbars.Add(l_Toolbar);
       l_Toolbar.Tools.AddToolRange(l_ToolKeys);
       this.tb.ToolClick += this.tb_ToolClick;
       // 
       // _EmailAdvancedInfoPane_Toolbars_Dock_Area_Left
       // 
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Left.Name = "_EmailAdvancedInfoPane_Toolbars_Dock_Area_Left";
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Left.ToolbarsManager = this.tb;
       // 
       // _EmailAdvancedInfoPane_Toolbars_Dock_Area_Right
       // 
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Right.Name = "_EmailAdvancedInfoPane_Toolbars_Dock_Area_Right";
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Right.ToolbarsManager = this.tb;
       // 
       // _EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom
       // 
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom.Name = "_EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom";
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tb;
       // 
       // _EmailAdvancedInfoPane_Toolbars_Dock_Area_Top
       // 
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Top.Name = "_EmailAdvancedInfoPane_Toolbars_Dock_Area_Top";
       this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Top.ToolbarsManager = this.tb;
       // 
       // EmailAdvancedInfoPane
       // 
       this.Controls.Add(this.pnlContent);
       this.Controls.Add(this.pnlHeader);
       this.Controls.Add(this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Left);
       this.Controls.Add(this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Right);
       this.Controls.Add(this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Bottom);
       this.Controls.Add(this._EmailAdvancedInfoPane_Toolbars_Dock_Area_Top);
       this.Name = "EmailAdvancedInfoPane";
       this.Size = new System.Drawing.Size(600, 200);
       this.Load += new System.EventHandler(this.EmailAdvancedInfoPane_Load);
       this.SizeChanged += new System.EventHandler(this.EmailAdvancedInfoPane_SizeChanged);
       this.ResumeLayout(false);
     }

    #endregion Methods 
  }

}
