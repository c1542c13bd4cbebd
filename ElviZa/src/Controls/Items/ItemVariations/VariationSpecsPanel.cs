using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.Controls.Items.ItemVariations
{
	/// <summary>
	/// Step 1 of the variations dialog: the variation specifics (e.g. Size, Color) and their values,
	/// edited in a grid, one row per spec. A second tab shows the variation details (the instances
	/// the dialog's instance list holds). The panel owns an ItemVariations that the host shares with
	/// its VariationInstanceList.
	/// </summary>
	public class VariationSpecsPanel : UserControl
	{
		private DataTable _Table;
		private DAL.TypeClasses.ItemVariations _ItemVariations;

		private IContainer components;
		private UltraTabControl tabVariationSpecs;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private UltraTabPageControl tabPageVariationSpecs;
		public UltraTabPageControl tabPageVariationDetails;
		private UltraGrid ugSpecs;
		private System.Windows.Forms.Panel pnlBottom;
		private Infragistics.Win.Misc.UltraLabel lblError;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel lnkNext;
		private System.Windows.Forms.ListBox lstVariationDetails;

		/// <summary>
		/// Column names of the specs table; renaming one breaks every lookup by that name.
		/// </summary>
		internal class Cols
		{
			public const string Name = "Name";
			public const string Values = "Values";
			public const string Spec = "Spec";
		}

		/// <summary>
		/// Values of a spec are written in one cell, separated by this character.
		/// </summary>
		private const char ValueSeparator = ';';

		#region Initialize & load

		public VariationSpecsPanel()
		{
			InitializeComponent();

			_Table = new DataTable("VariationSpecs");
			_Table.Columns.Add(Cols.Name, typeof(string));
			_Table.Columns.Add(Cols.Values, typeof(string));
			_Table.Columns.Add(Cols.Spec, typeof(object));
			ugSpecs.DataSource = _Table;

			this.ItemVariations = new DAL.TypeClasses.ItemVariations()
			{
				VariationSpecs = new List<ItemVariationSpec>(),
				VariationInstances = new List<ItemVariationInstance>()
			};
		}

		/// <summary>
		/// Fills the grid from the specs, one row per spec.
		/// </summary>
		private void LoadTable()
		{
			_Table.Rows.Clear();
			if (_ItemVariations == null || _ItemVariations.VariationSpecs == null)
				return;

			foreach (ItemVariationSpec spec in _ItemVariations.VariationSpecs)
			{
				string values = spec.Values == null ? "" : string.Join(ValueSeparator + " ", spec.Values.Select(v => v.ValueName));
				_Table.Rows.Add(spec.VariationName, values, spec);
			}
		}

		/// <summary>
		/// Writes the grid back into the specs: a row keeps its spec (and with it the picture and
		/// maximum settings), a new row gets a new spec; specs whose row was deleted are dropped.
		/// </summary>
		private void SaveTable()
		{
			if (_ItemVariations == null)
				return;

			List<ItemVariationSpec> specs = new List<ItemVariationSpec>();
			foreach (DataRow row in _Table.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;

				ItemVariationSpec spec = row[Cols.Spec] as ItemVariationSpec ?? new ItemVariationSpec();
				spec.VariationName = (row[Cols.Name] as string ?? "").Trim();
				spec.Values = (row[Cols.Values] as string ?? "")
					.Split(new[] { ValueSeparator }, StringSplitOptions.RemoveEmptyEntries)
					.Select(v => v.Trim())
					.Where(v => v.Length > 0)
					.Select(v => new ItemVariationSpecValue(v))
					.ToList();
				row[Cols.Spec] = spec;
				specs.Add(spec);
			}
			_ItemVariations.VariationSpecs = specs;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The variations the panel edits. Setting it shows its specs in the grid.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DAL.TypeClasses.ItemVariations ItemVariations
		{
			get { return _ItemVariations; }
			set
			{
				_ItemVariations = value;
				LoadTable();
			}
		}

		/// <summary>
		/// The host's tab control; "next" switches it to TabVariationInstanceList.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UltraTabControl TabItemVariations { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public UltraTabPageControl TabVariationInstanceList { get; set; }

		/// <summary>
		/// The host's OK button: enabled while the specs are valid.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Infragistics.Win.Misc.UltraButton BtnOk { get; set; }

		/// <summary>
		/// The host's instance list: it is given the specs once they are valid, and its keys are
		/// what the details tab shows.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public VariationInstanceList VariationInstanceList { get; set; }

		/// <summary>
		/// The host's check of the variation instances; run before the details tab opens.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Func<bool> CheckVariationDetailsFunc { get; set; }

		#endregion

		#region Methods

		/// <summary>
		/// Returns the variation specs. x_UseCache: the specs as last stored (the grid is read only
		/// when none are stored and x_SyncIfNotCached is set); otherwise the grid is read first.
		/// x_AddEditorsForNewRecommendations: the grid is rebuilt afterwards, so every spec has its row.
		/// </summary>
		public List<ItemVariationSpec> GetVariationSpecs(bool x_UseCache, bool x_SyncIfNotCached, bool x_AddEditorsForNewRecommendations)
		{
			bool cached = _ItemVariations != null && _ItemVariations.VariationSpecs != null && _ItemVariations.VariationSpecs.Count > 0;
			if (!x_UseCache || (!cached && x_SyncIfNotCached))
				SaveTable();

			if (x_AddEditorsForNewRecommendations)
				LoadTable();

			return _ItemVariations == null ? new List<ItemVariationSpec>() : _ItemVariations.VariationSpecs ?? new List<ItemVariationSpec>();
		}

		/// <summary>
		/// Reads the grid into the specs and checks them: every spec needs a name and at least one
		/// value, no name may come twice (case ignored) and no value twice within a spec. The error
		/// is shown above the grid; the host's OK button is enabled only when the specs are valid.
		/// Valid specs are handed to the host's instance list.
		/// </summary>
		public bool ValidateSpecs()
		{
			SaveTable();

			string error = null;
			HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			foreach (ItemVariationSpec spec in _ItemVariations.VariationSpecs)
			{
				if (string.IsNullOrEmpty(spec.VariationName))
					error = "A variation specific has no name.";
				else if (!names.Add(spec.VariationName))
					error = string.Format("The variation specific '{0}' is listed twice.", spec.VariationName);
				else if (spec.Values.Count == 0)
					error = string.Format("The variation specific '{0}' has no values.", spec.VariationName);
				else
				{
					HashSet<string> values = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
					ItemVariationSpecValue twice = spec.Values.FirstOrDefault(v => !values.Add(v.ValueName));
					if (twice != null)
						error = string.Format("The value '{0}' of '{1}' is listed twice.", twice.ValueName, spec.VariationName);
				}

				if (error != null)
					break;
			}

			lblError.Text = error ?? "";
			lblError.Visible = error != null;
			if (BtnOk != null)
				BtnOk.Enabled = error == null;

			if (error == null && VariationInstanceList != null)
				VariationInstanceList.ItemVariations = _ItemVariations;

			return error == null;
		}

		#endregion

		#region Events

		private void ugSpecs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns[Cols.Spec].Hidden = true;
		}

		private void ugSpecs_AfterCellUpdate(object sender, CellEventArgs e)
		{
			ValidateSpecs();
		}

		private void lnkNext_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			if (TabItemVariations != null && TabVariationInstanceList != null)
				TabItemVariations.ActiveTab = TabVariationInstanceList.Tab;
		}

		/// <summary>
		/// The details tab opens only with valid specs and, when the host gives a check, valid
		/// instances; it then lists the key of every instance.
		/// </summary>
		private void tabVariationSpecs_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
		{
			if (e.Tab == null || e.Tab.TabPage != tabPageVariationDetails)
				return;

			if (ValidateSpecs() == false || (CheckVariationDetailsFunc != null && CheckVariationDetailsFunc() == false))
			{
				e.Cancel = true;
				return;
			}

			lstVariationDetails.Items.Clear();
			if (VariationInstanceList != null)
				lstVariationDetails.Items.AddRange(VariationInstanceList.VariationKeys.ToArray());
		}

		#endregion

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
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.components = new System.ComponentModel.Container();
			this.tabPageVariationSpecs = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ugSpecs = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblError = new Infragistics.Win.Misc.UltraLabel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.lnkNext = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			this.tabPageVariationDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.lstVariationDetails = new System.Windows.Forms.ListBox();
			this.tabVariationSpecs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tabPageVariationSpecs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugSpecs)).BeginInit();
			this.pnlBottom.SuspendLayout();
			this.tabPageVariationDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabVariationSpecs)).BeginInit();
			this.tabVariationSpecs.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageVariationSpecs
			// 
			this.tabPageVariationSpecs.Controls.Add(this.ugSpecs);
			this.tabPageVariationSpecs.Controls.Add(this.lblError);
			this.tabPageVariationSpecs.Controls.Add(this.pnlBottom);
			this.tabPageVariationSpecs.Location = new System.Drawing.Point(1, 23);
			this.tabPageVariationSpecs.Name = "tabPageVariationSpecs";
			this.tabPageVariationSpecs.Size = new System.Drawing.Size(876, 454);
			// 
			// ugSpecs
			// 
			this.ugSpecs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugSpecs.Location = new System.Drawing.Point(0, 20);
			this.ugSpecs.Name = "ugSpecs";
			this.ugSpecs.Size = new System.Drawing.Size(876, 406);
			this.ugSpecs.TabIndex = 1;
			this.ugSpecs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSpecs_InitializeLayout);
			this.ugSpecs.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSpecs_AfterCellUpdate);
			// 
			// lblError
			// 
			this.lblError.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblError.ForeColor = System.Drawing.Color.Red;
			this.lblError.Location = new System.Drawing.Point(0, 0);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(876, 20);
			this.lblError.TabIndex = 0;
			this.lblError.Visible = false;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.lnkNext);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 426);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(876, 28);
			this.pnlBottom.TabIndex = 2;
			// 
			// lnkNext
			// 
			this.lnkNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lnkNext.Location = new System.Drawing.Point(576, 5);
			this.lnkNext.Name = "lnkNext";
			this.lnkNext.Size = new System.Drawing.Size(290, 20);
			this.lnkNext.TabIndex = 0;
			this.lnkNext.TabStop = true;
			this.lnkNext.Value = "<a href=\"Next\">Step 2: Select Variation Instances</a>";
			this.lnkNext.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.lnkNext_LinkClicked);
			// 
			// tabPageVariationDetails
			// 
			this.tabPageVariationDetails.Controls.Add(this.lstVariationDetails);
			this.tabPageVariationDetails.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageVariationDetails.Name = "tabPageVariationDetails";
			this.tabPageVariationDetails.Size = new System.Drawing.Size(876, 454);
			// 
			// lstVariationDetails
			// 
			this.lstVariationDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstVariationDetails.IntegralHeight = false;
			this.lstVariationDetails.Location = new System.Drawing.Point(0, 0);
			this.lstVariationDetails.Name = "lstVariationDetails";
			this.lstVariationDetails.Size = new System.Drawing.Size(876, 454);
			this.lstVariationDetails.TabIndex = 0;
			// 
			// tabVariationSpecs
			// 
			this.tabVariationSpecs.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabVariationSpecs.Controls.Add(this.tabPageVariationSpecs);
			this.tabVariationSpecs.Controls.Add(this.tabPageVariationDetails);
			this.tabVariationSpecs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabVariationSpecs.Location = new System.Drawing.Point(0, 0);
			this.tabVariationSpecs.Name = "tabVariationSpecs";
			this.tabVariationSpecs.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabVariationSpecs.Size = new System.Drawing.Size(880, 480);
			this.tabVariationSpecs.TabIndex = 0;
			ultraTab1.Key = "VariationSpecs";
			ultraTab1.TabPage = this.tabPageVariationSpecs;
			ultraTab1.Text = "";
			ultraTab2.Key = "VariationDetails";
			ultraTab2.TabPage = this.tabPageVariationDetails;
			ultraTab2.Text = "";
			this.tabVariationSpecs.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1,
			ultraTab2});
			this.tabVariationSpecs.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.tabVariationSpecs_ActiveTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(876, 454);
			// 
			// VariationSpecsPanel
			// 
			this.Controls.Add(this.tabVariationSpecs);
			this.Name = "VariationSpecsPanel";
			this.Size = new System.Drawing.Size(880, 480);
			this.tabPageVariationSpecs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugSpecs)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.tabPageVariationDetails.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabVariationSpecs)).EndInit();
			this.tabVariationSpecs.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
