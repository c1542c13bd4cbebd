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
    { }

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
    { }

    private void FillCountryCodeCombobox()
    { }

    private void FillParcelClassCombobox()
    { }

    protected override void Dispose(Boolean disposing)
    { }

    private void InitializeComponent()
    { }
}
