#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.Common;
using ElviZa.Forms.Base;
using ElviZa.DAL.HelperClasses;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.Forms.MDI.DockForms;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL.Business;
using ElviZa.BLL.Misc;
using ElviZa.BLL.Threads;
using ElviZa.BLL.Managers;

#endregion Using Directives

namespace ElviZa.Forms.NonMDI.Dialogs
{
	public class FStopScheduler : FBaseDialogWithTab
	{
		private class TaskDetailsRow
		{
			public static string ColumnTaskName = "TaskName";
			public static string ColumnDisplayName = "DisplayName";
			public static string ColumnState = "State";
			public static string ColumnStartDate = "StartDate";
			public static string ColumnRunTime = "RunTime";

			public static string StateRunning = "Running";
			public static string StateQueued = "Queued";
			public static string StateDeferred = "Deferred";

			public TaskDetailsRow(string x_TaskName, string x_DisplayName, string x_State, DateTime x_StartDate)
			{
				TaskName = x_TaskName;
				DisplayName = x_DisplayName;
				State = x_State;
				StartDate = x_StartDate.ToString("T");
				RunTime = UtilsBase.DateAsTimeSpan(DateTime.Now - x_StartDate);
			}

			public string TaskName { get; set; }
			public string DisplayName { get; set; }
			public string State { get; set; }
			public string StartDate { get; set; }
			public string RunTime { get; set; }
		}

		private List<TaskDetailsRow> _UgridDataSource;

		private System.Windows.Forms.Timer _TmrUpdateGui;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkStopActiveTask;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel lblActiveTasks;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPauseScheduler;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkClearSchedulerQueue;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkStopSelectedTasks;
		private TabFaderWithStatus tabFaderWithStatus1;

		#region Constructors

		public FStopScheduler()
		{
			InitializeComponent();
		}

		#endregion

		#region Form-Event-Handling

		private void FStopScheduler_FormClosed(object sender, FormClosedEventArgs e)
		{
			_TmrUpdateGui.Enabled = false;
		}

		private void _TmrUpdateGui_Tick(object sender, EventArgs e)
		{
			this.UpdateGUI();
		}

		public void ShowAktiveTasksTab()
		{
			this.tabFaderWithStatus1.SelectedTabIndex = 1;
		}



		private void lnkStopSelectedTasks_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			string names = string.Empty;
			
			foreach (UltraGridRow r in ug.Selected.Rows)
			{
				names += "|" + r.Cells[TaskDetailsRow.ColumnTaskName].Value;
			}

			Scheduler.Instance.StopWorkerThreadsByDisplayName(names);
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			if (e.Layout.Bands[0].Columns.Exists(TaskDetailsRow.ColumnTaskName))
			{
				e.Layout.Bands[0].Columns[TaskDetailsRow.ColumnTaskName].Hidden = true;
			}
		}
		#endregion

		#region Methods

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (chkStopActiveTask.Checked)
			{
				Scheduler.Instance.StopWorkerThread(false);
			}
			if (chkPauseScheduler.Checked)
			{
				Watchdog.Instance.PauseScheduler = true;
				Watchdog.Instance.ConsoleScriptsPaused = true;
#if DATABASETESTS
				ElviZa.Datatests.Scripting.QueryExecutionManager.LogInformationMessage("Watchdog.Instance.PauseScheduler triggerd: QueueCountWorkerThreads: " + ThreadManager.QueueCountWorkerThreads);
				ElviZa.Datatests.Scripting.QueryExecutionManager.LogInformationMessage("Watchdog.Instance.PauseScheduler triggerd: QueueCountWorkerThreadOpenRouterProductImages: " + ThreadManager.QueueCountWorkerThreadOpenRouterProductImages);
				ElviZa.Datatests.Scripting.QueryExecutionManager.LogInformationMessage("Watchdog.Instance.PauseScheduler triggerd: QueueCountWorkerThreadOpenRouterTexts: " + ThreadManager.QueueCountWorkerThreadOpenRouterTexts);
#endif
			}
			if (chkClearSchedulerQueue.Checked)
			{
				Watchdog.Instance.RemoveAllTasksFromScheduler();
			}

