/*
 * Shows the settings shared by the shipping connectors: a General group of check boxes with a time
 * editor, and a Printing group with a printer selector. Init copies a ShippingConnectorSetting
 * into the controls and only then keeps a reference to it. After that, any change to a check box
 * or to the time writes every option back into that object, and a printer change writes the
 * printer setting for the current machine. Clearing the reference at the start of Init keeps the
 * handlers from writing while the controls are being loaded.
 */
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.Controls.Selectors;
using ElviZa.Helpers.Connectors;

namespace ElviZa.Controls.Editors
{
    /// <summary>
    /// Shows the settings shared by all shipping connectors; only the buyer e-mail option is
    /// exposed to callers.
    /// </summary>
    public class ShippingConnectorCommonSettingsEditor : UserControl
    {
        /// <summary>
        /// Null until Init finishes, and while it is null the change handlers write nothing.
        /// </summary>
        ShippingConnectorSetting _Settings = null;

        private IContainer components = null;
        private UltraGroupBox ultraGroupBox9;
        private UltraDateTimeEditor dtpSetAsOrderShippingDateToTomorrowAfter;
        private UltraCheckEditor chkSetAsOrderShippingDateToTomorrowAfter;
        private UltraCheckEditor chkDeleteOldShipments;
        private UltraCheckEditor chkMarkAsShipped;
        private UltraCheckEditor chkSkipOrdersWithTrackingNr;
        private UltraGroupBox ultraGroupBox1;
        private PrinterSettingsSelector printerSettingsEditor1;
        private UltraLabel ultraLabel1;
        private UltraCheckEditor chkTransmitBuyersEmailAddress;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraCheckEditor chkSaveLogs;

        public ShippingConnectorCommonSettingsEditor()
        {
            InitializeComponent();
        }

        void printerSettingsEditor1_PrinterSettingsChanged(object sender, EventArgs e)
        {
            // Only the printer setting for the current machine is stored.
            if (_Settings != null)
                _Settings.PrinterSettingCurrentMachine = printerSettingsEditor1.PrintSettings;
        }

        /// <summary>
        /// Each change of an option is written into the setting given to Init (the dialog's copy of it).
        /// </summary>
        private void Option_Changed(object sender, EventArgs e)
        {
            if (_Settings == null)
                return;
            // Every option is copied on any single change, so the object matches all the controls,
            // not just the one that raised the event.
            _Settings.DeleteOldShipments = chkDeleteOldShipments.Checked;
            _Settings.MarkAsShipped = chkMarkAsShipped.Checked;
            _Settings.SkipOrdersWithTrackingNumber = chkSkipOrdersWithTrackingNr.Checked;
            _Settings.SetShippingDateToTomorrowAfterEnabled = chkSetAsOrderShippingDateToTomorrowAfter.Checked;
            // The time is copied even while its check box is unchecked and the time editor is
            // disabled.
            _Settings.SetShippingDateToTomorrowAfterTime = dtpSetAsOrderShippingDateToTomorrowAfter.DateTime;
            _Settings.SubmitBuyersEmailAddress = chkTransmitBuyersEmailAddress.Checked;
            _Settings.SaveLogs = chkSaveLogs.Checked;
        }


        /// <summary>
        /// The time editor can be used only while its check box is checked; it starts disabled to
        /// match the unchecked box.
        /// </summary>
        private void chkSetAsOrderShippingDateToTomorrowAfter_CheckedChanged(object sender, EventArgs e)
        {
            dtpSetAsOrderShippingDateToTomorrowAfter.Enabled = chkSetAsOrderShippingDateToTomorrowAfter.Checked;
        }

        public void Init(ShippingConnectorSetting x_Settings)
        {
            // Cleared first, so the handlers fired by the control writes below return early. This
            // stops a half-loaded state being written into either the previous object or the new
            // one.
            _Settings = null;
            chkDeleteOldShipments.Checked = x_Settings.DeleteOldShipments;
            chkMarkAsShipped.Checked = x_Settings.MarkAsShipped;
            chkSkipOrdersWithTrackingNr.Checked = x_Settings.SkipOrdersWithTrackingNumber;
            chkSetAsOrderShippingDateToTomorrowAfter.Checked = x_Settings.SetShippingDateToTomorrowAfterEnabled;
            // A MinValue time leaves the editor's current time in place rather than showing
            // MinValue.
            if (x_Settings.SetShippingDateToTomorrowAfterTime != DateTime.MinValue)
                dtpSetAsOrderShippingDateToTomorrowAfter.DateTime = x_Settings.SetShippingDateToTomorrowAfterTime;
            chkTransmitBuyersEmailAddress.Checked = x_Settings.SubmitBuyersEmailAddress;
            chkSaveLogs.Checked = x_Settings.SaveLogs;
            // When the setting holds no printer for this machine, the default setting is shown,
            // but Init itself does not store it into x_Settings.
            printerSettingsEditor1.Init(x_Settings.PrinterSettingCurrentMachine ?? ElviZa.Config.Data.PrintSettings.GetDefaultSetting());
            // Assigned last, so only edits made after loading write into x_Settings.
            _Settings = x_Settings;
        }

