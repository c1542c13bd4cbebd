/*
 * Settings dialog for a parcel connector. Init makes sure the carrier part and its sender address
 * exist and fills the country list. It then binds the account fields, the sender address, the
 * parcel class and the service check boxes to that part, so every edit is written into it at once.
 * The shared options sit on a second tab in a common editor that is given the whole setting.
 * InitializeComponent also attaches the Load handler, which flags the form as loaded, and the
 * notification handler.
 */
namespace ElviZa.Forms.NonMDI.Connectors;

using ElviZa.Controls.Editors;
using ElviZa.Controls.Misc;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;

public partial class FShippingConnectorSettingsHermesHSI : FShippingConnectorSettingsBase
{
    /// <summary>
    /// Starts false on every new instance; nothing in this file sets it, so any code that reads it
    /// must allow for the dialog not having loaded yet.
    /// </summary>
    bool _IsLoaded;
    private IContainer components;
    private UltraTabPageControl ultraTabPageControl1;
    private TableLayoutPanel tableLayoutPanel1;
    private UltraLabel ultraLabel1;
    private UltraTextEditor txtUsername;
    /// <summary>
    /// Group box holding the optional sender address fields below it.
    /// </summary>
    private DynamicCheckedGroupBox chkUseSpecificSenderAddress;
    private UltraTextEditor txtSenderStreetNr;
    private UltraLabel ultraLabel39;
    private UltraTextEditor txtSenderFirstname;
    private UltraLabel ultraLabel38;
    private UltraTextEditor txtSenderLastname;
    private UltraLabel ultraLabel36;
    private UltraComboEditor cboSenderCountryCode;
    private UltraTextEditor txtSenderStreet;
    private UltraTextEditor txtSenderZip;
    private UltraLabel ultraLabel34;
    private UltraTextEditor txtSenderCity;
    private UltraLabel ultraLabel33;
    private UltraLabel ultraLabel2;
    private UltraTextEditor txtSenderStreetAddition;
    private UltraCheckEditor chkDangerousGoods;
    private UltraCheckEditor chkBulkGoods;
    private UltraCheckEditor chkNoNeighborhoodDelivery;
    private UltraLabel ultraLabel4;
    private UltraComboEditor cboParcelClass;
    private UltraPanel ultraPanel1;
    private UltraCheckEditor chkNotification;
    private UltraCheckEditor chkNextDay;
    private UltraCheckEditor chkEveningDelivery;
    private UltraGroupBox ultraGroupBox1;
    private UltraLabel ultraLabel3;
    private UltraTextEditor txtPassword;
    private UltraLabel ultraLabel5;
    private UltraTabPageControl ultraTabPageControl2;
    private ShippingConnectorCommonSettingsEditor shippingConnectorCommonSettingsEditor1;

    /// <summary>
    /// The constructor only builds the controls; the setting values come in later through Init.
    /// </summary>
    public FShippingConnectorSettingsHermesHSI()
        => this.InitializeComponent();

    /// <summary>
    /// Handles the form's Load event, which Windows Forms raises after the constructor and before
    /// the form is first shown.
    /// </summary>
    private void FShippingConnectorSettingsHermesHSI_Load(Object sender, System.EventArgs e)
    {
        // Once set, the flag stays true; nothing in the file resets it.
        _IsLoaded = true;
    }

    /// <summary>
    /// Handles the notification check box's CheckedChanged event, which also fires when the box is
    /// set from code.
    /// </summary>
    private void chkNotification_CheckedChanged(Object sender, System.EventArgs e)
    { }

