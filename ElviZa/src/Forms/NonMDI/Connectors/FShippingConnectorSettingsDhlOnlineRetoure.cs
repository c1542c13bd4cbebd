/*
 * Settings dialog for a returns connector that copies values in and out by hand rather than
 * binding them. Init loads the account, the receiver IDs by country, the machine's printer setting
 * and two option flags into the controls. The OK handler writes them back to gvp before the base
 * handler runs. The text fields and check boxes therefore reach the settings only through that
 * handler. InitializeComponent builds an account tab and an options tab.
 */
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
    {
        // The settings part and its receiver dictionary are created when missing, so the editors
        // below always get non-null objects.
        if (x_Setting.DhlOnlineRetoureSettings == null)
            x_Setting.DhlOnlineRetoureSettings = new ShippingConnectorDhlOnlineRetoure.DhlOnlineRetoureSettings();
        if (x_Setting.DhlOnlineRetoureSettings.ReceiverIdByCountryCode == null)
            x_Setting.DhlOnlineRetoureSettings.ReceiverIdByCountryCode = new Utils.DataTypes.SerializableDictionary<string, string>();
        txtUsername.Text = x_Setting.DhlOnlineRetoureSettings.Username;
        txtPassword.Text = x_Setting.DhlOnlineRetoureSettings.Password;
        shippingConnectorDhlReturnReceiverIdEditor1.Init(x_Setting.DhlOnlineRetoureSettings.ReceiverIdByCountryCode);
        // When this machine has no printer setting yet, the editor starts from the default print
        // setting.
        printerSettingsEditor1.Init(x_Setting.PrinterSettingCurrentMachine ?? ElviZa.Config.Data.PrintSettings.GetDefaultSetting());
        chkTransmitBuyersEmailAddress.Checked = x_Setting.SubmitBuyersEmailAddress;
        chkSaveLogs.Checked = x_Setting.SaveLogs;
    }

    /// <summary>
    /// Override of the base OK handler, so the base class's own OK behaviour runs only if this
    /// override calls it.
    /// </summary>
    protected override void btnOK_Click(object sender, System.EventArgs e)
    {
        // Values go back in the same order Init read them, and base.btnOK_Click comes last, after
        // every value is stored.
        gvp.DhlOnlineRetoureSettings.Username = txtUsername.Text;
        gvp.DhlOnlineRetoureSettings.Password = txtPassword.Text;
        // The receiver ID editor commits its own pending edits here.
        shippingConnectorDhlReturnReceiverIdEditor1.ApplyChanges();
        gvp.PrinterSettingCurrentMachine = printerSettingsEditor1.PrintSettings;
        gvp.SubmitBuyersEmailAddress = chkTransmitBuyersEmailAddress.Checked;
        gvp.SaveLogs = chkSaveLogs.Checked;
        base.btnOK_Click(sender, e);
    }

    protected override void Dispose(bool disposing)
    {
        // Components are released only on an explicit Dispose, not from a finalizer, before the
        // base form is disposed.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// The account table has a fixed 160-pixel label column and a second column that takes the
    /// rest. Its first two rows are fixed at 28 pixels; the third, at 100 percent, gives all
    /// remaining height to the receiver ID editor, which spans both columns. On the options tab the
    /// printer group ends at y 68, so the options group starts at y 75.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        this.ultraTabPageControl1 = new UltraTabPageControl();
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.ultraLabel1 = new UltraLabel();
        this.txtUsername = new UltraTextEditor();
        this.ultraLabel2 = new UltraLabel();
        this.txtPassword = new UltraTextEditor();
        this.shippingConnectorDhlReturnReceiverIdEditor1 = new ShippingConnectorDhlReturnReceiverIdEditor();
        this.ultraTabPageControl2 = new UltraTabPageControl();
        this.ultraGroupBox1 = new UltraGroupBox();
        this.ultraLabel3 = new UltraLabel();
        this.printerSettingsEditor1 = new PrinterSettingsSelector();
        this.ultraGroupBox9 = new UltraGroupBox();
        this.chkTransmitBuyersEmailAddress = new UltraCheckEditor();
        this.chkSaveLogs = new UltraCheckEditor();
        this.SuspendLayout();
        this.txtPassword.PasswordChar = '*';
        // the account, then the return receiver IDs by country
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowCount = 3;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.txtUsername, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.shippingConnectorDhlReturnReceiverIdEditor1, 0, 2);
        this.tableLayoutPanel1.SetColumnSpan(this.shippingConnectorDhlReturnReceiverIdEditor1, 2);
        this.txtUsername.Dock = DockStyle.Fill;
        this.txtPassword.Dock = DockStyle.Fill;
        this.shippingConnectorDhlReturnReceiverIdEditor1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel1);
        // the label printer of this machine and the options
        AddRows(this.ultraGroupBox1, 20, this.ultraLabel3, this.printerSettingsEditor1);
        this.ultraGroupBox1.SetBounds(8, 8, 400, 60);
        this.chkTransmitBuyersEmailAddress.SetBounds(10, 25, 350, 20);
        this.chkSaveLogs.SetBounds(10, 50, 350, 20);
        this.ultraGroupBox9.Controls.AddRange(new Control[] { this.chkTransmitBuyersEmailAddress, this.chkSaveLogs });
        this.ultraGroupBox9.SetBounds(8, 75, 400, 80);
        this.ultraTabPageControl2.Controls.AddRange(new Control[] { this.ultraGroupBox1, this.ultraGroupBox9 });
        UltraTab l_Tab1 = new UltraTab("Account") { TabPage = this.ultraTabPageControl1 };
        UltraTab l_Tab2 = new UltraTab("Options") { TabPage = this.ultraTabPageControl2 };
        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
        this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
        this.ultraTabControl1.Tabs.AddRange(new UltraTab[] { l_Tab1, l_Tab2 });
        this.ultraTabControl1.SelectedTab = l_Tab1;
        this.ClientSize = new System.Drawing.Size(640, 420);
        this.Name = "FShippingConnectorSettingsDhlOnlineRetoure";
        this.ResumeLayout(false);
    }
}
