/*
 * Lists the configured payment types in a grid so the user can choose, per type, whether orders
 * are marked for shipping only after payment and after how many days the first payment reminder
 * goes out. Init wraps each type in a CustomPaymentTypeRow that keeps the entity next to editable
 * copies of its values. The grid handlers grey out or restore the reminder cell as the flag
 * changes. On OK only rows whose values differ from their entity are written back; the save runs
 * on a separate thread behind a wait screen while the dialog closes at once.
 */
using ElviZa.Base;
using ElviZa.BLL.Base;
using ElviZa.Controls.Admin;
using ElviZa.DAL;
using ElviZa.DAL.ClientSettings;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using Infragistics.Shared;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PaymentType = ElviZa.DAL.ClientSettings.PaymentType;

namespace ElviZa.Forms.NonMDI.Edit
{
    public partial class FCustomPaymentSettingsEditor : Forms.FBaseDialog
    {
        /// <summary>
        /// One grid row per payment type; the grid's columns come from these properties, and edited
        /// values stay here until OK copies them into PaymentType.
        /// </summary>
        private class CustomPaymentTypeRow
        {
            private string _SendReminderAfterDays;

            public PaymentType PaymentType { get; set; }
            public string Caption { get; set; }
            public string DisplayText { get; set; }
            /// <summary>
            /// Holds the flag as it was loaded; it is hidden in the grid, and OK compares against
            /// PaymentType itself rather than this copy.
            /// </summary>
            public bool OriginalIsReadyForShippingOnlyAfterPaid { get; set; } = true;
            public bool IsReadyForShippingOnlyAfterPaid { get; set; } = true;
            /// <summary>
            /// Kept as text so the cell can be emptied; OK turns it into a number with ToIntSafe,
            /// and only for rows whose flag is set.
            /// </summary>
            public string SendFirstReminderAfterDays
            {
                get { return _SendReminderAfterDays; }
                set { _SendReminderAfterDays = value; }
            }
            public Image Icon { get; set; }
        }
        private class UnboundCols
        {
        }
        /// <summary>
        /// Rows shown in the grid; Init replaces this list with a new one, so it holds the payment
        /// types only after Init.
        /// </summary>
        private List<CustomPaymentTypeRow> _DataSource = new List<CustomPaymentTypeRow>();
        private Image _DefaultPaymentIcon = Forms.FAssetBase.GetDefaultPaymentIconFromStore().Image;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel1;
        private Panel panel1;

