using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.Connectors;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinListView;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Utils;

namespace ElviZa.Controls.Admin
{
	/// <summary>
	/// Settings pane listing the scheduled tasks; each list item carries its ScheduleTask in Tag
	/// and the task name as Key, so lookups by key and saving both depend on AddListViewItem
	/// setting them.
	/// </summary>
	public class SchedulerSettings : UserControl
	{
		private bool _LoadDone;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinListView.UltraListView lstSchedule;
		private CommonControls.UltraButtonEx buttonSelectAll;
		private CommonControls.UltraButtonEx buttonUnselAll;
		private CommonControls.UltraButtonEx buttonRevertSel;
		private CommonControls.UltraButtonEx btnProperty;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRunScheduler;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lblClientWarning;

		public SchedulerSettings()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Must run after the control is created; it fills the list first so UpdateControlState
		/// sees the current selection.
		/// </summary>
		public void Init()
		{
			LoadTasks();
			UpdateControlState();
		}

		public bool HasCheckedItems
		{
			get
			{
				// Items whose Tag is not a ScheduleTask are ignored, so an empty list or one with
				// only such items gives false.
				foreach(UltraListViewItem i in lstSchedule.Items)
				{
					if (i.Tag is ScheduleTask && i.CheckState == CheckState.Checked)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Always true regardless of chkRunScheduler.
		/// </summary>
		public bool RunScheduler
		{
			get { return true; }
		}

		/// <summary>
		/// Writes each task's checked state back and saves it, then switches the scheduler on in
		/// the customer configuration unconditionally.
		/// </summary>
		public void Save()
		{
			foreach(UltraListViewItem i in lstSchedule.Items)
			{
				if (i.Tag is ScheduleTask)
				{
					ScheduleTask ti = i.Tag as ScheduleTask;

					ti.Enabled = (i.CheckState == CheckState.Checked);
					// The false argument is passed to every task; the configuration save follows
					// once after the loop.
					ti.Save(false);
				}
			}

			CustomerConfiguration.Default.EnableScheduler = true;
            CustomerConfiguration.Default.Save();
		}

		private static string GetTaskDescription(ScheduleTask ti, bool? x_TaskEnabled)
		{
			return null;
		}

		private void DispTaskItem(UltraListViewItem lvi, ScheduleTask ti, bool? x_TaskEnabled)
		{
			
		}

		/// <summary>
		/// Lists the scheduler's listed tasks (EbayTasks), each checked while it is switched on, and the
		/// scheduler's own switch.
		/// </summary>
		private void LoadTasks()
		{
			_LoadDone = false;
			lstSchedule.Items.Clear();
			chkRunScheduler.Checked = CustomerConfiguration.Default.EnableScheduler;
			if (EbayTasks.Instance != null)
			{
				foreach (ScheduleTask task in EbayTasks.Instance.Scheduler.List)
				{
					if (task.ShowInList)
						AddListViewItem(task).CheckState = task.Enabled ? CheckState.Checked : CheckState.Unchecked;
				}
			}
			_LoadDone = true;
		}

		private UltraListViewItem AddListViewItem(ScheduleTask x_Task)
		{
			UltraListViewSubItem si;

			// Empty subitems are cleared below so the columns are rebuilt only from the task's
			// dates.
			UltraListViewItem lvi = lstSchedule.Items.Add(null, x_Task.Name);

			lvi.Description = GetTaskDescription(x_Task, null);
			lvi.SubItems.Clear();
			si = new UltraListViewSubItem();
			// A task never run gets an empty "last start" cell; dates show as e.g. "3 Mar, 2024"
			// without time.
			si.Text = x_Task.LastRun != null ? ((DateTime)x_Task.LastRun).ToString("d MMM, yyyy") : null;
			si.ToolTipText = i18n.T("Letzter Start");
			si.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			lvi.SubItems.Add(si);

			// The "next start" column is added only when a run is scheduled, so such items have
			// one subitem fewer.
			if (x_Task.NextScheduled != null)
			{
				si = new UltraListViewSubItem();
				si.Text = ((DateTime)x_Task.NextScheduled).ToString("d MMM, yyyy HH:mm");
				si.ToolTipText = i18n.T("Nächster Start");
				si.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
				lvi.SubItems.Add(si);
			}

			lvi.Tag = x_Task;
			// The key must be unique in the list; two tasks with the same name would collide here.
			lvi.Key = x_Task.Name;

			return lvi;
		}

		private void btnProperty_Click(object sender, EventArgs e)
		{
			DoEditListViewItem(GetCurSelItem());
		}

		private void DoEditListViewItem(UltraListViewItem x_Item)
		{
			
		}

		private UltraListViewItem GetCurSelItem()
		{
			// With multi-select only the first selected item is edited; null when nothing is
			// selected.
			return lstSchedule.SelectedItems.Count > 0 ? lstSchedule.SelectedItems[0] : null;
		}

		private void UpdateControlState()
		{
			btnProperty.Enabled = GetCurSelItem() != null;
		}

		private void ulvSchedule_ItemCheckStateChanging(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventArgs e)
		{
			
		}

		private void ulvSchedule_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
		{
			
		}

		private void ulvSchedule_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{
			UpdateControlState();
		}

		private void buttonSelectAll_Click(object sender, EventArgs e)
		{
			foreach (UltraListViewItem i in lstSchedule.Items)
				i.CheckState = CheckState.Checked;
		}

		private void ulvSchedule_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
		{
			DoEditListViewItem(e.Item);
		}

		private void buttonUnselAll_Click(object sender, EventArgs e)
		{
			foreach (UltraListViewItem i in lstSchedule.Items)
				i.CheckState = CheckState.Unchecked;
		}

		private void buttonRevertSel_Click(object sender, EventArgs e)
		{
			foreach (UltraListViewItem i in lstSchedule.Items)
				i.CheckState = i.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
		}

		private void UpdateListviewItemsState()
		{
			
		}

		public bool IsItemChecked(string x_Key)
		{
			// Unknown keys return false instead of failing.
			UltraListViewItem li = lstSchedule.Items[x_Key];
			if (li == null)
				return false;

			return li.CheckState == CheckState.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lstSchedule = new Infragistics.Win.UltraWinListView.UltraListView();
			this.buttonSelectAll = new CommonControls.UltraButtonEx();
			this.buttonUnselAll = new CommonControls.UltraButtonEx();
			this.buttonRevertSel = new CommonControls.UltraButtonEx();
			this.btnProperty = new CommonControls.UltraButtonEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkRunScheduler = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblClientWarning = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstSchedule
			// 
			this.lstSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstSchedule.Name = "lstSchedule";
			this.lstSchedule.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
			this.lstSchedule.CheckBoxes = true;
			this.lstSchedule.ItemCheckStateChanging += this.ulvSchedule_ItemCheckStateChanging;
			this.lstSchedule.ItemCheckStateChanged += this.ulvSchedule_ItemCheckStateChanged;
			this.lstSchedule.ItemSelectionChanged += this.ulvSchedule_ItemSelectionChanged;
			this.lstSchedule.ItemDoubleClick += this.ulvSchedule_ItemDoubleClick;
			// 
			// buttonSelectAll
			// 
			this.buttonSelectAll.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonSelectAll.Name = "buttonSelectAll";
			this.buttonSelectAll.Click += this.buttonSelectAll_Click;
			// 
			// buttonUnselAll
			// 
			this.buttonUnselAll.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonUnselAll.Name = "buttonUnselAll";
			this.buttonUnselAll.Click += this.buttonUnselAll_Click;
			// 
			// buttonRevertSel
			// 
			this.buttonRevertSel.Dock = System.Windows.Forms.DockStyle.Left;
			this.buttonRevertSel.Name = "buttonRevertSel";
			this.buttonRevertSel.Click += this.buttonRevertSel_Click;
			// 
			// btnProperty
			// 
			this.btnProperty.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnProperty.Name = "btnProperty";
			this.btnProperty.Click += this.btnProperty_Click;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnProperty);
			this.panel1.Controls.Add(this.buttonRevertSel);
			this.panel1.Controls.Add(this.buttonUnselAll);
			this.panel1.Controls.Add(this.buttonSelectAll);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Name = "panel1";
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			// 
			// chkRunScheduler
			// 
			this.chkRunScheduler.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkRunScheduler.Name = "chkRunScheduler";
			// 
			// lblClientWarning
			// 
			this.lblClientWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblClientWarning.Name = "lblClientWarning";
			// 
			// SchedulerSettings
			// 
			this.Controls.Add(this.lstSchedule);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.chkRunScheduler);
			this.Controls.Add(this.lblClientWarning);
			this.Name = "SchedulerSettings";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
