/*
 * Edits one order rule setting in a modal dialog and writes the edits into that same object.
 * ShowFormDialog rejects a null setting or one with ID 0. Init then builds the filter view and
 * converter, binds the setting to bs, fills the combo boxes, copies the setting into the controls
 * and the edit pane, and opens the filter dialog at once. OK checks the name and writes the
 * control values back; Cancel skips that step. The filter list and any newly created UpdateData
 * are stored on the setting during Init, so they remain even after Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElviZa.BLL.DB.DataViews;
using ElviZa.BLL.Misc;
using ElviZa.Config.Data;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypedListClasses;
using Infragistics.Win.UltraWinSchedule;
using ElviZa.Controls.Panes;
using ElviZa.BLL.Wrapper;
using ElviZa.Forms.NonMDI.Search;
using Convert = System.Convert;

namespace ElviZa.Forms.NonMDI.Edit
{
    public class FOrderRuleEditor : FBaseDialog
    {
        #region Structs, Enums, Fieldss...

        /// <summary>
        /// This is the caller's own object, edited in place and not a copy. lnkExecute, the filter
        /// link and OK all read it, so Init must have run first.
        /// </summary>
        OrderRuleSetting _Setting = null;
        /// <summary>
        /// This view supplies the fields the filter dialog offers, and it is also used to describe
        /// the filter in the link text. Init sets it to an OrderRulePropertyFilterView.
        /// </summary>
        ViewDefinition _View = null;
        /// <summary>
        /// Built in Init from _View in ConvertToFilterCondition mode, and passed to the filter
        /// dialog along with the view.
        /// </summary>
        DevExpressFilterConverter _FilterConverter = null;

        #endregion

        #region Construction, Destruction, Load, new, ...

        /// <summary>
        /// Opens the editor modally for an existing rule and returns true only when the user
        /// confirms with OK. A null setting or one with ID 0 is refused with a message before any
        /// form is built.
        /// </summary>
        public static Boolean ShowFormDialog(System.Windows.Forms.Form x_Owner, OrderRuleSetting x_Setting)
        {
            if (x_Setting == null || x_Setting.ID == 0)
            {
                MessageBox.Show(Localizer.DE.OrderRuleInvalid);
                return false;
            }

            // Init runs before ShowDialog, so _View is already set when Load fires and the
            // fallback view there is skipped.
            FOrderRuleEditor frm = new FOrderRuleEditor();
            frm.Init(x_Setting);
            // Only OK returns true. Cancel, or closing the window any other way, returns false.
            if (frm.ShowDialog(x_Owner) == DialogResult.OK)
                return true;
            return false;
        }

        /// <summary>
        /// The form is unusable until Init has been given a setting; ShowFormDialog does this
        /// before showing it.
        /// </summary>
        public FOrderRuleEditor()
        {
            InitializeComponent();
        }

        #endregion


        #region Control Events

        private void chkAutoDisable_CheckedChanged(object sender, EventArgs e)
        {
            UpdateGUI_SetSuggestedAutoDisableDate();
        }


        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            // The name box can be edited only while the rule is marked active.
            this.txtName.Enabled = this.chkActive.Checked;
        }

        private void chkExecuteOnlyOnce_CheckedChanged(object sender, EventArgs e)
        {
            // pnlAutoDisable starts disabled in the designer. Only this handler enables it, and
            // only while chkExecuteOnlyOnce is checked.
            this.pnlAutoDisable.Enabled = this.chkExecuteOnlyOnce.Checked;
        }

        private void lnkExecute_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The test run uses the stored rule ID, so it runs the rule as last saved, not the
            // unsaved edits in this dialog. The result window is opened modeless on top of the
            // editor.
            string l_Result = OrderRuleManager.TestRun(this._Setting.ID);

            FOrderRuleTestRunResult l_ResultForm = new FOrderRuleTestRunResult();
            // The text is set before Show, so the window opens with the result already filled in.
            l_ResultForm.SetTestResult(l_Result);
            l_ResultForm.Show();
        }

        private void FOrderRuleEditor_Load(object sender, EventArgs e)
        {
            // Init replaces this view before Load runs, so this fallback only takes effect when
            // the form is shown without calling Init.
            if (this._View == null)
            {
                // Two positional parameters, matched in order by the two names in the object array
                // below.
                string l_WhereClause = string.Format("{0}.EbayUsername = ? OR {0}.eBayBuyerEmail = ?",
                                                        ElviZa.BLL.DB.EntityNames.OrderEntity.Name);

                this._View = new ViewDefinition(new OrdersRelatedToEbayOrBuyerInfoView(l_WhereClause, new object[] { "EbayUsername", "eBayBuyerEmail" }));
            }
        }

        private void cboProcessTime_ValueChanged(object sender, EventArgs e)
        {
        }

        private void UpdateGUI_ProcessTimeDependentControls()
        {
        }

        /// <summary>
        /// Each item stores the int as its value and the same number as its text. 0 to 60 gives 61
        /// items, and every call appends another 61, so this is meant to run once per Init.
        /// </summary>
        private void FillXDaysAfterComboBox()
        {
            // the days after payment (shipping) an X-days rule waits: 0 to 60
            for (int l_Days = 0; l_Days <= 60; l_Days++)
                this.cboXDaysAfter.Items.Add(l_Days, l_Days.ToString());
        }

        private void FillProcessTimeComboBox()
        {
            // One item is added per OrderRuleProcessTimeType value. cboProcessTime's Value is
            // bound to the setting's ProcessTimeType through bs.
            this.cboProcessTime.Items.AddEnum(typeof(OrderRuleProcessTimeType), null);
        }

        /// <summary>
        /// No control values are written back here. Changes Init already made on the setting, such
        /// as a new filter list or UpdateData, are not undone.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        #endregion

        #region Methods

        /// <summary>
        /// Init also calls this handler with null sender and args. The handler never reads either
        /// one, so that works.
        /// </summary>
        private void lnkEditCustomFilter_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The search dialog's return value replaces the filter condition on the setting.
            // ResetCurrentItem then makes the bound controls reread the setting.
            this._Setting.FilterList = SearchFilterForm.ShowForm(this, this._Setting.FilterList, this._FilterConverter, this._View);
            this.bs.ResetCurrentItem();
        }

        /// <summary>
        /// Builds the filter view and converter first, because the filter link handler called below
        /// needs both. Then binds the setting as the single item of the binding source.
        /// </summary>
        public void Init(OrderRuleSetting x_Setting)
        {
            this._View = new ViewDefinition(new OrderRulePropertyFilterView())
            {
                Name = "OrderRuleFilterView"
            };
            _FilterConverter = new DevExpressFilterConverter(_View, ConverterMode.ConvertToFilterCondition);

            this._Setting = x_Setting;
            // Clearing first keeps exactly one item in bs, so its current item is this setting
            // even if Init runs again.
            this.bs.Clear();
            this.bs.Add(this._Setting);

            this.FillProcessTimeComboBox();
            this.FillXDaysAfterComboBox();

            // the rule's name (a new rule keeps the box's text), its flags, days after, schedule and update data
            if (x_Setting.DisplayText != null)
                this.txtName.Text = x_Setting.DisplayText;
            ElviZa.Helpers.Misc.ObjectValueConnector.ConnectObjectToControls(this, x_Setting);
            // If UpdateData is null, a new OrdersMultipleEditData is stored on the setting first.
            // The pane then edits the setting's own object, and OK's Save writes into it.
            this.ordersMultipleEditPane1.Init(x_Setting.UpdateData ?? (x_Setting.UpdateData = new ElviZa.Config.OrdersMultipleEditData()));

            // Calls the handlers directly so the enabled states match the loaded values, since
            // CheckedChanged does not fire for values already set.
            this.chkActive_CheckedChanged(this, new EventArgs());
            this.chkAutoDisable_CheckedChanged(this, new EventArgs());
            // Passing null sender and args opens the custom filter dialog right away while the
            // editor is being initialised.
            this.lnkEditCustomFilter_LinkClicked(null, null);

            // This runs after the filter dialog has closed, so the link text reflects the filter
            // just chosen there.
            UpdateGui_LinkEditCustomFilter();
            UpdateGUI_SetSuggestedAutoDisableDate();
        }

        /// <summary>
        /// btnOk's DialogResult is None in the designer, so the button alone does not close the
        /// dialog. Only this handler sets OK, and only after the name check passes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a completely empty name is rejected; whitespace passes. Focus returns to the
            // name box and the dialog stays open.
            if (this.txtName.Text == String.Empty)
            {
                MessageBox.Show(Localizer.DE.EnterNameForOrderRuleSetting, Localizer.DE.OrderRule, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.txtName.Focus();
                // Returning leaves the dialog open with DialogResult unchanged, so the user can
                // enter a name and press OK again.
                return;
            }

            // The edits go into the setting: the bound process time, the name, the controls named after the
            // setting's properties (flags, days after, schedule) and the update data. EndEdit commits them before OK
            // closes the dialog.
            foreach (Binding l_Binding in this.cboProcessTime.DataBindings)
                l_Binding.WriteValue();
            this._Setting.DisplayText = this.txtName.Text;
            // This is the counterpart of ConnectObjectToControls in Init and works on the same
            // setting object.
            ElviZa.Helpers.Misc.ObjectValueConnector.ApplyControlValuesToObject(this, this._Setting);
            // The pane writes into the UpdateData object it was given in Init, which is the
            // setting's own UpdateData.
            this.ordersMultipleEditPane1.Save();
            this.bs.EndEdit();

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// With no conditions the link shows only its label. Otherwise the filter's description is
        /// appended as a hint, for example "(Hint: ...)".
        /// </summary>
        private void UpdateGui_LinkEditCustomFilter()
        {
            // Count is read directly, so FilterList must not be null. It holds whatever the filter
            // dialog returned in Init.
            if (this._Setting.FilterList.Count == 0)
                this.lnkEditCustomFilter.Text = "<a id=\"1\">"+Localizer.DE.EditCustomOrderSelectionCriteria+"</a>";
            else
                this.lnkEditCustomFilter.Text = "<a id=\"1\">"+Localizer.DE.EditCustomOrderSelectionCriteria+"</a>" + "  " +
                    "(Hint: "
                    +
                    this._Setting.FilterList.Description(this._View) + ")";
        }

        private void UpdateGUI_SetSuggestedAutoDisableDate()
        {
            if (this.chkAutoDisable.Checked)
            {
                if (Convert.ToDateTime(this.dtpAutoDisableAfterDate.Value) >= DateTime.Today ||
                   Convert.ToDateTime(this.dtpAutoDisableAfterDate.Value) < DateTime.Today)
                    return;
            }
        }

        #endregion

        #region Cleanup

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkEditCustomFilter = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.bs = new System.Windows.Forms.BindingSource(this.components);
            this.ordersMultipleEditPane1 = new ElviZa.Controls.Panes.OrdersMultipleEditPane();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager();
            this.cboProcessTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHintScheduledTask = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.pnlProcessTime = new Infragistics.Win.Misc.UltraPanel();
            this.cboXDaysAfter = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkExecuteOnlyOnce = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lnkExecute = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlAutoDisable = new Infragistics.Win.Misc.UltraPanel();
            this.chkAutoDisable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpAutoDisableAfterDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.scheduleSettingsEditor1 = new ElviZa.Controls.Misc.ScheduleSettingsEditor();
            this.lblHintIntervall = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboProcessTime)).BeginInit();
            this.pnlProcessTime.ClientArea.SuspendLayout();
            this.pnlProcessTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboXDaysAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExecuteOnlyOnce)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlAutoDisable.ClientArea.SuspendLayout();
            this.pnlAutoDisable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAutoDisableAfterDate)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(36, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(53, 7);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(304, 21);
            this.txtName.TabIndex = 0;
            this.txtName.Text = "string name";
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(414, 8);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(216, 21);
            this.chkActive.TabIndex = 1;
            this.chkActive.Text = "ultraCheckEditor1";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // lnkEditCustomFilter
            // 
            this.lnkEditCustomFilter.Location = new System.Drawing.Point(8, 33);
            this.lnkEditCustomFilter.Name = "lnkEditCustomFilter";
            this.lnkEditCustomFilter.Size = new System.Drawing.Size(392, 13);
            this.lnkEditCustomFilter.TabIndex = 0;
            this.lnkEditCustomFilter.TabStop = true;
            this.lnkEditCustomFilter.Text = "<a id=\"1\">Edit custom order selection criteria</a>";
            this.lnkEditCustomFilter.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkEditCustomFilter_LinkClicked);
            // 
            // bs
            // 
            this.bs.DataSource = typeof(ElviZa.Config.Data.OrderRuleSetting);
            // 
            // ordersMultipleEditPane1
            // 
            this.ordersMultipleEditPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ordersMultipleEditPane1.Location = new System.Drawing.Point(0, 0);
            this.ordersMultipleEditPane1.Name = "ordersMultipleEditPane1";
            this.ordersMultipleEditPane1.Padding = new System.Windows.Forms.Padding(3);
            this.ordersMultipleEditPane1.Size = new System.Drawing.Size(598, 115);
            this.ordersMultipleEditPane1.TabIndex = 2;
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.AutoSize = true;
            this.ultraPanel1.ClientArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ultraPanel1.ClientArea.Controls.Add(this.ordersMultipleEditPane1);
            this.ultraPanel1.ClientArea.Controls.Add(this.lnkExecute);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(4, 35);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(646, 470);
            this.ultraPanel1.TabIndex = 7;
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.ultraPanel1.ClientArea;
            // 
            // cboProcessTime
            // 
            this.cboProcessTime.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs, "ProcessTimeType", true));
            this.cboProcessTime.Location = new System.Drawing.Point(3, 12);
            this.cboProcessTime.Name = "cboProcessTime";
            this.cboProcessTime.Size = new System.Drawing.Size(264, 21);
            this.cboProcessTime.TabIndex = 0;
            this.cboProcessTime.ValueChanged += new System.EventHandler(this.cboProcessTime_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Interval";
            // 
            // lblHintScheduledTask
            // 
            this.lblHintScheduledTask.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHintScheduledTask.ForeColor = System.Drawing.Color.DarkGray;
            this.lblHintScheduledTask.Location = new System.Drawing.Point(3, 74);
            this.lblHintScheduledTask.Name = "lblHintScheduledTask";
            this.lblHintScheduledTask.Size = new System.Drawing.Size(519, 47);
            this.lblHintScheduledTask.TabIndex = 1;
            this.lblHintScheduledTask.Text = "<a id=\"1\">The processing interval determines how often the order rule is proccess" +
    "ed (scheduled task).</a>";
            // 
            // pnlProcessTime
            // 
            // 
            // pnlProcessTime.ClientArea
            // 
            this.pnlProcessTime.ClientArea.AutoSize = true;
            this.pnlProcessTime.ClientArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlProcessTime.ClientArea.Controls.Add(this.lblHintScheduledTask);
            this.pnlProcessTime.ClientArea.Controls.Add(this.cboXDaysAfter);
            this.pnlProcessTime.ClientArea.Controls.Add(this.cboProcessTime);
            this.pnlProcessTime.Location = new System.Drawing.Point(94, 51);
            this.pnlProcessTime.Name = "pnlProcessTime";
            this.pnlProcessTime.Size = new System.Drawing.Size(528, 124);
            this.pnlProcessTime.TabIndex = 1;
            // 
            // cboXDaysAfter
            // 
            this.cboXDaysAfter.Location = new System.Drawing.Point(3, 38);
            this.cboXDaysAfter.Name = "cboXDaysAfter";
            this.cboXDaysAfter.Size = new System.Drawing.Size(82, 21);
            this.cboXDaysAfter.TabIndex = 1;
            // 
            // chkExecuteOnlyOnce
            // 
            this.chkExecuteOnlyOnce.Location = new System.Drawing.Point(8, 195);
            this.chkExecuteOnlyOnce.Name = "chkExecuteOnlyOnce";
            this.chkExecuteOnlyOnce.Size = new System.Drawing.Size(304, 21);
            this.chkExecuteOnlyOnce.TabIndex = 0;
            this.chkExecuteOnlyOnce.Text = "Deactivate when processing once completed";
            this.chkExecuteOnlyOnce.CheckedChanged += new System.EventHandler(this.chkExecuteOnlyOnce_CheckedChanged);
            // 
            // lnkExecute
            // 
            this.lnkExecute.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkExecute.Location = new System.Drawing.Point(4, 5);
            this.lnkExecute.Name = "lnkExecute";
            this.lnkExecute.Size = new System.Drawing.Size(275, 18);
            this.lnkExecute.TabIndex = 0;
            this.lnkExecute.TabStop = true;
            this.lnkExecute.Text = "<a href=\"#\">Execute this order rule now</a>";
            this.lnkExecute.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkExecute_LinkClicked);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.pnlProcessTime, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlAutoDisable, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.scheduleSettingsEditor1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(646, 257);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Khaki;
            this.tableLayoutPanel1.SetColumnSpan(this.label2, 2);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(640, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "SCHEDULED TASK";
            // 
            // pnlAutoDisable
            // 
            // 
            // pnlAutoDisable.ClientArea
            // 
            this.pnlAutoDisable.ClientArea.AutoSize = true;
            this.pnlAutoDisable.ClientArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlAutoDisable.ClientArea.Controls.Add(this.chkAutoDisable);
            this.pnlAutoDisable.ClientArea.Controls.Add(this.dtpAutoDisableAfterDate);
            this.pnlAutoDisable.Enabled = false;
            this.pnlAutoDisable.Location = new System.Drawing.Point(94, 181);
            this.pnlAutoDisable.Name = "pnlAutoDisable";
            this.pnlAutoDisable.Size = new System.Drawing.Size(528, 25);
            this.pnlAutoDisable.TabIndex = 3;
            // 
            // chkAutoDisable
            // 
            this.chkAutoDisable.Location = new System.Drawing.Point(3, 0);
            this.chkAutoDisable.Name = "chkAutoDisable";
            this.chkAutoDisable.Size = new System.Drawing.Size(295, 21);
            this.chkAutoDisable.TabIndex = 2;
            this.chkAutoDisable.Text = "Deactivate after processing until";
            this.chkAutoDisable.CheckedChanged += new System.EventHandler(this.chkAutoDisable_CheckedChanged);
            // 
            // dtpAutoDisableAfterDate
            // 
            this.dtpAutoDisableAfterDate.Location = new System.Drawing.Point(280, 0);
            this.dtpAutoDisableAfterDate.Name = "dtpAutoDisableAfterDate";
            this.dtpAutoDisableAfterDate.Size = new System.Drawing.Size(110, 21);
            this.dtpAutoDisableAfterDate.TabIndex = 2;
            // 
            // scheduleSettingsEditor1
            // 
            this.scheduleSettingsEditor1.BackColor = System.Drawing.Color.White;
            this.scheduleSettingsEditor1.BottomLine = false;
            this.scheduleSettingsEditor1.ExcludeWeekDays = null;
            this.scheduleSettingsEditor1.Location = new System.Drawing.Point(3, 19);
            this.scheduleSettingsEditor1.MinimumSize = new System.Drawing.Size(60, 67);
            this.scheduleSettingsEditor1.Name = "scheduleSettingsEditor1";
            this.scheduleSettingsEditor1.Recurrence = ((Infragistics.Win.UltraWinSchedule.RecurrenceType)((Infragistics.Win.UltraWinSchedule.RecurrenceType.Daily | Infragistics.Win.UltraWinSchedule.RecurrenceType.Weekly)));
            this.tableLayoutPanel1.SetRowSpan(this.scheduleSettingsEditor1, 3);
            this.scheduleSettingsEditor1.Size = new System.Drawing.Size(376, 200);
            this.scheduleSettingsEditor1.TabIndex = 3;
            this.scheduleSettingsEditor1.TopLine = false;
            // 
            // lblHintIntervall
            // 
            this.lblHintIntervall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHintIntervall.ForeColor = System.Drawing.Color.DarkGray;
            this.lblHintIntervall.Location = new System.Drawing.Point(102, 228);
            this.lblHintIntervall.Name = "lblHintIntervall";
            this.lblHintIntervall.Size = new System.Drawing.Size(536, 43);
            this.lblHintIntervall.TabIndex = 2;
            this.lblHintIntervall.Text = "<a id=\"1\">The order rule is going to be deactivated after processing each day af" +
    "ter the specified date. (Hint: Somtimes it is helpful deactivate order rules man" +
    "ually after processing)</a>";
            // 
            // FOrderRuleEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 800);
            this.Padding = new System.Windows.Forms.Padding(4, 58, 4, 0);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.lnkEditCustomFilter);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Name = "FOrderRuleEditor";
            this.Text = "FOrderRuleEditor";
            this.Load += new System.EventHandler(this.FOrderRuleEditor_Load);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Click += new System.EventHandler(this.btnOK_Click);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lnkEditCustomFilter, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboProcessTime)).EndInit();
            this.pnlProcessTime.ClientArea.ResumeLayout(false);
            this.pnlProcessTime.ClientArea.PerformLayout();
            this.pnlProcessTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboXDaysAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExecuteOnlyOnce)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlAutoDisable.ClientArea.ResumeLayout(false);
            this.pnlAutoDisable.ClientArea.PerformLayout();
            this.pnlAutoDisable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpAutoDisableAfterDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkEditCustomFilter;
        /// <summary>
        /// Typed for OrderRuleSetting and holding only the setting passed to Init. cboProcessTime
        /// binds its Value to that item's ProcessTimeType.
        /// </summary>
        private System.Windows.Forms.BindingSource bs;
        /// <summary>
        /// Initialised with the setting's UpdateData in Init and saved in btnOK_Click.
        /// </summary>
        private ElviZa.Controls.Panes.OrdersMultipleEditPane ordersMultipleEditPane1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboProcessTime;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHintScheduledTask;
        private Infragistics.Win.Misc.UltraPanel pnlProcessTime;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        /// <summary>
        /// Filled with 0 to 60 by Init. Unlike cboProcessTime, it has no binding to bs.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cboXDaysAfter;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExecuteOnlyOnce;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkExecute;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Holds chkAutoDisable and the date box. It starts disabled and is enabled by
        /// chkExecuteOnlyOnce's handler.
        /// </summary>
        private Infragistics.Win.Misc.UltraPanel pnlAutoDisable;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoDisable;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpAutoDisableAfterDate;
        /// <summary>
        /// The designer presets its recurrence to Daily combined with Weekly.
        /// </summary>
        private ElviZa.Controls.Misc.ScheduleSettingsEditor scheduleSettingsEditor1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblHintIntervall;
        #endregion

        #endregion
    }
}
