/*
 * A Windows Forms user control that lists status messages in an UltraGrid. The grid is bound to a
 * BindingList of StatusMessageRow objects. Each row carries its own BindingList of child rows, and
 * a dictionary maps a group ID to its row. Toolbar tool clicks are routed by tool key to collapse,
 * expand or export the grid. The settings properties only store values in fields, except
 * ShowProgressBar, which also shows or hides the progress panel.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Utils.Drawing;

using ElviZa.Config;
using Utils;
using Utils.Sys;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolbars;

using MessageBox = Utils.Win.Dlg.MessageBox;
using Utils.Win;

#endregion // Using Directives

namespace ElviZa.Controls.Lists {
	#region StatusMessageList class

	public partial class StatusMessageList : UserControl {

		#region Fields

		/// <summary>
		/// Becomes the grid's DataSource in the constructor, so adding or removing rows here
		/// updates the grid through BindingList change notifications.
		/// </summary>
		private BindingList<StatusMessageRow> _StatusMessageList;
		/// <summary>
		/// ClearLogs empties this together with the row list, so no group ID is left pointing at a
		/// removed row.
		/// </summary>
		private Dictionary<int, StatusMessageRow> _ParentRowByGroupID;
		private EbaySiteItemCollection _Sites;
		private Timer _Timer;
		private int _Progress;
		private bool _ShowGridColumnHeader;
		private bool _GroupByGroupID;
		private bool _PrefixUserToMessage;
		/// <summary>
		/// Matches the DefaultValue on DateColumnStringFormat, so the designer serialises the
		/// property only when it differs; a time of 14:05:09 formats as "14:05:09".
		/// </summary>
		private string _DateColumnStringFormat = "HH:mm:ss";
		private bool _LogToFile;
		private string _LogFileName;
		private bool _AutoCleanStatusList;
		private bool _HideVerboseInitValue;
		private bool _ShowProgressBar;

		private System.ComponentModel.IContainer components;
		private UltraGrid ugLog;
		private Panel pnlProgress;
		private UltraProgressBar progressBar;
		private UltraToolbarsManager ultraToolbarsManager1;
		private UltraDropDownButton btnFilter;
		private UltraToolbarsDockArea _StatusMessageList_Toolbars_Dock_Area_Left;
		private UltraToolbarsDockArea _StatusMessageList_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _StatusMessageList_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _StatusMessageList_Toolbars_Dock_Area_Top;

		#endregion // Fields

		#region Constructors

		public StatusMessageList() {
			InitializeComponent();

			// The list must exist before it is assigned as the grid's DataSource below.
			_StatusMessageList = new BindingList<StatusMessageRow>();
			_ParentRowByGroupID = new Dictionary<int, StatusMessageRow>();
			ugLog.DataSource = _StatusMessageList;

			// Interval is in milliseconds, so 500 gives two ticks per second.
			_Timer = new Timer();
			_Timer.Interval = 500;
			_Timer.Tick += new EventHandler(_Timer_Tick);
		}

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Keeps the value in a field and passes it on to the panel's Visible flag. The panel starts
		/// hidden in InitializeComponent.
		/// </summary>
		[DefaultValue(false)]
		public bool ShowProgressBar {
			get { return _ShowProgressBar; }
			set { _ShowProgressBar = value; pnlProgress.Visible = value; }
		}

		[DefaultValue(false)]
		public bool ShowGridColumnHeader {
			get { return _ShowGridColumnHeader; }
			set { _ShowGridColumnHeader = value; }
		}

		[DefaultValue(false)]
		public bool GroupByGroupID {
			get { return _GroupByGroupID; }
			set { _GroupByGroupID = value; }
		}

		[DefaultValue(false)]
		public bool PrefixUserToMessage {
			get { return _PrefixUserToMessage; }
			set { _PrefixUserToMessage = value; }
		}

		[DefaultValue("HH:mm:ss")]
		public string DateColumnStringFormat {
			get { return _DateColumnStringFormat; }
			set { _DateColumnStringFormat = value; }
		}

		/// <summary>
		/// Hidden from both serialisation and the property grid, so this is set only from code at
		/// run time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool LogToFile {
			get { return _LogToFile; }
			set { _LogToFile = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string LogFileName {
			get { return _LogFileName; }
			set { _LogFileName = value; }
		}

		[DefaultValue(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public bool AutoCleanStatusList {
			get { return _AutoCleanStatusList; }
			set { _AutoCleanStatusList = value; }
		}

		[DefaultValue(false)]
		public bool HideVerboseInitValue {
			get { return _HideVerboseInitValue; }
			set { _HideVerboseInitValue = value; }
		}

		#endregion // Properties

		#region Event Handlers

		private void StatusMessageList_Load(object sender, System.EventArgs e) {
			UpdateGUI_FilterDropDownIcon();
		}

		/// <summary>
		/// Each case string must match the key passed to a ButtonTool in InitializeComponent; a
		/// click on a tool with any other key falls through and does nothing.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			switch (e.Tool.Key) {
				case "CollapseAll":
					CollapseAllRows();
					break;

				case "ExpandAll":
					ExpandAllRows();
					break;

				case "Export":
					ExportStatusLog();
					break;
			}
		}

		#endregion // Event Handlers

		#region Methods

		/// <summary>
		/// Both collections are cleared together so that the group lookup and the bound list stay
		/// in step.
		/// </summary>
		public void ClearLogs() {
			_StatusMessageList.Clear();
			_ParentRowByGroupID.Clear();
		}

		public void CollapseAllRows() {
			// Passing true applies the collapse to nested child rows as well as the top-level
			// rows.
			ugLog.Rows.CollapseAll(true);
		}

		public void ExpandAllRows() {
			ugLog.Rows.ExpandAll(true);
		}

		#endregion // Methods

		#region Component Designer generated code

		/// <summary>
		/// The components container owns the toolbars manager, which was created with it, so
		/// disposing the container releases that manager too.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid fills the space left over after the filter button docks at the top and the
		/// progress panel docks at the bottom.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CollapseAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExpandAll");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Export");
			this.ugLog = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.pnlProgress = new System.Windows.Forms.Panel();
			this.progressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.btnFilter = new Infragistics.Win.Misc.UltraDropDownButton();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._StatusMessageList_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._StatusMessageList_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._StatusMessageList_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._StatusMessageList_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			((System.ComponentModel.ISupportInitialize)(this.ugLog)).BeginInit();
			this.pnlProgress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ugLog
			// 
			this.ugLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugLog.Name = "ugLog";
			this.ugLog.TabIndex = 0;
			this.ugLog.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugLog_InitializeLayout);
			this.ugLog.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugLog_InitializeRow);
			this.ugLog.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.ugLog_BeforeSortChange);
			// 
			// pnlProgress
			// 
			this.pnlProgress.Controls.Add(this.progressBar);
			this.pnlProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlProgress.Height = 22;
			this.pnlProgress.Name = "pnlProgress";
			this.pnlProgress.TabIndex = 1;
			this.pnlProgress.Visible = false;
			// 
			// progressBar
			// 
			this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.progressBar.Name = "progressBar";
			this.progressBar.TabIndex = 0;
			// 
			// btnFilter
			// 
			this.btnFilter.Dock = System.Windows.Forms.DockStyle.Top;
			this.btnFilter.Height = 23;
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.TabIndex = 2;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DockWithinContainer = this;
			buttonTool1.SharedProps.Caption = "Collapse all";
			buttonTool2.SharedProps.Caption = "Expand all";
			buttonTool3.SharedProps.Caption = "Export";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				buttonTool2,
				buttonTool3});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _StatusMessageList_Toolbars_Dock_Area_Left
			// 
			this._StatusMessageList_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._StatusMessageList_Toolbars_Dock_Area_Left.Name = "_StatusMessageList_Toolbars_Dock_Area_Left";
			this._StatusMessageList_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _StatusMessageList_Toolbars_Dock_Area_Right
			// 
			this._StatusMessageList_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._StatusMessageList_Toolbars_Dock_Area_Right.Name = "_StatusMessageList_Toolbars_Dock_Area_Right";
			this._StatusMessageList_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _StatusMessageList_Toolbars_Dock_Area_Bottom
			// 
			this._StatusMessageList_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._StatusMessageList_Toolbars_Dock_Area_Bottom.Name = "_StatusMessageList_Toolbars_Dock_Area_Bottom";
			this._StatusMessageList_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _StatusMessageList_Toolbars_Dock_Area_Top
			// 
			this._StatusMessageList_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._StatusMessageList_Toolbars_Dock_Area_Top.Name = "_StatusMessageList_Toolbars_Dock_Area_Top";
			this._StatusMessageList_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// StatusMessageList
			// 
			this.Controls.Add(this.ugLog);
			this.Controls.Add(this.btnFilter);
			this.Controls.Add(this.pnlProgress);
			this.Controls.Add(this._StatusMessageList_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._StatusMessageList_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._StatusMessageList_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this._StatusMessageList_Toolbars_Dock_Area_Top);
			this.Name = "StatusMessageList";
			this.Size = new System.Drawing.Size(400, 300);
			this.Load += new System.EventHandler(this.StatusMessageList_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugLog)).EndInit();
			this.pnlProgress.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion // Component Designer generated code
		
		#region Nested type: StatusListColumns

		class StatusListColumns {
		}

		#endregion

		#region Nested type: StatusMessageRow

		/// <summary>
		/// Copies its values from a StatusMessage once, so later changes to that message do not
		/// reach the row.
		/// </summary>
		private class StatusMessageRow {
			private int _GroupID;
			private int _MessageId;
			private DateTime _DateCreated;
			private StatusPublisherResult _Result;
			private string _Message;
			/// <summary>
			/// Readonly and created with each row, so Childs is never null and callers add to it
			/// rather than replacing it.
			/// </summary>
			private readonly BindingList<StatusMessageRow> _Childs = new BindingList<StatusMessageRow>();

			public StatusMessageRow(StatusMessage x_Msg) {
				MessageId = x_Msg.MessageID;
				GroupID = x_Msg.GroupID;
				DateCreated = x_Msg.DateCreated;
				Message = x_Msg.Message;
				Result = x_Msg.Result;
			}

			public int MessageId {
				get { return _MessageId; }
				set { _MessageId = value; }
			}

			public int GroupID {
				get { return _GroupID; }
				set { _GroupID = value; }
			}

			public DateTime DateCreated {
				get { return _DateCreated; }
				set { _DateCreated = value; }
			}

			public StatusPublisherResult Result {
				get { return _Result; }
				set { _Result = value; }
			}

			public string Message {
				get { return _Message; }
				set { _Message = value; }
			}

			public BindingList<StatusMessageRow> Childs {
				get { return _Childs; }
			}

			/// <summary>
			/// Checks only direct children, not deeper levels. A row that is not Negative but has
			/// one Negative child returns true, and a row with no children falls back to its own
			/// Result because Any is false.
			/// </summary>
			public bool IsNegativeOrHasNegativeChilds {
				get {
					if (Result == StatusPublisherResult.Negative) {
						return true;
					}

					return Childs.Any(c => c.Result == StatusPublisherResult.Negative);
				}
			}
		}

		#endregion
	}

	#endregion // StatusMessageList
}