    /// <summary>
    /// Override that fills the dialog from the given carrier setting; as the base class calls it,
    /// this class does not choose when it runs.
    /// </summary>
    protected override void Init(ShippingConnectorSetting x_Settings)
    {
        // Both objects are created when missing, so each binding below refers to objects held by
        // x_Settings rather than to null.
        if (x_Settings.HermesHSISettings == null)
            x_Settings.HermesHSISettings = new ElviZa.Helpers.Connectors.HermesHSI.HermesHSISettings();
        if (x_Settings.HermesHSISettings.SenderAddress == null)
            x_Settings.HermesHSISettings.SenderAddress = new ShippingConnectorSenderAddress();
        // The lists are filled before binding so the stored country code finds its item when the
        // binding pushes it into the combo.
        FillCountryCodeCombobox();
        FillParcelClassCombobox();
        // The editors write into the setting's Hermes HSI part as they change.
        ElviZa.Helpers.Connectors.HermesHSI.HermesHSISettings l_Settings = x_Settings.HermesHSISettings;
        ShippingConnectorSenderAddress l_Sender = l_Settings.SenderAddress;
        Bind(txtUsername, "Text", l_Settings, nameof(l_Settings.Username));
        Bind(txtPassword, "Text", l_Settings, nameof(l_Settings.Password));
        Bind(chkUseSpecificSenderAddress, "Checked", l_Settings, nameof(l_Settings.UseSpecificSenderAddress));
        Bind(txtSenderFirstname, "Text", l_Sender, nameof(l_Sender.Firstname));
        Bind(txtSenderLastname, "Text", l_Sender, nameof(l_Sender.Lastname));
        Bind(txtSenderStreet, "Text", l_Sender, nameof(l_Sender.Street));
        Bind(txtSenderStreetNr, "Text", l_Sender, nameof(l_Sender.StreetNr));
        Bind(txtSenderStreetAddition, "Text", l_Sender, nameof(l_Sender.Street2));
        Bind(txtSenderZip, "Text", l_Sender, nameof(l_Sender.Zip));
        Bind(txtSenderCity, "Text", l_Sender, nameof(l_Sender.City));
        Bind(cboSenderCountryCode, "Value", l_Sender, nameof(l_Sender.CountryCode));
        // The parcel class is bound to the shown text, not to an item value, so ParcelClass holds
        // whatever text the combo shows. Unlike the country combo, this combo is not set to
        // DropDownList here.
        Bind(cboParcelClass, "Text", l_Settings, nameof(l_Settings.ParcelClass));
        Bind(chkDangerousGoods, "Checked", l_Settings, nameof(l_Settings.DangerousGoods));
        Bind(chkBulkGoods, "Checked", l_Settings, nameof(l_Settings.BulkGoods));
        Bind(chkNoNeighborhoodDelivery, "Checked", l_Settings, nameof(l_Settings.NoNeighbourDelivery));
        Bind(chkNotification, "Checked", l_Settings, nameof(l_Settings.Notification));
        Bind(chkNextDay, "Checked", l_Settings, nameof(l_Settings.NextDay));
        Bind(chkEveningDelivery, "Checked", l_Settings, nameof(l_Settings.EveningDelivery));
        // The common editor receives the whole setting, not only the carrier part bound above.
        shippingConnectorCommonSettingsEditor1.Init(x_Settings);
    }

    /// <summary>
    /// The control's bindings are cleared first so Init can run more than once, because Windows
    /// Forms throws when a second binding targets the same control property. OnPropertyChanged
    /// writes each change to the source at once rather than waiting for validation.
    /// </summary>
    private static void Bind(Control x_Control, string x_Property, object x_Source, string x_Member)
    {
        x_Control.DataBindings.Clear();
        x_Control.DataBindings.Add(x_Property, x_Source, x_Member, true, DataSourceUpdateMode.OnPropertyChanged);
    }

    private void FillCountryCodeCombobox()
    {
        FillCountrycombo2Letter(cboSenderCountryCode);
    }

    private void FillParcelClassCombobox()
    { }

