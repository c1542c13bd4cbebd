/*
 * A WinForms user control derived from ControlBase for one buyer record, an EbayuserEntity held in
 * mBuyer. It spreads that record over tab pages for general data, billing and shipping addresses,
 * bank details, orders, custom info fields, notes and supplier settings. Three BindingSources
 * (bsBuyer, bsRegAddr, bsShipAdr) sit between the record and the editors. A DeferedLoadManager and
 * a permission helper are kept as fields. The public surface is two Init overloads, InitGui,
 * SelectTab and SaveBuyer, plus the BuyerSaved and SaveButtonClicked events. Handlers for tab
 * changes, combo selections, link clicks and the save button connect the Infragistics controls to
 * the private members.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElviZa;
using ElviZa.BLL;
using ElviZa.BLL.Managers;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers;
using CommonControls;
using Infragistics.Win;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;

namespace ElviZa.Controls
{
  /// <summary>
  /// Zusammenfassung für BuyerDetails.
  /// </summary>
  public class BuyerDetails : ControlBase
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Its LoadGroup event carries DeferedLoadManager.LoadGroupEventArgs, and
    /// _DeferedLoadManager_LoadGroup has the matching handler signature.
    /// </summary>
    private ElviZa.Helpers.DeferedLoadManager _DeferedLoadManager;

    private ElviZa.Helpers.AppUserPermissionControlHelper _UserPermissionControlHelper;

    /// <summary>
    /// A field-like event, so only this class can invoke it. OnBuyerSaved follows the protected
    /// virtual On-prefix pattern, which lets a derived control override how the event is raised.
    /// </summary>
    public event System.EventHandler<System.EventArgs> BuyerSaved;

    private System.Windows.Forms.Panel pnlContainer;
    private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageData;
    /// <summary>
    /// The entity the control works on; InitGui receives one as its x_Buyer argument.
    /// </summary>
    private ElviZa.DAL.EntityClasses.EbayuserEntity mBuyer;
    /// <summary>
    /// A per-instance flag, false until assigned, since bool fields default to false.
    /// </summary>
    private bool mChanged;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private CommonControls.UltraTextEditorEx txtBuyerFeedback;
    private CommonControls.UltraTextEditorEx txtBuyerPrivateFeedback;
    private CommonControls.UltraTextEditorEx txtBuyerRegDate;
    private CommonControls.UltraTextEditorEx txtBuyerIdChangedDate;
    private CommonControls.UltraTextEditorEx txtBuyerIdVerified;
    private Infragistics.Win.Misc.UltraGroupBox grpEbayData;
    protected AppHelpProvider appHelpProvider1;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageAddresses;
    /// <summary>
    /// A BindingSource keeps a currency position over its data and exposes CurrentChanged.
    /// Current_Changed has the plain EventHandler signature that event expects.
    /// </summary>
    private System.Windows.Forms.BindingSource bsShipAdr;
    private System.Windows.Forms.BindingSource bsRegAddr;
    private Infragistics.Win.Misc.UltraGroupBox grpBillingAddress;
    private CommonControls.UltraTextEditorEx txtRegAddrPhone;
    private System.Windows.Forms.Label label2;
    private CommonControls.UltraTextEditorEx txtRegAddrStreet1;
    private CommonControls.UltraTextEditorEx txtRegAddrCity;
    private CommonControls.UltraTextEditorEx txtRegAddrStreet2;
    private System.Windows.Forms.Label label14;
    private CommonControls.UltraTextEditorEx txtRegAddrState;
    private CommonControls.UltraTextEditorEx txtRegAddrZip;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label17;
    private CommonControls.UltraTextEditorEx txtRegAddrName;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label label34;
    private Infragistics.Win.Misc.UltraGroupBox grpShippingAddress;
    private CommonControls.UltraTextEditorEx txtShipAddrPhone;
    private System.Windows.Forms.Label label19;
    private CommonControls.UltraTextEditorEx txtShipAddrStreet1;
    private CommonControls.UltraTextEditorEx txtShipAddrCity;
    private CommonControls.UltraTextEditorEx txtShipAddrStreet2;
    private System.Windows.Forms.Label label23;
    private CommonControls.UltraTextEditorEx txtShipAddrState;
    private CommonControls.UltraTextEditorEx txtShipAddrZip;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Label label18;
    private CommonControls.UltraTextEditorEx txtShipAddrName;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label16;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageOrders;
    private OrderList orderList1;
    private Infragistics.Win.Misc.UltraGroupBox grpBank;
    private CommonControls.UltraTextEditorEx txtBankAccountOwner;
    private System.Windows.Forms.Label label66;
    private CommonControls.UltraTextEditorEx txtBankAcco;
    private System.Windows.Forms.Label label65;
    private CommonControls.UltraTextEditorEx txtBankCode;
    private System.Windows.Forms.Label label63;
    private CommonControls.UltraTextEditorEx txtBankAccountNr;
    private System.Windows.Forms.Label label64;
    /// <summary>
    /// Unlike bsShipAdr and bsRegAddr, this source is named for the buyer record itself rather than
    /// for one of its addresses.
    /// </summary>
    private System.Windows.Forms.BindingSource bsBuyer;
    private System.Windows.Forms.Panel panel1;
    private AppHelpButton hlpButton;
    private CommonControls.UltraButtonEx btnSave;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx3;
    private System.Windows.Forms.Label label6;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx2;
    private System.Windows.Forms.Label label4;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx1;
    private System.Windows.Forms.Label label3;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx4;
    private System.Windows.Forms.Label label7;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx5;
    private System.Windows.Forms.Label label8;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx6;
    private System.Windows.Forms.Label label9;
    /// <summary>
    /// The billing and shipping country combos each have their own SelectionChanged handler, so a
    /// change in one does not go through the other's handler.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboBillingCountryCode;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboShippingCountryCode;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageInfo;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx9;
    private System.Windows.Forms.Label lblField6;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx10;
    private System.Windows.Forms.Label lblField5;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx11;
    private System.Windows.Forms.Label lblField4;
    private CommonControls.UltraTextEditorEx txtCustomField3;
    private System.Windows.Forms.Label lblField3;
    private CommonControls.UltraTextEditorEx txtCustomField2;
    private System.Windows.Forms.Label lblField2;
    private CommonControls.UltraTextEditorEx txtCustomField1;
    private System.Windows.Forms.Label lblField1;
    private Infragistics.Win.Misc.UltraGroupBox grpContact;
    /// <summary>
    /// Both formatted link labels raise LinkClicked with Infragistics LinkClickedEventArgs, handled
    /// by lnkCmd_LinkClicked and lnkBuyerInfo_LinkClicked.
    /// </summary>
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkCmd;
    private System.Windows.Forms.Label lblBuyerUserId;
    private System.Windows.Forms.Label label24;
    private CommonControls.UltraTextEditorEx txtBuyerUserId;
    private CommonControls.UltraTextEditorEx txtBuyerEmail;
    private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkBuyerInfo;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    private Infragistics.Win.Misc.UltraGroupBox grpGeneralInfos;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageNotes;
    private Infragistics.Win.Misc.UltraGroupBox grpNotes;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx8;
    private CommonControls.UltraTextEditorEx buyerNotes;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastModified;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpLastPurchaseDate;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpBirthday;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label label12;
    private CommonControls.UltraTextEditorEx txtWebsite;
    private System.Windows.Forms.Label label10;
    private CommonControls.UltraTextEditorEx txtVatID;
    private System.Windows.Forms.Label lblField7;
    private Infragistics.Win.Misc.UltraGroupBox grpCustomFields;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboPaymentMorality;
    private CommonControls.UltraTextEditorEx txtRegAddrFax;
    private System.Windows.Forms.Label label30;
    private CommonControls.UltraTextEditorEx txtShipAddrFax;
    private System.Windows.Forms.Label label31;
    private CommonControls.UltraTextEditorEx ultraTextEditorEx7;
    private System.Windows.Forms.Label label72;
    private CommonControls.UltraTextEditorEx txtIBAN;
    private System.Windows.Forms.Label label71;
    private Infragistics.Win.Misc.UltraPanel ultraPanel2;
    private Infragistics.Win.Misc.UltraPanel pnlBuyerId;
    private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageSupplier;
    private Infragistics.Win.Misc.UltraGroupBox grpShippingInfos;
    private Infragistics.Win.Misc.UltraLabel lblCurrencySymbol2;
    private ElviZa.Controls.Misc.NumericEditor numericEditor4;
    private Infragistics.Win.Misc.UltraLabel ultraLabel5;
    private Infragistics.Win.Misc.UltraLabel lblCurrencySymbol;
    private ElviZa.Controls.Misc.NumericEditor numericEditor3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private ElviZa.Controls.Misc.NumericEditor numericEditor2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private ElviZa.Controls.Misc.NumericEditor numericEditor1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraGroupBox grpAutoTransmitSupplierOrders;
    /// <summary>
    /// It is paired with FillSupplierOrderAutoTransferConnectorTypeCombobox for its items and with
    /// cboSupplierOrderAutoTransferConnectorType_SelectionChanged for reacting to a choice.
    /// </summary>
    private Infragistics.Win.UltraWinEditors.UltraComboEditor cboSupplierOrderAutoTransferConnectorType;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSupplierAutoSendOrderConfirmation;
    /// <summary>
    /// The editors inside this group (FTP server, user, password and two VD numbers) sit in
    /// tableLayoutPanel1 and are plain UltraTextEditor fields, not the UltraTextEditorEx type used
    /// elsewhere in this control.
    /// </summary>
    private Infragistics.Win.Misc.UltraGroupBox grpBratavanSettings;
    private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBratavanFtpServer;
    private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBratavanUser;
    private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBratavanPassword;
    private Infragistics.Win.Misc.UltraLabel ultraLabel8;
    private Infragistics.Win.Misc.UltraLabel ultraLabel9;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBratavanBuyerVDNr;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBratavanSupplierVDNr;
    private ElviZa.AppStyle.AppStyleManager appStyleManager1;
    private Infragistics.Win.Misc.UltraPanel pnlAddresses;

    /// <summary>
    /// InitializeComponent has to run first so that every designer-declared control exists before
    /// Init or InitGui reads or binds it.
    /// </summary>
    public BuyerDetails()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();
    }

    private void cboSupplierOrderAutoTransferConnectorType_SelectionChanged(object sender, EventArgs e)
    {
    }

    private void UpdateGui_CustomCaptions()
    {
    }

    private void FillSupplierOrderAutoTransferConnectorTypeCombobox()
    {
    }

    private void InitUserPermissionControlHelper()
    {
    }

    private void lnkBuyerInfo_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {
    }

    private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
    {


    }

    private void DoCreateNewEmail()
    {
    }

    private void cboShippingCountryCode_SelectionChanged(object sender, System.EventArgs e)
    {

    }
    private void cboBillingCountryCode_SelectionChanged(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// The &amp;&amp; short-circuits, so components.Dispose is never reached when the designer
    /// created no container and the field is still null. The base call runs in both the disposing
    /// and finalizer paths.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
        components.Dispose();
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
    }
    #endregion

    #region Public Methods:

    /// <summary>
    /// Overload keyed by a string user id, where the async flag must be passed. The int overload
    /// keys by database id and defaults x_Async to true. For example, Init(42) binds to the int
    /// overload with x_Async true, while Init("abc", false) binds to this one.
    /// </summary>
    public void Init(string x_UserId, bool bAsync)
    {
    }
    public void Init(int x_EbayUserDBID, bool x_Async = true)
    {
    }

    /// <summary>
    /// The single object parameter matches WaitCallback and ParameterizedThreadStart, so the method
    /// can be handed to a thread-pool or thread start with the user id boxed as its argument.
    /// </summary>
    private void Init2(Object x_sUserId)
    {
    }

    /// <summary>
    /// x_EnableControl defaults to true, so InitGui(buyer) behaves like InitGui(buyer, true).
    /// </summary>
    public void InitGui(ElviZa.DAL.EntityClasses.EbayuserEntity x_Buyer, bool x_EnableControl = true)
    {
    }

    /// <summary>
    /// Tabs are addressed by a string key rather than by index.
    /// </summary>
    public void SelectTab( string x_Tab )
    {
    }

    private void _DeferedLoadManager_LoadGroup(System.Object sender, ElviZa.Helpers.DeferedLoadManager.LoadGroupEventArgs args)
    {
    }
    #endregion

    #region Private and Protected methods:

    /// <summary>
    /// Takes the same kind of string tab key as SelectTab, so binding can be scoped to one tab
    /// page.
    /// </summary>
    private void DoBinding( string x_TabKey )
    {
    }

    private void DoBuyerFormBinding()
    {
    }

    private void Current_Changed(Object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Button click handler with the standard EventHandler signature. SaveBuyer is the public
    /// bool-returning member for saving outside a click.
    /// </summary>
    private void btnSave_Click( Object sender, System.EventArgs e )
    {
    }

    /// <summary>
    /// Returns the ElviZa.Config.BratavanSupplierConnectorSettings type, matching the Bratavan
    /// group's FTP server, user, password and VD number editors.
    /// </summary>
    private ElviZa.Config.BratavanSupplierConnectorSettings GetBratavanConnectorSettings()
    {
        return null;
    }

    /// <summary>
    /// Public, so a hosting form can save and test the bool result without going through btnSave.
    /// </summary>
    public bool SaveBuyer()
    {
        return true;
    }

    #endregion

    /// <summary>
    /// Fires when ultraTabControl1 switches tabs. SelectedTabChangedEventArgs exposes the previous
    /// and newly selected tab.
    /// </summary>
    private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
    {
    }

    /// <summary>
    /// Declared with explicit add and remove accessors, so the compiler creates no backing delegate
    /// field and the event cannot be invoked from inside this class. Only the accessor bodies
    /// decide where a subscribed handler goes.
    /// </summary>
    public event EventHandler SaveButtonClicked
    {
      add
      {
      }
      remove
      {
      }
    }

    /// <summary>
    /// The two currency-symbol labels sit next to the numeric editors in grpShippingInfos on the
    /// supplier tab.
    /// </summary>
    private void UpdateGui_SupplierCurrencyLables()
    {
    }

    private void UpdateGui_UserTypeDependent()
    {
    }

    private void UpdateGui_BuyerInfo()
    {
    }

    /// <summary>
    /// Protected virtual, so a subclass can override it. An override that wants subscribers of
    /// BuyerSaved notified has to call the base version.
    /// </summary>
    protected virtual void OnBuyerSaved(EventArgs e)
    {
    }
  }
}
