// The printer dialog of a print setting (AuctionStudio.Docucom.Printer of the source's using), used by
// Controls/Selectors/PrinterSettingsSelector (the members it calls).
using System;
using System.Drawing.Printing;
using ElviZa.Config.Data;
using Infragistics.Win.UltraWinEditors;

namespace ElviZa.Docucom.Printer
{
    /// <summary>
    /// Chooses the printer (and the copies, unless hidden) of the print setting given to Init; OK writes them into it.
    /// </summary>
    public class ListLabelPrinterSelector : ElviZa.Forms.FBaseDialog
    {
        private PrintSettings _PrintSettings;
        private UltraComboEditor cboPrinter;
        private UltraNumericEditor neCopies;

        public ListLabelPrinterSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This dialog has no holding-station (output tray) choice; the flag is taken as given.
        /// </summary>
        public bool ShowHoldingStationSettings { get; set; }

        public bool ShowCopiesPrintSettings
        {
            get { return neCopies.Visible; }
            set { neCopies.Visible = value; }
        }

        public bool WasOkPressed { get; private set; }

        /// <summary>
        /// Lists the installed printers and selects the setting's one.
        /// </summary>
        public void Init(PrintSettings x_PrintSettings)
        {
            _PrintSettings = x_PrintSettings;
            cboPrinter.Items.Clear();
            foreach (string l_Printer in PrinterSettings.InstalledPrinters)
                cboPrinter.Items.Add(l_Printer, l_Printer);
            cboPrinter.Text = x_PrintSettings.PrinterName;
            neCopies.Value = Math.Max((short)1, x_PrintSettings.Copies);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _PrintSettings.PrinterName = cboPrinter.Text;
            if (neCopies.Visible)
                _PrintSettings.Copies = (short)neCopies.Value;
            WasOkPressed = true;
        }

        private void InitializeComponent()
        {
            this.cboPrinter = new UltraComboEditor();
            this.neCopies = new UltraNumericEditor();
            this.SuspendLayout();
            this.cboPrinter.Location = new System.Drawing.Point(12, 12);
            this.cboPrinter.Size = new System.Drawing.Size(280, 21);
            this.cboPrinter.Name = "cboPrinter";
            this.neCopies.Location = new System.Drawing.Point(12, 40);
            this.neCopies.Size = new System.Drawing.Size(60, 21);
            this.neCopies.Minimum = 1;
            this.neCopies.Maximum = 999;
            this.neCopies.Name = "neCopies";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.Controls.Add(this.cboPrinter);
            this.Controls.Add(this.neCopies);
            this.ClientSize = new System.Drawing.Size(308, 120);
            this.Name = "ListLabelPrinterSelector";
            this.ResumeLayout(false);
        }
    }
}
