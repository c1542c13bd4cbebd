/*
 * A settings pane that lists the scheduler's tasks with checkboxes, shows each task's schedule and
 * lets the user edit it, and has a switch for the scheduler itself. Init fills the list from
 * EbayTasks.Instance.Scheduler.List. Each row is tagged with its ScheduleTask and keyed by task
 * name. Schedules edited in the dialog are held in _EditedSchedules and shown on the row at once,
 * but they reach the tasks only in Save. Save also writes each task's Enabled flag from its
 * checkbox and stores the scheduler switch in CustomerConfiguration.
 */
using ElviZa.BLL;
using ElviZa.Config;
using ElviZa.Connectors;
using ElviZa.DAL.HelperClasses;
using Infragistics.Win.UltraWinListView;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Utils;

namespace ElviZa.Controls.Admin
{
	public class SchedulerSettings : UserControl
	{
		/// <summary>
		/// Set to false while LoadTasks refills the list and to true once it has finished.
		/// </summary>
		private bool _LoadDone;
		/// <summary>
		/// The schedules given in the properties dialog, by task name (null: none); Save hands them to their tasks.
		/// </summary>
		private readonly Dictionary<string, Schedule> _EditedSchedules = new Dictionary<string, Schedule>();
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
		/// Call this before reading HasCheckedItems or calling Save, since until then the list is
		/// empty; afterwards btnProperty is enabled only while a row is selected.
		/// </summary>
		public void Init()
		{
			LoadTasks();
			UpdateControlState();
		}