    protected override void Dispose(Boolean disposing)
    {
        // Components are released only on an explicit Dispose, not from a finalizer, before the
        // base form is disposed.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The account table sits at y 8 with height 90 and ends at y 98, so the services group starts
    /// at y 105. Its columns, 160 plus 220 pixels, take 380 of its 400-pixel width. The loop places
    /// the six service boxes 25 pixels apart starting at y 20; the last sits at y 145 and ends at y
    /// 165, inside the group's height of 175. The sender group sits at x 415, to the right of the
    /// 400-wide column that starts at x 8. The shared options get their own second tab.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.ultraTabPageControl1 = new UltraTabPageControl();
        this.ultraPanel1 = new UltraPanel();
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.ultraLabel1 = new UltraLabel();
        this.txtUsername = new UltraTextEditor();
        this.ultraLabel3 = new UltraLabel();
        this.txtPassword = new UltraTextEditor();
        this.ultraLabel4 = new UltraLabel();
        this.cboParcelClass = new UltraComboEditor();
        this.ultraGroupBox1 = new UltraGroupBox();
        this.chkDangerousGoods = new UltraCheckEditor();
        this.chkBulkGoods = new UltraCheckEditor();
        this.chkNoNeighborhoodDelivery = new UltraCheckEditor();
        this.chkNotification = new UltraCheckEditor();
        this.chkNextDay = new UltraCheckEditor();
        this.chkEveningDelivery = new UltraCheckEditor();
        this.chkUseSpecificSenderAddress = new DynamicCheckedGroupBox();
        this.ultraLabel39 = new UltraLabel();
        this.txtSenderFirstname = new UltraTextEditor();
        this.ultraLabel38 = new UltraLabel();
        this.txtSenderLastname = new UltraTextEditor();
        this.ultraLabel36 = new UltraLabel();
        this.txtSenderStreet = new UltraTextEditor();
        this.txtSenderStreetNr = new UltraTextEditor();
        this.ultraLabel2 = new UltraLabel();
        this.txtSenderStreetAddition = new UltraTextEditor();
        this.ultraLabel34 = new UltraLabel();
        this.txtSenderZip = new UltraTextEditor();
        this.ultraLabel33 = new UltraLabel();
        this.txtSenderCity = new UltraTextEditor();
        this.ultraLabel5 = new UltraLabel();
        this.cboSenderCountryCode = new UltraComboEditor();
        this.ultraTabPageControl2 = new UltraTabPageControl();
        this.shippingConnectorCommonSettingsEditor1 = new ShippingConnectorCommonSettingsEditor();
        this.SuspendLayout();
        this.txtPassword.PasswordChar = '*';
        this.cboSenderCountryCode.DropDownStyle = DropDownStyle.DropDownList;
        // the account and the parcel class
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
        this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.txtUsername, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.cboParcelClass, 1, 2);
        this.tableLayoutPanel1.SetBounds(8, 8, 400, 90);
        // the services
        int l_Y = 20;
        foreach (UltraCheckEditor l_Check in new[] { this.chkDangerousGoods, this.chkBulkGoods, this.chkNoNeighborhoodDelivery, this.chkNotification, this.chkNextDay, this.chkEveningDelivery })
        {
            l_Check.SetBounds(10, l_Y, 350, 20);
            this.ultraGroupBox1.Controls.Add(l_Check);
            l_Y += 25;
        }
        this.ultraGroupBox1.SetBounds(8, 105, 400, 175);
        this.chkNotification.CheckedChanged += new System.EventHandler(this.chkNotification_CheckedChanged);
        // the sender in place of the company's address
        AddRows(this.chkUseSpecificSenderAddress, 20, this.ultraLabel39, this.txtSenderFirstname, this.ultraLabel38, this.txtSenderLastname, this.ultraLabel36, this.txtSenderStreet,
            null, this.txtSenderStreetNr, this.ultraLabel2, this.txtSenderStreetAddition, this.ultraLabel34, this.txtSenderZip, this.ultraLabel33, this.txtSenderCity, this.ultraLabel5, this.cboSenderCountryCode);
        this.chkUseSpecificSenderAddress.SetBounds(415, 8, 400, 235);
        this.ultraPanel1.ClientArea.Controls.AddRange(new Control[] { this.tableLayoutPanel1, this.ultraGroupBox1, this.chkUseSpecificSenderAddress });
        this.ultraPanel1.AutoScroll = true;
        this.ultraPanel1.Dock = DockStyle.Fill;
        this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
        this.shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(8, 8);
        this.ultraTabPageControl2.Controls.Add(this.shippingConnectorCommonSettingsEditor1);
        UltraTab l_Tab1 = new UltraTab("HermesHSI") { TabPage = this.ultraTabPageControl1 };
        UltraTab l_Tab2 = new UltraTab("Options") { TabPage = this.ultraTabPageControl2 };
        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
        this.ultraTabControl1.Tabs.AddRange(new UltraTab[] { l_Tab1, l_Tab2 });
        this.ultraTabControl1.SelectedTab = l_Tab1;
        this.Load += new System.EventHandler(this.FShippingConnectorSettingsHermesHSI_Load);
        this.ClientSize = new System.Drawing.Size(830, 420);
        this.Name = "FShippingConnectorSettingsHermesHSI";
        this.ResumeLayout(false);
    }
}
