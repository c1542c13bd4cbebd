/*
 * Lists the configured shipping connector settings in a grid and returns the one the user picks,
 * or null. Init copies each connector's setting into a row object, sorts the rows by Pos and binds
 * them. Activating a row flips its Selected flag; OK returns the setting of the first marked row,
 * and Cancel returns null. F12 switches to test settings, runs a test with a longer tooltip delay,
 * then restores the delay and reloads.
 */
using ElviZa.Helpers.Connectors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Selectors
{
    public partial class FShippingConnectorSelector : FBaseDialog
    {
        #region Consts / Definitions

        /// <summary>
        /// Column keys used when setting up the grid layout.
        /// </summary>
        private class Cols
        {
            public const String DisplayText = "DisplayText";
        }

        /// <summary>
        /// One grid row. It starts with the setting's own Pos, Selected and DisplayText and keeps
        /// the setting so that OK can return it.
        /// </summary>
        private class ShippingConnectorSettingRow
        {
            public Int32 Pos { get; set; }
            public Boolean Selected { get; set; }
            public String DisplayText { get; set; }
            public ShippingConnectorSetting Setting { get; set; }
        }

        #endregion Consts / Definitions

        #region Member

        private ShippingConnectorSettings _ShippingConnectors;
        private List<ShippingConnectorSettingRow> _DataSource = new List<ShippingConnectorSettingRow>();

        #endregion Member

        #region Eigenschaften

        /// <summary>
        /// Null after Cancel, or after OK when no row is marked.
        /// </summary>
        public ShippingConnectorSetting SelectedShippingConnectorSettings { get; private set; }

        #endregion Eigenschaften

        #region Constructor

        public FShippingConnectorSelector()
        {
            InitializeComponent();
            HelperBLL.Forms.SetFormAnchors(this);
        }

        #endregion Constructor

        #region Funktionen

        /// <summary>
        /// Zeigt den VL-Selector an
        /// </summary>
        public static ShippingConnectorSetting ShowFormDialog(Form x_Owner)
        {
            FShippingConnectorSelector r_wndSelector = new FShippingConnectorSelector();
            // Init runs before ShowDialog, so the grid is filled before the window appears.
            r_wndSelector.Init();
            // A null owner leaves Owner unset.
            if (x_Owner != null)
                r_wndSelector.Owner = x_Owner;
            r_wndSelector.ShowDialog();
            return r_wndSelector.SelectedShippingConnectorSettings;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F12 loads test settings, reloads the grid with a 30-second tooltip delay and runs
            // the selector test. It then restores the 12-second designer value and reloads again.
            // Returning true marks the key as handled.
            if (keyData == Keys.F12)
            {
                ElviZa.Helpers.Connectors.ShippingConnectorSettings.InitForTest();

                this.ultraToolTipManager1.AutoPopDelay = 30000;
                Init();
                new ElviZa.Test.Test().TestShippingconnectorSelectorSetting();

                this.ultraToolTipManager1.AutoPopDelay= 12000;
                Init();

                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Event-Funktionen

        private void Ug_BeforeRowActivate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // The grid's selection highlight is cleared on each activation, so only the Selected
            // checkbox shows the choice.
            if (ug.Selected.Rows.Count > 0)
                ug.Selected.Rows.Clear();

            // Each activation flips the flag, so several rows can be marked. OK takes the lowest
            // Pos among them; for example, with Pos 1 and 3 marked, Pos 1 wins.
            if (e.Row.Cells["Selected"].Value.ToBool())
                e.Row.Cells["Selected"].Value = false;
            else
                e.Row.Cells["Selected"].Value = true;
        }

        /// <summary>
        /// Schließen dieses Form für diesen Fall ohne Auswahl
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            SelectedShippingConnectorSettings = null;
            Close();
        }

        /// <summary>
        /// VL-Setting an Aufrufer über Property "SelectedShippingConnectorSettings" übergeben (bei Cancel wird "SelectedShippingConnectorSettings" auf null gesetzt.)
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            SaveBeforeClosing();
            // The rows are kept in Pos order, so FirstOrDefault returns the marked row with the
            // lowest Pos.
            ShippingConnectorSettingRow r_Row = _DataSource.FirstOrDefault(q => q.Selected);
            SelectedShippingConnectorSettings = r_Row?.Setting;
            Close();
        }

        /// <summary>
        /// Double-Click auf Datensatz ruft die gleichen Funktionalitäten auf wie "btnOk_Click"
        /// </summary>
        private void ug_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Passing null is fine, because btnOk_Click reads neither argument.
            btnOk_Click(null, null);
        }
        #endregion EventFunktionen

        /// <summary>
        /// Die VL-Liste einlesen und anzeigen
        /// </summary>
        public void Init()
        {
            // Clearing lets the repeated Init calls after F12 replace the rows instead of
            // duplicating them.
            _DataSource.Clear();

            _ShippingConnectors = ElviZa.Helpers.Connectors.ShippingConnectorSettings.Instance;

            foreach (var r_Connector in _ShippingConnectors)
            {
                // Pos, Selected and DisplayText are copied from the setting at this moment.
                // Toggling a row later changes only the row object, not the setting.
                _DataSource.Add(new ShippingConnectorSettingRow() { Pos = r_Connector.Setting.Pos, Selected = r_Connector.Setting.Selected, DisplayText = r_Connector.Setting.DisplayText, Setting = r_Connector.Setting });
            }
            // OrderBy builds a new list that replaces _DataSource before binding. For example,
            // rows with Pos 3, 1, 2 are shown as 1, 2, 3.
            _DataSource = _DataSource.OrderBy(q => q.Pos).ToList();
            ug.DataSource = _DataSource;
            ug.DataBind();
        }

        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Only when the shared layout helper returns true is the DisplayText column added (if
            // it is missing) and the columns initialised.
            if (HelperBLL.Forms.ugInitializeLayout(ug, e))
            {
                if (!ug.DisplayLayout.Bands[0].Columns.Exists(Cols.DisplayText))
                    ug.DisplayLayout.Bands[0].Columns.Add(Cols.DisplayText);
                HelperBLL.Forms.ugInitializeLayout_InitColumn(ug, sender, e);
            }
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The grid fills the panel. The tooltip delay of 12000 set here is the same value restored
        /// after the F12 test.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ug);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(434, 311);
            this.panel1.TabIndex = 0;
            // 
            // ug
            // 
            this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ug.Location = new System.Drawing.Point(0, 0);
            this.ug.Name = "ug";
            this.ug.Size = new System.Drawing.Size(434, 311);
            this.ug.TabIndex = 0;
            this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
            this.ug.BeforeRowActivate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.Ug_BeforeRowActivate);
            this.ug.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ug_DoubleClickRow);
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.AutoPopDelay = 12000;
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // FShippingConnectorSelector
            // 
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(434, 351);
            this.Controls.Add(this.panel1);
            this.Name = "FShippingConnectorSelector";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
