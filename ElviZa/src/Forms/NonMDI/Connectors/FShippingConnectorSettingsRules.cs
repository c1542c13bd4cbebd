/*
 * Provides the rules page of the shipping connector settings dialog, built on the shared settings
 * base form. The constructor runs InitializeComponent, while the overrides of Init, the OK click
 * handler and Dispose have empty bodies and do not call the base implementations.
 */
namespace ElviZa.Forms.NonMDI.Connectors;

using ElviZa.Controls.Lists;
using ElviZa.Helpers;
using ElviZa.Helpers.Connectors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.ComponentModel;
using VB = Microsoft.VisualBasic;

public partial class FShippingConnectorSettingsRules : FShippingConnectorSettingsBase
{
    private IContainer components;
    private UltraTabPageControl ultraTabPageControl1;
    private ShippingConnectorRulesList shippingConnectorRulesList1;

    public FShippingConnectorSettingsRules()
        => this.InitializeComponent();

    /// <summary>
    /// The body is empty, so the setting passed in is not read here.
    /// </summary>
    protected override void Init(ShippingConnectorSetting x_Setting)
    { }

    protected override void btnOK_Click(Object sender, System.EventArgs e)
    { }

    protected override void Dispose(System.Boolean disposing)
    { }

    private void InitializeComponent()
    { }
}