		/// <summary>
		/// An empty list gives false, and an Indeterminate checkbox does not count as checked.
		/// </summary>
		public bool HasCheckedItems
		{
			get
			{
				foreach(UltraListViewItem i in lstSchedule.Items)
				{
					if (i.Tag is ScheduleTask && i.CheckState == CheckState.Checked)
						return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Reflects the state of chkRunScheduler.
		/// </summary>
		public bool RunScheduler
		{
			get { return chkRunScheduler.Checked; }
		}

		/// <summary>
		/// Writes each task's checked state back and saves it, then stores the scheduler switch in
		/// the customer configuration as chosen in chkRunScheduler.
		/// </summary>
		public void Save()
		{
			foreach(UltraListViewItem i in lstSchedule.Items)
			{
				if (i.Tag is ScheduleTask)
				{
					ScheduleTask ti = i.Tag as ScheduleTask;

					ti.Enabled = (i.CheckState == CheckState.Checked);
					// An entry may hold null (start time left unchecked in the dialog).
					// ContainsKey still matches it, so Save clears that task's schedule instead of
					// keeping the old one.
					if (_EditedSchedules.ContainsKey(ti.Name))
						ti.Schedule = _EditedSchedules[ti.Name];
					ti.Save(false);
				}
			}

			CustomerConfiguration.Default.EnableScheduler = chkRunScheduler.Checked;
            CustomerConfiguration.Default.Save();
		}

		/// <summary>
		/// The task's schedule as its kind, start time of day, end time of day (where one is set) and repeat in
		/// minutes (where it repeats); null while it has none.
		/// </summary>
		private static string GetTaskDescription(Schedule x_Schedule)
		{
			if (x_Schedule == null)
				return null;
			// Example: Daily, 08:00 to 18:30, repeat 15 gives "Daily 08:00 - 18:30 / 15 min"; with
			// no end and a repeat of -1 it gives "Daily 08:00".
			return x_Schedule.Type + " " + x_Schedule.StartTime.ToString("HH:mm")
				+ (x_Schedule.EndTime != DateTime.MinValue ? " - " + x_Schedule.EndTime.ToString("HH:mm") : "")
				+ (x_Schedule.RepeatTimeSpan > 0 ? " / " + x_Schedule.RepeatTimeSpan + " min" : "");
		}

		/// <summary>
		/// The schedule the item's task has in this pane: the one given in its dialog, else its own.
		/// </summary>
		private Schedule GetSchedule(ScheduleTask ti)
		{
			// An edited entry wins even when it is null, so a removed schedule shows as no
			// description before it is saved.
			return _EditedSchedules.ContainsKey(ti.Name) ? _EditedSchedules[ti.Name] : ti.Schedule;
		}

		/// <summary>
		/// Fills the task's row: its last start, its schedule (as this pane has it) and its next start.
		/// </summary>
		private void DispTaskItem(UltraListViewItem lvi, ScheduleTask x_Task, bool? x_TaskEnabled)
		{
			UltraListViewSubItem si;

			lvi.Description = GetTaskDescription(GetSchedule(x_Task));
			// The subitems are rebuilt from the task's dates and schedule.
			lvi.SubItems.Clear();
			// Subitems are added in the order of the columns set up in InitializeComponent:
			// LastRun, Schedule, NextRun.
			si = new UltraListViewSubItem();
			si.Text = x_Task.LastRun != null ? ((DateTime)x_Task.LastRun).ToString("d MMM, yyyy") : null;
			si.ToolTipText = i18n.T("Letzter Start");
			si.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
			lvi.SubItems.Add(si);

			si = new UltraListViewSubItem();
			si.Text = lvi.Description;
			lvi.SubItems.Add(si);

			// A task with no next start gets only two subitems, so its NextRun cell stays blank.
			if (x_Task.NextScheduled != null)
			{
				si = new UltraListViewSubItem();
				si.Text = ((DateTime)x_Task.NextScheduled).ToString("d MMM, yyyy HH:mm");
				si.ToolTipText = i18n.T("Nächster Start");
				si.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
				lvi.SubItems.Add(si);
			}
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
			// Without an EbayTasks instance the list stays empty, but the scheduler switch is
			// still loaded.
			if (EbayTasks.Instance != null)
			{
				foreach (ScheduleTask task in EbayTasks.Instance.Scheduler.List)
				{
					// Hidden tasks never get a row, so Save never changes their Enabled flag or
					// schedule.
					if (task.ShowInList)
						AddListViewItem(task).CheckState = task.Enabled ? CheckState.Checked : CheckState.Unchecked;
				}
			}
			_LoadDone = true;
		}

		private UltraListViewItem AddListViewItem(ScheduleTask x_Task)
		{
			// The task name becomes the row key, and IsItemChecked looks rows up by that key.
			UltraListViewItem lvi = lstSchedule.Items.Add(null, x_Task.Name);

			DispTaskItem(lvi, x_Task, null);
			lvi.Tag = x_Task;
			lvi.Key = x_Task.Name;

			return lvi;
		}

		private void btnProperty_Click(object sender, EventArgs e)
		{
			DoEditListViewItem(GetCurSelItem());
		}

		/// <summary>
		/// Gives the item's task its schedule in a dialog: kind, start time of day (left unchecked: no schedule),
		/// end time of day (unchecked: none) and repeat in minutes (0: once a day). Kept for Save, shown on the row.
		/// </summary>
		private void DoEditListViewItem(UltraListViewItem x_Item)
		{
			// btnProperty passes null when nothing is selected; that case and rows without a task
			// do nothing.
			ScheduleTask ti = x_Item == null ? null : x_Item.Tag as ScheduleTask;
			if (ti == null)
				return;
			Schedule l_Schedule = GetSchedule(ti);
			ComboBox cboType = new ComboBox { Name = "cboType", Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
			cboType.Items.AddRange(Enum.GetValues(typeof(ScheduleTypeEnum)).Cast<object>().ToArray());
			cboType.SelectedItem = l_Schedule != null ? l_Schedule.Type : ScheduleTypeEnum.Daily;
			DateTimePicker dtpStart = new DateTimePicker { Name = "dtpStart", Dock = DockStyle.Top, Format = DateTimePickerFormat.Time, ShowUpDown = true, ShowCheckBox = true };
			// With no schedule, the start defaults to the next full hour today; for example, at
			// 14:37 it is 15:00.
			dtpStart.Value = l_Schedule != null ? l_Schedule.StartTime : DateTime.Today.AddHours(DateTime.Now.Hour + 1);
			dtpStart.Checked = l_Schedule != null;
			DateTimePicker dtpEnd = new DateTimePicker { Name = "dtpEnd", Dock = DockStyle.Top, Format = DateTimePickerFormat.Time, ShowUpDown = true, ShowCheckBox = true };
			dtpEnd.Value = l_Schedule != null && l_Schedule.EndTime != DateTime.MinValue ? l_Schedule.EndTime : DateTime.Today.AddHours(23);
			dtpEnd.Checked = l_Schedule != null && l_Schedule.EndTime != DateTime.MinValue;
			// The repeat is in minutes, so the cap of 1440 is one day.
			NumericUpDown numRepeat = new NumericUpDown { Name = "numRepeat", Dock = DockStyle.Top, Maximum = 1440 };
			numRepeat.Value = l_Schedule != null && l_Schedule.RepeatTimeSpan > 0 ? l_Schedule.RepeatTimeSpan : 0;
			using (Forms.FBaseDialog l_Dialog = new Forms.FBaseDialog())
			{
				Panel l_Pane = new Panel { Dock = DockStyle.Fill };
				// Docked controls are laid out from the end of the collection, so cboType ends up
				// on top, followed by dtpStart, dtpEnd and numRepeat.
				l_Pane.Controls.AddRange(new Control[] { numRepeat, dtpEnd, dtpStart, cboType });
				l_Dialog.Controls.Add(l_Pane);
				// Moving the pane to the front puts it first in the collection, so it is docked
				// last and fills only the space the dialog's other docked controls leave.
				l_Pane.BringToFront();
				// On Cancel, both the pending edits and the row stay as they were.
				if (l_Dialog.ShowDialog(FindForm()) != DialogResult.OK)
					return;
				// A repeat of 0 is stored as -1. GetTaskDescription and this dialog treat any
				// value of 0 or less as no repeat, so the task runs once a day.
				_EditedSchedules[ti.Name] = !dtpStart.Checked ? null : new Schedule
				{
					Type = (ScheduleTypeEnum)cboType.SelectedItem,
					StartTime = dtpStart.Value,
					EndTime = dtpEnd.Checked ? dtpEnd.Value : DateTime.MinValue,
					RepeatTimeSpan = numRepeat.Value > 0 ? (int)numRepeat.Value : -1
				};
			}
			// The row is redrawn from GetSchedule, so it shows the pending schedule while the task
			// itself stays unchanged until Save.
			DispTaskItem(x_Item, ti, null);
		}

		private UltraListViewItem GetCurSelItem()
		{
			// Only the first selected row is used.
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
			// Rows that are Indeterminate become Checked.
			foreach (UltraListViewItem i in lstSchedule.Items)
				i.CheckState = i.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
		}

		private void UpdateListviewItemsState()
		{
			
		}

		public bool IsItemChecked(string x_Key)
		{
			// The lookup uses the task name set as the key in AddListViewItem.
			UltraListViewItem li = lstSchedule.Items[x_Key];
			if (li == null)
				return false;

			return li.CheckState == CheckState.Checked;
		}

		/// <summary>
		/// A dialog that takes the pane in gets room for it (the pane's size below what the dialog has).
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			// The host form's width grows to at least the pane's width, and its height grows by
			// the pane's height. For example, a 400x200 form with a 520x360 pane becomes 520x560.
			// This repeats every time the pane is given a Form as its parent.
			Form l_Host = Parent as Form;
			if (l_Host != null)
				l_Host.ClientSize = new System.Drawing.Size(Math.Max(l_Host.ClientSize.Width, Width), l_Host.ClientSize.Height + Height);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// lstSchedule is added first, so it is docked last and fills the space between the bottom
		/// button panel and the label, checkbox and warning docked at the top. In panel1,
		/// btnProperty sits on the right and the three check buttons are docked on the left.
		/// </summary>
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
			this.lstSchedule.SubItemColumns.Add("LastRun");
			this.lstSchedule.SubItemColumns.Add("Schedule");
			this.lstSchedule.SubItemColumns.Add("NextRun");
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
			this.panel1.Size = new System.Drawing.Size(520, 28);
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
			this.Size = new System.Drawing.Size(520, 360);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
