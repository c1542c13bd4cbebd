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
    { }

    /// <summary>
    /// Override that fills the dialog from the given carrier setting; as the base class calls it,
    /// this class does not choose when it runs.
    /// </summary>
    protected override void Init(ShippingConnectorSetting x_Setting)
    { }

    protected override void Dispose(System.Boolean disposing)
    { }

    private void InitializeComponent()
    { }
}
