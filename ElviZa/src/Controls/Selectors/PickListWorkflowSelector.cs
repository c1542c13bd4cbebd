/*
 * Fills an Infragistics combo with the workflows that PickListManager loads for a pick-list type,
 * and maps the selection to a workflow id. Init must run first. It stores the loaded entities in
 * _DataSource, adds one ValueList item per workflow, then calls UpdateComboboxContent to bind the
 * same list with ID as value and Caption as display text. Until Init runs, the combo has no
 * entries and the SelectedWorkflowDBID setter ignores every id.
 */
namespace ElviZa.Controls.Selectors
{
	#region Using Directives
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using Infragistics.Win.UltraWinEditors;
	using ElviZa.DAL.EntityClasses;
	using ElviZa.Helpers;
	using ElviZa.Config;
	#endregion Using Directives


	/// <summary>
	/// Combo listing the pick-list workflows for one pick-list type. A value of -1 means none is
	/// selected.
	/// </summary>
	public class PickListWorkflowSelector : System.Windows.Forms.UserControl
	{
		#region Class Members

		private ElviZa.Config.PickListType _PickListType;
		/// <summary>
		/// Stays null until Init runs. Both the combo binding and the id lookup in the
		/// SelectedWorkflowDBID setter depend on it.
		/// </summary>
		private List<ElviZa.DAL.EntityClasses.PickListWorkflowEntity> _DataSource;
		private string _NullText;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo;
		private ElviZa.AppStyle.AppStyleManager appStyleManager1;

		#endregion Class Members


		#region Class Constructor

		public PickListWorkflowSelector()
		{
			InitializeComponent();
		}

		#endregion Class Constructor


		#region Methods

		private void PickListWorkflowSelector_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Does nothing until Init has built the data source. The null text "Status" shows while
		/// nothing is selected.
		/// </summary>
		private void UpdateComboboxContent()
		{
			if (_DataSource != null)
			{
				_NullText = "Status";

				this.cbo.ValueMember = "ID";
				this.cbo.DisplayMember = "Caption";
				this.cbo.NullText = _NullText;

				cbo.DataSource = _DataSource;
			}
		}

		#endregion Methods


		#region Base Class Methods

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

		#endregion Base Class Methods


		#region Designer Generated

		#region InitializeComponent

		private void InitializeComponent()
		{
			Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
			this.cbo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.appStyleManager1 = new ElviZa.AppStyle.AppStyleManager();
			((System.ComponentModel.ISupportInitialize)(this.cbo)).BeginInit();
			this.SuspendLayout();
			// 
			// cbo
			// 
			this.cbo.BackColor = System.Drawing.Color.Transparent;
			this.cbo.BackColorInternal = System.Drawing.Color.Transparent;
			this.cbo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo.Location = new System.Drawing.Point(0, 0);
			this.cbo.Name = "cbo";
			this.cbo.Size = new System.Drawing.Size(150, 20);
			this.cbo.TabIndex = 3;
			this.cbo.Tag = "Dialog";
			this.cbo.ValueList = valueList1;
			// 
			// appStyleManager1
			// 
			this.appStyleManager1.DefaultWinExplorerBarAppearance.BackColor = System.Drawing.Color.Transparent;
			// 
			// PickListWorkflowSelector
			// 
			this.Controls.Add(this.cbo);
			this.Name = "PickListWorkflowSelector";
			this.Size = new System.Drawing.Size(150, 20);
			this.Load += new System.EventHandler(this.PickListWorkflowSelector_Load);
			((System.ComponentModel.ISupportInitialize)(this.cbo)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion InitializeComponent

		#endregion Designer Generated

		/// <summary>
		/// Rebuilds both the ValueList and _DataSource from the same query, so every listed entry
		/// has a matching entity.
		/// </summary>
		public void Init(ElviZa.Config.PickListType x_PickListType)
		{
			_PickListType = x_PickListType;

			_DataSource = new List<PickListWorkflowEntity>();

			ElviZa.BLL.Managers.PickListManager wfHandler = new ElviZa.BLL.Managers.PickListManager(null);
			

			Infragistics.Win.ValueListItem item = null;

			// Clearing first lets Init run again for another type without keeping items from the
			// previous load.
			this.cbo.ValueList.ValueListItems.Clear();

			foreach (PickListWorkflowEntity n in wfHandler.LoadWorkflows(x_PickListType))
			{
				_DataSource.Add(n);

				item = new Infragistics.Win.ValueListItem();
				item.DataValue = n.ID;
				item.DisplayText = n.Caption;

				this.cbo.ValueList.ValueListItems.Add(item);
			}

			UpdateComboboxContent();
		}
		

		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Bindable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		public int SelectedWorkflowDBID
		{
			get
			{
				// An empty selection is reported as -1.
				if (this.cbo.Value == null)
				{
					return -1;
				}

				// The value comes from the ID member of the bound entities, so it converts back to
				// the workflow id.
				return Convert.ToInt32( this.cbo.Value );
			}
			// Ids that are not in the loaded workflows are ignored, and the current selection
			// stays as it was.
			set
			{
				if ( _DataSource != null )
				{
					// For example, with loaded ids 3 and 5, setting 5 selects that entry, while
					// setting 4 finds no match.
					var workflow = _DataSource.Where(x => x.ID == value).FirstOrDefault();
					
					if ( workflow != null )
					{
						cbo.Value = workflow.ID;
					}
				}
			}
		}

		public event System.EventHandler SelectedWorkflowDBIDChanged;
	}
}