        /// <summary>
        /// Init runs before ShowDialog, so the grid is filled and the note text is set when the
        /// dialog appears.
        /// </summary>
        public static void ShowFormDialog(Form x_Owner)
        {
            FCustomPaymentSettingsEditor f = new FCustomPaymentSettingsEditor();
            f.Init();
            f.ShowDialog(x_Owner);
        }
        public FCustomPaymentSettingsEditor()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            Forms.FBase.SetFormStyle(this);
        }
        public void Init()
        {
            this.ug.BindToDataSourceHandlingSavingState(_DataSource);

            var paymentTypes = new BD_MasDataBLL(GlobalData.CompanyData.ConfigConnection).GetPaymentTypes();

            // Each row starts with both flag copies and the reminder text taken from the entity,
            // e.g. 14 days becomes "14"; the entity itself is kept in PaymentType for the
            // comparison on OK.
            _DataSource = paymentTypes.Select(x => new CustomPaymentTypeRow
            {
                Caption = x.Name,
                DisplayText = x.Name,
                IsReadyForShippingOnlyAfterPaid = x.IsReadyForShippingOnlyAfterPaid,
                OriginalIsReadyForShippingOnlyAfterPaid = x.IsReadyForShippingOnlyAfterPaid,
                SendFirstReminderAfterDays = x.SendFirstReminderAfterDays.ToString(),
                PaymentType = x,
                Icon = x.IconResourceName.IsNullOrWhiteSpace()
                    ? _DefaultPaymentIcon
                    : TypeUtils.GetItemFromStore<Image>(x.IconResourceName)
            }).ToList();

            // Binding the filled list raises InitializeLayout and then InitializeRow for each row.
            ug.DataSource = _DataSource;
            btnCancel.Select();

            // The translated text has two placeholders: {0} gets the warning note wrapped in the
            // label's image markup and followed by a line break, and {1} gets the mapping URL as
            // text.
            ultraFormattedLinkLabel1.Text = LocalizationManager.GetTranslation("TR_ENTSOSP_CustomPaymentForDefaultMappingNoteX=Note: {0}Please consider default mapping rules here: {1}").FormatString("<image=1>" + LocalizationManager.GetTranslation("TR_GEN_Warning=Warning") + ":</image> " + LocalizationManager.GetTranslation("TR_ENTSOSP_WarehouseMappingCouldBeOverriddenYouCanReturnToDefaultMappingByPutting=Warehouse mapping could be overridden: You can return to default mapping by putting here an exact 'NONE' ...") + "                  <br />", UrlUtils.eBayWorldwideShippingMappingUrl.ToStringSafe());
        }
        /// <summary>
        /// Columns are looked up by property name through nameof, so renaming a property of
        /// CustomPaymentTypeRow keeps these lookups in step.
        /// </summary>
        private void ug_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.PaymentType)).Hidden = true;
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.DisplayText)).Hidden = true;

            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.Icon)).Width = 24;
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.Icon)).Header.Caption = "";
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.Icon)).CellAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;

            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.Caption)).Header.Caption = LocalizationManager.GetTranslation("TR_ENTSOSP_PaymentTypeName=Payment type");
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.OriginalIsReadyForShippingOnlyAfterPaid)).Hidden = true;
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.IsReadyForShippingOnlyAfterPaid)).Header.Caption = LocalizationManager.GetTranslation("TR_ENTSOS_CustomPaymentIsReadyAfterPaidXOrSentReminderX=Mark for shipping only after payment or reminder");
            e.Layout.Bands[0].Columns.Get(nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)).Header.Caption = LocalizationManager.GetTranslation("TR_ENTSOSP_SendReminderAfterDaysX=First payment reminder after DAYS");
        }
        private void ug_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Runs for each row as it is bound; it greys out the reminder cell of rows that do not
            // wait for payment.
            var row = e.Row.ListObject.ToType<CustomPaymentTypeRow>();

            // This sets the whole Caption column read-only, so repeating it for every row has the
            // same effect as doing it once.
            e.Row.Cells[nameof(CustomPaymentTypeRow.Caption)].Column.CellActivation = Activation.NoEdit;

            // With the flag off, the reminder cell is greyed, emptied to DBNull and disabled; OK
            // then ignores that cell's value for the row.
            if (row.IsReadyForShippingOnlyAfterPaid == false)
            {
                e.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Appearance.BackColor = Color.LightGray;
                e.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Appearance.ForeColor = Color.LightGray;
                e.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Value = DBNull.Value;
                e.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Activation = Activation.Disabled;
            }
        }

        private void ug_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            // Clicking the flag cell re-enables the reminder cell and refills it from the entity's
            // stored days, so a type saved with 7 shows "7" again even after InitializeRow emptied
            // it.
            if (e.Cell.Column.Key == nameof(CustomPaymentTypeRow.IsReadyForShippingOnlyAfterPaid))
            {
                if (e.Cell.Column.Key == nameof(CustomPaymentTypeRow.IsReadyForShippingOnlyAfterPaid))
                {
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Appearance.BackColor = Color.Empty;
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Appearance.ForeColor = Color.Empty;
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Value = e.Cell.Row.ListObject.ToType<CustomPaymentTypeRow>().PaymentType.SendFirstReminderAfterDays.ToStringSafe();
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Activation = Activation.AllowEdit;
                }
                else
                {
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Appearance.BackColor = Color.LightGray;
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Appearance.ForeColor = Color.LightGray;
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Value = DBNull.Value;
                    e.Cell.Row.Cells[nameof(CustomPaymentTypeRow.SendFirstReminderAfterDays)].Activation = Activation.Disabled;
                }
            }
        }

        #region Handle btnOK and btnCancel click

        /// <summary>
        /// Closes without touching any PaymentType, since only btnOk_Click copies values into the
        /// entities.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Moving the active row away and back ends editing of the current row, so a value
            // still being typed reaches its CustomPaymentTypeRow before the comparison below.
            ug.GotoNextRow();
            ug.GotoPrevRow();

            // A row is saved when its flag differs from the entity, or when the flag is on and the
            // reminder number differs: entity 7 days with cell "10" saves 10, while a row with the
            // flag off and unchanged is skipped. The Select writes into the entity objects
            // themselves.
            List<PaymentType> toUpdate = _DataSource.Where(x => x.PaymentType.IsReadyForShippingOnlyAfterPaid != x.IsReadyForShippingOnlyAfterPaid || (x.IsReadyForShippingOnlyAfterPaid && x.PaymentType.SendFirstReminderAfterDays != x.SendFirstReminderAfterDays.ToIntSafe())).Select(x =>
            {
                x.PaymentType.IsReadyForShippingOnlyAfterPaid = x.IsReadyForShippingOnlyAfterPaid;
                // With the flag off the stored reminder days are left as they were.
                if (x.IsReadyForShippingOnlyAfterPaid)
                {
                    x.PaymentType.SendFirstReminderAfterDays = x.SendFirstReminderAfterDays.ToIntSafe();
                }
                return x.PaymentType;
            }).ToList();

            // Not awaited: the dialog reports OK and closes while the save may still be running.
            UpdateIsReadyForShippingWithCustompaymentsAsync(toUpdate);
            this.Result = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        private void UpdateIsReadyForShippingWithCustompaymentsAsync(List<PaymentType> x_PaymentTypes)
        {
            // Application.Run shows the wait screen on the task's own thread; the save runs once
            // that form is shown and then closes it.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                try
                {
                    System.Windows.Forms.Application.EnableVisualStyles();
                    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                    // Captured in the Shown handler and rethrown after Application.Run returns, so
                    // the outer catch reports it in the message box.
                    Exception saveError = null;
                    var waitScreen = new ElviZa.FWaitScreen("Saving payment types on database ...", false);
                    waitScreen.Shown += (s, a) =>
                    {
                        try
                        {
                            UpdateIsReadyForShippingWithCustomPayments(x_PaymentTypes);
                        }
                        catch (Exception ex)
                        {
                            saveError = ex;
                        }
                        finally
                        {
                            // Closing the wait screen ends Application.Run, whether or not the
                            // save succeeded.
                            waitScreen.Close();
                        }
                    };
                    System.Windows.Forms.Application.Run(waitScreen);
                    if (saveError != null)
                    {
                        throw saveError;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Saving payment types failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
        }
        private void UpdateIsReadyForShippingWithCustomPayments(List<PaymentType> x_PaymentTypes)
        {
            // A null or empty list needs no adapter and returns at once.
            if (x_PaymentTypes.IsNullOrEmptyCollection())
            {
                return;
            }

            // One adapter built from the config connection string serves every save and is
            // disposed after the loop.
            using (DataAccessAdapter Adapter = new DataAccessAdapter(GlobalData.CompanyData.ConfigConnection.ConnectionString))
            {
                foreach (PaymentType itemPaymentType in x_PaymentTypes)
                {
                    // Marks the entity as changed so SaveEntity does not skip it.
                    itemPaymentType.IsDirty = true;
                    Adapter.SaveEntity(itemPaymentType);
                }
            }
        }
        #endregion

        #region Form dispose and InitializeComponent

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Docks the grid to fill panel1 above the bottom-docked note label, and wires the grid's
        /// layout, row and cell-click handlers and the OK button's click handler.
        /// </summary>
        private void InitializeComponent()
        {
                Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
                Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
                this.components = new System.ComponentModel.Container();
                this.panel1 = new System.Windows.Forms.Panel();
                this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
                this.ultraFormattedLinkLabel1 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
                this.panel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraFormattedLinkLabel1)).BeginInit();
                this.SuspendLayout();
                // 
                // panel2
                // 
                this.panel2.Visible = true;
                this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
                // 
                // panel1
                // 
                this.panel1.Controls.Add(this.ug);
                this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.panel1.Location = new System.Drawing.Point(0, 28);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(629, 360);
                this.panel1.TabIndex = 0;
                // 
                // ug
                // 
                this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
                this.ug.DisplayLayout.Override.CellSpacing = 0;
                this.ug.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
                this.ug.DisplayLayout.Override.HotTrackRowAppearance = appearance1;
                this.ug.DisplayLayout.Override.RowAppearance = appearance2;
                this.ug.DisplayLayout.Override.RowSelectorAppearance = appearance3;
                this.ug.DisplayLayout.Override.RowSelectorWidth = 10;
                this.ug.DisplayLayout.Override.SelectedRowAppearance = appearance4;
                appearance107.TextHAlignAsString = "Left";
                this.ug.DisplayLayout.Override.SummaryValueAppearance = appearance107;
                this.ug.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
                this.ug.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
                this.ug.DisplayLayout.UseFixedHeaders = true;
                this.ug.ExitEditModeOnLeave = false;
                this.ug.Location = new System.Drawing.Point(0, 0);
                this.ug.Name = "ug";
                this.ug.Size = new System.Drawing.Size(629, 360);
                this.ug.TabIndex = 17;
                this.ug.Text = "Table";
                this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
                this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
                this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
                // 
                // ultraFormattedLinkLabel1
                // 
                this.ultraFormattedLinkLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
                this.ultraFormattedLinkLabel1.Location = new System.Drawing.Point(0, 388);
                this.ultraFormattedLinkLabel1.Name = "ultraFormattedLinkLabel1";
                this.ultraFormattedLinkLabel1.NormalAppearance.BackColor = System.Drawing.Color.Gainsboro;
                this.ultraFormattedLinkLabel1.NormalAppearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
                this.ultraFormattedLinkLabel1.NormalAppearance.BorderColor = System.Drawing.Color.Transparent;
                this.ultraFormattedLinkLabel1.NormalAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
                this.ultraFormattedLinkLabel1.NormalAppearance.TextVAlign = Infragistics.Win.VAlign.Top;
                this.ultraFormattedLinkLabel1.PreventQuoteEncoding = false;
                this.ultraFormattedLinkLabel1.SelectionBackColor = System.Drawing.SystemColors.Control;
                this.ultraFormattedLinkLabel1.Size = new System.Drawing.Size(629, 43);
                this.ultraFormattedLinkLabel1.TabIndex = 0;
                this.ultraFormattedLinkLabel1.Text = "ultraFormattedLinkLabel1";
                // 
                // FCustomPaymentSettingsEditor
                // 
                this.ClientSize = new System.Drawing.Size(629, 431);
                this.Controls.Add(this.panel1);
                this.Controls.Add(this.ultraFormattedLinkLabel1);
                this.Font = new System.Drawing.Font("Verdana", 8.25F);
                this.FramePosition = Forms.EFramePosition.Center;
                this.Icon = global::ElviZa.Properties.Resources.myicon;
                this.MinimizeBox = false;
                this.Name = "FCustomPaymentSettingsEditor";
                this.Text = "Bezahlvarianten von eBay-Angeboten unterscheiden ...";
                this.Controls.SetChildIndex(this.panel1, 0);
                this.Controls.SetChildIndex(this.ultraFormattedLinkLabel1, 0);
                this.panel2.ResumeLayout(false);
                this.panel1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.ultraFormattedLinkLabel1)).EndInit();
                this.ResumeLayout(false);

        }
        #endregion
    }
}
