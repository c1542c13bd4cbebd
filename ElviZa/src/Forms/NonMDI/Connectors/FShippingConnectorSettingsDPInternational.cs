/*
 * Settings dialog for one carrier connector. Init makes sure the carrier part of the setting and
 * its sender address exist, fills the product and country lists, and then binds each editor to a
 * property of that part, so edits are written into it as they are made. The shared options go to
 * an embedded common editor that receives the whole setting. InitializeComponent lays everything
 * out on one scrolling tab of the inherited tab control.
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
using VB = Microsoft.VisualBasic;

public partial class FShippingConnectorSettingsDPInternational : FShippingConnectorSettingsBase
{
    private IContainer components;
    private UltraLabel ultraLabel2;
    private UltraTextEditor txtEKP;
    private UltraLabel ultraLabel4;
    private UltraTextEditor txtPassword;
    private UltraLabel ultraLabel3;
    private UltraTabPageControl ultraTabPageControl1;
    private UltraComboEditor cboProducts;
    private System.Windows.Forms.Panel panel1;
    private ShippingConnectorCommonSettingsEditor shippingConnectorCommonSettingsEditor1;
    private DynamicCheckedGroupBox chkUseSpecificSenderAddress;
    private UltraLabel ultraLabel5;
    private UltraTextEditor txtSenderStreetAddition;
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
    private UltraTextEditor txtUsername;
    private UltraLabel ultraLabel6;
    private UltraGroupBox ultraGroupBox2;
    /// <summary>
    /// The three weight editors below form the default weight settings group.
    /// </summary>
    private NumericEditor neIncreaseWeight;
    private NumericEditor neMinWeight;
    private UltraLabel ultraLabel54;
    private UltraLabel ultraLabel56;
    private NumericEditor neDefaultPackageWeight;
    private UltraLabel ultraLabel49;

    /// <summary>
    /// The constructor only builds the controls; the setting values come in later through Init.
    /// </summary>
    public FShippingConnectorSettingsDPInternational()
        => this.InitializeComponent();

    /// <summary>
    /// Fills the product choices in cboProducts.
    /// </summary>
    private void FillProductCodeComboBox()
    {
        // Clearing first stops the list from growing by a full copy each time Init runs again.
        cboProducts.Items.Clear();
        // Each item stores the product ID as its value and shows the caption as its text. The
        // Value binding in Init writes that ID to ProductID.
        foreach (ElviZa.Helpers.Connectors.DPInternational.DPIntlProduct l_Product in ElviZa.Helpers.Connectors.DPInternational.ShippingConnectorDPInternational.Products)
            cboProducts.Items.Add(l_Product.ID, l_Product.Caption);
    }

    /// <summary>
    /// Override that fills the dialog from the given carrier setting; as the base class calls it,
    /// this class does not choose when it runs.
    /// </summary>
    protected override void Init(ShippingConnectorSetting x_Setting)
    {
        // Both missing objects are created before any binding, so every editor is tied to an
        // object held by x_Setting rather than to null.
        if (x_Setting.DPIntlSettings == null)
            x_Setting.DPIntlSettings = new ElviZa.Helpers.Connectors.DPInternational.DPIntlSettings();
        if (x_Setting.DPIntlSettings.SenderAddress == null)
            x_Setting.DPIntlSettings.SenderAddress = new ShippingConnectorSenderAddress();
        // The lists are filled before the bindings so the items already exist when each binding
        // pushes the stored product ID or country code into its combo.
        FillProductCodeComboBox();
        FillCountrycombo2Letter(cboSenderCountryCode);
        // The editors write into the setting's Deutsche Post part as they change.
        ElviZa.Helpers.Connectors.DPInternational.DPIntlSettings l_Settings = x_Setting.DPIntlSettings;
        ShippingConnectorSenderAddress l_Sender = l_Settings.SenderAddress;
        Bind(txtUsername, "Text", l_Settings, nameof(l_Settings.Username));
        Bind(txtPassword, "Text", l_Settings, nameof(l_Settings.Password));
        Bind(txtEKP, "Text", l_Settings, nameof(l_Settings.EKP));
        Bind(cboProducts, "Value", l_Settings, nameof(l_Settings.ProductID));
        Bind(chkUseSpecificSenderAddress, "Checked", l_Settings, nameof(l_Settings.UseSpecificSenderAddress));
        Bind(txtSenderFirstname, "Text", l_Sender, nameof(l_Sender.Firstname));
        Bind(txtSenderLastname, "Text", l_Sender, nameof(l_Sender.Lastname));
        Bind(txtSenderStreet, "Text", l_Sender, nameof(l_Sender.Street));
        Bind(txtSenderStreetNr, "Text", l_Sender, nameof(l_Sender.StreetNr));
        Bind(txtSenderStreetAddition, "Text", l_Sender, nameof(l_Sender.Street2));
        Bind(txtSenderZip, "Text", l_Sender, nameof(l_Sender.Zip));
        Bind(txtSenderCity, "Text", l_Sender, nameof(l_Sender.City));
        Bind(cboSenderCountryCode, "Value", l_Sender, nameof(l_Sender.CountryCode));
        Bind(neDefaultPackageWeight, "Value", l_Settings, nameof(l_Settings.DefaultPackageWeight));
        Bind(neIncreaseWeight, "Value", l_Settings, nameof(l_Settings.IncreaseWeight));
        Bind(neMinWeight, "Value", l_Settings, nameof(l_Settings.MinWeight));
        // The common editor gets the whole setting, not only the carrier part bound above.
        shippingConnectorCommonSettingsEditor1.Init(x_Setting);
    }

    /// <summary>
    /// The control's bindings are cleared first so Init can run more than once, because Windows
    /// Forms throws when a second binding targets the same control property. Formatting is on, and
    /// OnPropertyChanged writes each change to the source at once rather than waiting for
    /// validation.
    /// </summary>
    private static void Bind(System.Windows.Forms.Control x_Control, string x_Property, object x_Source, string x_Member)
    {
        x_Control.DataBindings.Clear();
        x_Control.DataBindings.Add(x_Property, x_Source, x_Member, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
    }

    protected override void Dispose(System.Boolean disposing)
    {
        // Components are released only on an explicit Dispose, not from a finalizer, and the base
        // form is disposed after them.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The account and weight group sits at x 8, y 8, size 400 by 200, so it ends at y 208 and the
    /// sender group starts at y 215. Both groups are 400 wide and end at x 408, so the common
    /// editor starts beside them at x 415. In both AddRows calls the arguments alternate label and
    /// editor, and null takes the label's place for the street number and the country combo. The
    /// weight editors show two decimals, and the panel scrolls when the content outgrows the tab.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.ultraTabPageControl1 = new UltraTabPageControl();
        this.panel1 = new System.Windows.Forms.Panel();
        this.ultraGroupBox2 = new UltraGroupBox();
        this.ultraLabel6 = new UltraLabel();
        this.txtUsername = new UltraTextEditor();
        this.ultraLabel4 = new UltraLabel();
        this.txtPassword = new UltraTextEditor();
        this.ultraLabel2 = new UltraLabel();
        this.txtEKP = new UltraTextEditor();
        this.ultraLabel3 = new UltraLabel();
        this.cboProducts = new UltraComboEditor();
        this.ultraLabel49 = new UltraLabel();
        this.neDefaultPackageWeight = new NumericEditor();
        this.ultraLabel54 = new UltraLabel();
        this.neIncreaseWeight = new NumericEditor();
        this.ultraLabel56 = new UltraLabel();
        this.neMinWeight = new NumericEditor();
        this.chkUseSpecificSenderAddress = new DynamicCheckedGroupBox();
        this.ultraLabel39 = new UltraLabel();
        this.txtSenderFirstname = new UltraTextEditor();
        this.ultraLabel38 = new UltraLabel();
        this.txtSenderLastname = new UltraTextEditor();
        this.ultraLabel36 = new UltraLabel();
        this.txtSenderStreet = new UltraTextEditor();
        this.txtSenderStreetNr = new UltraTextEditor();
        this.ultraLabel5 = new UltraLabel();
        this.txtSenderStreetAddition = new UltraTextEditor();
        this.ultraLabel34 = new UltraLabel();
        this.txtSenderZip = new UltraTextEditor();
        this.ultraLabel33 = new UltraLabel();
        this.txtSenderCity = new UltraTextEditor();
        this.cboSenderCountryCode = new UltraComboEditor();
        this.shippingConnectorCommonSettingsEditor1 = new ShippingConnectorCommonSettingsEditor();
        this.SuspendLayout();
        this.txtPassword.PasswordChar = '*';
        this.cboProducts.DropDownStyle = DropDownStyle.DropDownList;
        this.cboSenderCountryCode.DropDownStyle = DropDownStyle.DropDownList;
        this.neDefaultPackageWeight.DecimalPlaces = 2;
        this.neIncreaseWeight.DecimalPlaces = 2;
        this.neMinWeight.DecimalPlaces = 2;
        AddRows(this.ultraGroupBox2, 20, this.ultraLabel6, this.txtUsername, this.ultraLabel4, this.txtPassword, this.ultraLabel2, this.txtEKP, this.ultraLabel3, this.cboProducts,
            this.ultraLabel49, this.neDefaultPackageWeight, this.ultraLabel54, this.neIncreaseWeight, this.ultraLabel56, this.neMinWeight);
        this.ultraGroupBox2.SetBounds(8, 8, 400, 200);
        AddRows(this.chkUseSpecificSenderAddress, 20, this.ultraLabel39, this.txtSenderFirstname, this.ultraLabel38, this.txtSenderLastname, this.ultraLabel36, this.txtSenderStreet,
            null, this.txtSenderStreetNr, this.ultraLabel5, this.txtSenderStreetAddition, this.ultraLabel34, this.txtSenderZip, this.ultraLabel33, this.txtSenderCity, null, this.cboSenderCountryCode);
        this.chkUseSpecificSenderAddress.SetBounds(8, 215, 400, 235);
        this.shippingConnectorCommonSettingsEditor1.Location = new System.Drawing.Point(415, 8);
        this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.ultraGroupBox2, this.chkUseSpecificSenderAddress, this.shippingConnectorCommonSettingsEditor1 });
        this.panel1.AutoScroll = true;
        this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ultraTabPageControl1.Controls.Add(this.panel1);
        UltraTab l_Tab = new UltraTab("DPIntl") { TabPage = this.ultraTabPageControl1 };
        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
        this.ultraTabControl1.Tabs.AddRange(new UltraTab[] { l_Tab });
        this.ultraTabControl1.SelectedTab = l_Tab;
        this.ClientSize = new System.Drawing.Size(830, 480);
        this.Name = "FShippingConnectorSettingsDPInternational";
        this.ResumeLayout(false);
    }
}