			CloseOK();
		}

		private void FStopScheduler_Load(object sender, EventArgs e)
		{
			this.UpdateGUI();
			_TmrUpdateGui = new System.Windows.Forms.Timer();
			_TmrUpdateGui.Enabled = true;
			_TmrUpdateGui.Interval = ThreadRefreshConfig.ThreadStoppingDialogRefreshTimeIntervalMs;
			_TmrUpdateGui.Tick += new System.EventHandler(_TmrUpdateGui_Tick);
		}

		private void UpdateGUI()
		{
			if (_UgridDataSource?.Count > 0)
			{
				_UgridDataSource.Clear();
			}

			switch (Scheduler.Instance.LastActionResult.ResultType)
			{
				case EditResultType.InProgress:
					lblActiveTasks.Text = Scheduler.Instance.LastActionResult.MessageText +
										  Environment.NewLine +
										  Environment.NewLine +
										  Language.Translate(DalResources.UpDateForm.MsgWaitingDownloadStopUploadTask);
					break;
				case EditResultType.Failed:
					lblActiveTasks.Text = Scheduler.Instance.LastActionResult.MessageText;
					break;
				default:
					lblActiveTasks.Text = Language.Translate(DalResources.UpDateForm.MsgThereAreNoTasksRunning);
					break;
			}

			if (Scheduler.Instance.CurrentWorkerThread != null)
			{
				if (_UgridDataSource == null)
				{
					_UgridDataSource = new List<TaskDetailsRow>();
				}

				TaskDetailsRow row = new TaskDetailsRow(Scheduler.Instance.CurrentWorkerThread.TaskName,
														Scheduler.Instance.CurrentWorkerThread.DisplayName,
														TaskDetailsRow.StateRunning,
														Scheduler.Instance.CurrentWorkerThread.StartDateTime);

				_UgridDataSource.Add(row);
			}

			Scheduler s = Scheduler.Instance;

			lock (s.QueuedTasks)
			{
				if (s.QueuedTasks != null)
				{
					foreach (WorkerThread workerThread in s.QueuedTasks)
					{
						if (workerThread != null)
						{
							if (_UgridDataSource == null)
							{
								_UgridDataSource = new List<TaskDetailsRow>();
							}

							TaskDetailsRow row = new TaskDetailsRow(workerThread.TaskName,
																	workerThread.DisplayName,
																	TaskDetailsRow.StateQueued,
																	workerThread.StartDateTime);

							_UgridDataSource.Add(row);
						}
					}
				}
			}
			lock (s.DeferredTasks)
			{
				if (s.DeferredTasks != null)
				{
					foreach (WorkerThread workerThread in s.DeferredTasks)
					{
						if (workerThread != null)
						{
							if (_UgridDataSource == null)
							{
								_UgridDataSource = new List<TaskDetailsRow>();
							}

							TaskDetailsRow row = new TaskDetailsRow(workerThread.TaskName,
																	workerThread.DisplayName,
																	TaskDetailsRow.StateDeferred,
																	workerThread.StartDateTime);

							_UgridDataSource.Add(row);
						}
					}
				}
			}

			ug.DataSource = _UgridDataSource;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseCancel();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.chkStopActiveTask = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblActiveTasks = new Infragistics.Win.Misc.UltraLabel();
			this.chkPauseScheduler = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkClearSchedulerQueue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lnkStopSelectedTasks = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tabFaderWithStatus1 = new TabFaderWithStatus { Name = "tabFaderWithStatus1", Dock = System.Windows.Forms.DockStyle.Fill };
			//
			// ultraLabel2
			//
			this.ultraLabel2.Name = "ultraLabel2";
			//
			// chkStopActiveTask
			//
			this.chkStopActiveTask.Name = "chkStopActiveTask";
			//
			// ultraLabel3
			//
			this.ultraLabel3.Name = "ultraLabel3";
			//
			// lblActiveTasks
			//
			this.lblActiveTasks.Name = "lblActiveTasks";
			//
			// chkPauseScheduler
			//
			this.chkPauseScheduler.Name = "chkPauseScheduler";
			//
			// chkClearSchedulerQueue
			//
			this.chkClearSchedulerQueue.Name = "chkClearSchedulerQueue";
			//
			// ultraTabPageControl1
			//
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
			this.ultraTabPageControl1.Controls.Add(this.lblActiveTasks);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
			this.ultraTabPageControl1.Controls.Add(this.chkStopActiveTask);
			this.ultraTabPageControl1.Controls.Add(this.chkPauseScheduler);
			this.ultraTabPageControl1.Controls.Add(this.chkClearSchedulerQueue);
			//
			// ug
			//
			this.ug.Name = "ug";
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			//
			// lnkStopSelectedTasks
			//
			this.lnkStopSelectedTasks.Name = "lnkStopSelectedTasks";
			this.lnkStopSelectedTasks.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lnkStopSelectedTasks.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkStopSelectedTasks_LinkClicked);
			//
			// ultraTabPageControl2
			//
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Controls.Add(this.ug);
			this.ultraTabPageControl2.Controls.Add(this.lnkStopSelectedTasks);
			//
			// FStopScheduler
			//
			this.tabFaderWithStatus1.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.tabFaderWithStatus1.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.tabFaderWithStatus1.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl1 }, new Infragistics.Win.UltraWinTabControl.UltraTab { TabPage = this.ultraTabPageControl2 } });
			this.Controls.Add(this.tabFaderWithStatus1);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.Name = "FStopScheduler";
			this.Load += new System.EventHandler(this.FStopScheduler_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FStopScheduler_FormClosed);
		}

		#endregion
	}
}
