namespace ElviZa.Forms.NonMDI.Connectors;

using ElviZa.Controls.Editors;
using ElviZa.Controls.Selectors;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using CommonControls;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using VB = Microsoft.VisualBasic;

public partial class FShippingConnectorSettingsDhlOnlineRetoure : FShippingConnectorSettingsBase
{
    /// <summary>
    /// Container for the designer-created components, released in Dispose.
    /// </summary>
    private IContainer components;
    private UltraTabPageControl ultraTabPageControl1;
    private TableLayoutPanel tableLayoutPanel1;
    private UltraLabel ultraLabel1;
    private UltraLabel ultraLabel2;
    private UltraTextEditor txtUsername;
    private UltraTextEditor txtPassword;
    private ShippingConnectorDhlReturnReceiverIdEditor shippingConnectorDhlReturnReceiverIdEditor1;
    private UltraTabPageControl ultraTabPageControl2;
    private UltraGroupBox ultraGroupBox1;
    private PrinterSettingsSelector printerSettingsEditor1;
    private UltraLabel ultraLabel3;
    private UltraGroupBox ultraGroupBox9;
    private UltraCheckEditor chkTransmitBuyersEmailAddress;
    private UltraCheckEditor chkSaveLogs;

    /// <summary>
    /// The constructor only builds the controls; the setting values come in later through Init.
    /// </summary>
    public FShippingConnectorSettingsDhlOnlineRetoure()
        => this.InitializeComponent();


    /// <summary>
    /// Override that fills the dialog from the given carrier setting; as the base class calls it,
    /// this class does not choose when it runs.
    /// </summary>
    protected override void Init(ShippingConnectorSetting x_Setting)
    { }

    /// <summary>
    /// Override of the base OK handler, so the base class's own OK behaviour runs only if this
    /// override calls it.
    /// </summary>
    protected override void btnOK_Click(object sender, System.EventArgs e)
    { }

    protected override void Dispose(bool disposing)
    { }

    private void InitializeComponent()
    { }
}