        /// <summary>
        /// Reads the check box directly, so it reflects the current, unsaved state.
        /// </summary>
        public bool TransmitBuyerEmailAddress => this.chkTransmitBuyersEmailAddress.Checked;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All six check boxes and the time editor's ValueChanged share Option_Changed. The
        /// shipping-date check box also has its own handler, which enables the time editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.ultraGroupBox9 = new UltraGroupBox();
            this.chkDeleteOldShipments = new UltraCheckEditor();
            this.chkMarkAsShipped = new UltraCheckEditor();
            this.chkSkipOrdersWithTrackingNr = new UltraCheckEditor();
            this.chkSetAsOrderShippingDateToTomorrowAfter = new UltraCheckEditor();
            this.dtpSetAsOrderShippingDateToTomorrowAfter = new UltraDateTimeEditor();
            this.chkTransmitBuyersEmailAddress = new UltraCheckEditor();
            this.chkSaveLogs = new UltraCheckEditor();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabel1 = new UltraLabel();
            this.printerSettingsEditor1 = new PrinterSettingsSelector();
            this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
            this.ultraGroupBox9.SuspendLayout();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();

            this.chkDeleteOldShipments.Location = new Point(10, 25);
            this.chkDeleteOldShipments.Size = new Size(350, 20);
            this.chkDeleteOldShipments.Text = "Delete old shipments";

            this.chkMarkAsShipped.Location = new Point(10, 50);
            this.chkMarkAsShipped.Size = new Size(350, 20);
            this.chkMarkAsShipped.Text = "Mark order as shipped";

            this.chkSkipOrdersWithTrackingNr.Location = new Point(10, 75);
            this.chkSkipOrdersWithTrackingNr.Size = new Size(350, 20);
            this.chkSkipOrdersWithTrackingNr.Text = "Skip orders with tracking number";

            this.chkSetAsOrderShippingDateToTomorrowAfter.Location = new Point(10, 100);
            this.chkSetAsOrderShippingDateToTomorrowAfter.Size = new Size(270, 20);
            this.chkSetAsOrderShippingDateToTomorrowAfter.Text = "Set order shipping date to tomorrow after";
            this.chkSetAsOrderShippingDateToTomorrowAfter.CheckedChanged += new EventHandler(this.chkSetAsOrderShippingDateToTomorrowAfter_CheckedChanged);

            this.dtpSetAsOrderShippingDateToTomorrowAfter.Location = new Point(285, 99);
            this.dtpSetAsOrderShippingDateToTomorrowAfter.Size = new Size(75, 21);
            this.dtpSetAsOrderShippingDateToTomorrowAfter.MaskInput = "{time}";
            this.dtpSetAsOrderShippingDateToTomorrowAfter.Enabled = false;

            this.chkTransmitBuyersEmailAddress.Location = new Point(10, 125);
            this.chkTransmitBuyersEmailAddress.Size = new Size(350, 20);
            this.chkTransmitBuyersEmailAddress.Text = "Transmit buyer's e-mail address";

            this.chkSaveLogs.Location = new Point(10, 150);
            this.chkSaveLogs.Size = new Size(350, 20);
            this.chkSaveLogs.Text = "Save logs";

            this.ultraGroupBox9.Location = new Point(5, 5);
            this.ultraGroupBox9.Size = new Size(380, 180);
            this.ultraGroupBox9.Text = "General";
            this.ultraGroupBox9.Controls.Add(this.chkDeleteOldShipments);
            this.ultraGroupBox9.Controls.Add(this.chkMarkAsShipped);
            this.ultraGroupBox9.Controls.Add(this.chkSkipOrdersWithTrackingNr);
            this.ultraGroupBox9.Controls.Add(this.chkSetAsOrderShippingDateToTomorrowAfter);
            this.ultraGroupBox9.Controls.Add(this.dtpSetAsOrderShippingDateToTomorrowAfter);
            this.ultraGroupBox9.Controls.Add(this.chkTransmitBuyersEmailAddress);
            this.ultraGroupBox9.Controls.Add(this.chkSaveLogs);

            this.ultraLabel1.Location = new Point(10, 25);
            this.ultraLabel1.Size = new Size(350, 20);
            this.ultraLabel1.Text = "Printer for labels:";

            this.printerSettingsEditor1.Location = new Point(10, 50);
            this.printerSettingsEditor1.Size = new Size(350, 60);
            this.printerSettingsEditor1.PrinterSettingsChanged += new EventHandler(this.printerSettingsEditor1_PrinterSettingsChanged);

            this.ultraGroupBox1.Location = new Point(5, 190);
            this.ultraGroupBox1.Size = new Size(380, 120);
            this.ultraGroupBox1.Text = "Printing";
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.printerSettingsEditor1);

            this.ultraToolTipManager1.ContainingControl = this;
            foreach (UltraCheckEditor l_Check in new[] { this.chkDeleteOldShipments, this.chkMarkAsShipped, this.chkSkipOrdersWithTrackingNr, this.chkSetAsOrderShippingDateToTomorrowAfter, this.chkTransmitBuyersEmailAddress, this.chkSaveLogs })
                l_Check.CheckedChanged += new EventHandler(this.Option_Changed);
            this.dtpSetAsOrderShippingDateToTomorrowAfter.ValueChanged += new EventHandler(this.Option_Changed);

            this.Controls.Add(this.ultraGroupBox9);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "ShippingConnectorCommonSettingsEditor";
            this.Size = new Size(390, 315);

            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox9.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
