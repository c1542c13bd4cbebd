/*
 * Shows an item's variation instances in an Infragistics grid and keeps a shared variations object
 * in step with it. Init builds a DataTable with an active flag, one text column per variation
 * spec, a quantity and two hidden columns, one of which carries the instance object each row came
 * from. Committed row changes and deletions raise Table_Changed, which runs SaveTo to rebuild the
 * instance list from the rows; the _SavingTable flag keeps SaveTo's own writes from starting it
 * again. When the table is bound, ug_InitializeLayout hides the helper columns and gives each spec
 * column a dropdown of the spec's values, while VariationKeys and ValidateSpecs work on the
 * instances themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using eBay.Service.Core.Soap;
using ElviZa.Helpers;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using System.Drawing.Imaging;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL;
namespace ElviZa.Controls.Items.ItemVariations
{
	public class VariationInstanceList : UserControl
	{
		/// <summary>
		/// Data source of the grid, made anew by each Init; while it is null, SaveTo returns
		/// without doing anything.
		/// </summary>
		private DataTable _Table;
		private ItemsEntity _Item;
		/// <summary>
		/// Shared variations object: SaveTo writes its instance list, and VariationKeys,
		/// ValidateSpecs and the layout's value lists read from it.
		/// </summary>
		private DAL.TypeClasses.ItemVariations _ItemVariations;
		/// <summary>
		/// Kept so the ItemVariations setter can pass it back into Init.
		/// </summary>
		private bool _ReadOnly;
		/// <summary>
		/// Spec columns Init actually added, in spec order; SaveTo builds each instance's Values
		/// from exactly these names, so a spec skipped in Init loses its values on the next save.
		/// </summary>
		private List<string> _ListVariationInputColumnNames;

		private IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
		private ItemImages itemImages1;
		private Infragistics.Win.Misc.UltraPanel pnlDetails;
		private Infragistics.Win.Misc.UltraLabel txtSelectedItemVariationInfo;
		private Infragistics.Win.Misc.UltraGroupBox grpImages;
		private Infragistics.Win.Misc.UltraGroupBox grpDetails;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExternalProductID;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboExternalProductIDType;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private ItemCatalogOptions itemCatalogOptions1;


		#region Initialize & load

		public VariationInstanceList()
		{
			InitializeComponent();
			itemImages1.StyrungDropdownCaption = Translator.GetText("Zusatz");
			// The details panel stays visible unless the setting HideVariationInstanceListDetails
			// (an app setting) parses as true; a missing or unparseable value falls back to false, which shows it.
			bool lHideDetails;
			ShowDetailsPanel = !(bool.TryParse(ElviZa.Config.Settings.Instance.GetValue("HideVariationInstanceListDetails") as string, out lHideDetails) && lHideDetails);
		}

		/// <summary>
		/// Names of the fixed columns. Init skips a spec named Menge, HasError or Instance; a spec
		/// named Aktiv is caught by the Contains check instead, because Aktiv is added before the
		/// spec columns.
		/// </summary>
		internal class Cols
		{
			public const string Aktiv = "Aktiv";
			public const string Menge = "Menge";
			public const string HasError = "HasError";
			public const string Instance = "Instance";
		}

		/// <summary>
		/// Clears the combobox first, so repeated calls do not pile up entries, then lists ItemID
		/// followed by the name of each barcode type whose type is not UNKNOWN.
		/// </summary>
		private void FillExternalProductIDTypeCombobox()
		{
			cboExternalProductIDType.Items.Clear();
			cboExternalProductIDType.Items.Add("ItemID");
			foreach (var BarcodeType in ElviZa.MercantecBridge.MercantecBridge.BarcodeTypes.Where(m => m.eGTINType != ElviZa.MercantecBridge.Enums.eGTINType.UNKNOWN))
			{
				cboExternalProductIDType.Items.Add(BarcodeType.cName);
			}
		}

		private void SaveDetailsToActiveRow()
		{
		}

		/// <summary>
		/// Debug-only checks that the deletion is not yet cancelled and that its first row is the
		/// active row; release builds skip them.
		/// </summary>
		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			Debug.Assert(e.Cancel == false);
			Debug.Assert(e.Rows[0] == ug.ActiveRow);			
		}

		/// <summary>
		/// Writes the grid's rows into the variation instances. A row keeps the instance it was
		/// loaded from, so its price, SKU, images and catalog data stay; a deleted row drops it.
		/// </summary>
		public void SaveTo(DAL.TypeClasses.ItemVariations x_ItemVariations)
		{
			if (_Table == null || x_ItemVariations == null)
				return;

			// Writing row[Cols.Instance] below raises RowChanged; with the flag set, Table_Changed
			// ignores it instead of starting SaveTo again, and the finally block clears the flag
			// even if a row throws.
			_SavingTable = true;
			try
			{
				List<ItemVariationInstance> instances = new List<ItemVariationInstance>();
				foreach (DataRow row in _Table.Rows)
				{
					// Fields of a deleted row cannot be read, and leaving it out drops its
					// instance from the list.
					if (row.RowState == DataRowState.Deleted)
						continue;

					// A row added in the grid has DBNull here, so the cast gives null and a fresh
					// instance is made.
					ItemVariationInstance instance = row[Cols.Instance] as ItemVariationInstance ?? new ItemVariationInstance();
					// Empty cells fall back: a DBNull active flag counts as true and a DBNull
					// quantity as 0.
					instance.IsActive = row[Cols.Aktiv] as bool? ?? true;
					instance.Quantity = row[Cols.Menge] as int? ?? 0;
					// Replaces the whole value list with one entry per spec column, an empty cell
					// giving an empty string; columns Color and Size with cells Red and empty give
					// Color=Red and Size with an empty value.
					instance.Values = _ListVariationInputColumnNames
						.Select(name => new ItemVariationInstanceValue { Key = name, Value = row[name] as string ?? "" })
						.ToList();
					// Stores the instance in the row, so a new row's instance is reused by the
					// next save rather than made again.
					row[Cols.Instance] = instance;
					instances.Add(instance);
				}
				// The instance list is replaced as a whole, in the table's row order.
				x_ItemVariations.VariationInstances = instances;
			}
			finally
			{
				_SavingTable = false;
			}
		}

		/// <summary>
		/// True while SaveTo runs; read by Table_Changed.
		/// </summary>
		private bool _SavingTable;

		/// <summary>
		/// Every committed change of the grid goes into the variation instances at once, so the
		/// variations the dialog shares always hold what the grid shows.
		/// </summary>
		private void Table_Changed(object sender, DataRowChangeEventArgs e)
		{
			if (!_SavingTable)
				SaveTo(_ItemVariations);
		}

		/// <summary>
		/// Shows one row per variation instance: its active flag, a column per variation spec
		/// (choices: the spec's values) and its quantity.
		/// </summary>
		public void Init(ItemsEntity x_Item, DAL.TypeClasses.ItemVariations x_ItemVariations, bool x_ReadOnly)
		{
			_Item = x_Item;
			_ItemVariations = x_ItemVariations;
			_ReadOnly = x_ReadOnly;

			// Fresh list and table on each call, so a repeated Init picks up changed specs instead
			// of adding to the old columns.
			_ListVariationInputColumnNames = new List<string>();
			_Table = new DataTable("VariationInstances");
			_Table.Columns.Add(Cols.Aktiv, typeof(bool));
			if (x_ItemVariations != null && x_ItemVariations.VariationSpecs != null)
			{
				foreach (ItemVariationSpec spec in x_ItemVariations.VariationSpecs)
				{
					// Names are unique (the specs panel checks it); an empty or taken name gets no column.
					if (string.IsNullOrEmpty(spec.VariationName) || _Table.Columns.Contains(spec.VariationName) ||
						spec.VariationName == Cols.Menge || spec.VariationName == Cols.HasError || spec.VariationName == Cols.Instance)
						continue;
					_Table.Columns.Add(spec.VariationName, typeof(string));
					_ListVariationInputColumnNames.Add(spec.VariationName);
				}
			}
			// Fixed columns come after the spec columns, so the grid shows Aktiv, the specs, then
			// Menge.
			_Table.Columns.Add(Cols.Menge, typeof(int));
			_Table.Columns.Add(Cols.HasError, typeof(bool));
			_Table.Columns.Add(Cols.Instance, typeof(object));

			if (x_ItemVariations != null && x_ItemVariations.VariationInstances != null)
			{
				foreach (ItemVariationInstance instance in x_ItemVariations.VariationInstances)
				{
					DataRow row = _Table.NewRow();
					row[Cols.Aktiv] = instance.IsActive;
					foreach (string name in _ListVariationInputColumnNames)
					{
						ItemVariationInstanceValue value = instance.Values == null ? null : instance.Values.FirstOrDefault(v => v.Key == name);
						// A spec the instance has no value for shows as an empty cell.
						row[name] = value == null ? "" : value.Value;
					}
					row[Cols.Menge] = instance.Quantity;
					row[Cols.HasError] = false;
					// The loaded instance rides along in the hidden column so SaveTo can update it
					// in place.
					row[Cols.Instance] = instance;
					_Table.Rows.Add(row);
				}
			}

			// Handlers are attached only after the rows are filled, so loading the table does not
			// trigger SaveTo.
			_Table.RowChanged += Table_Changed;
			_Table.RowDeleted += Table_Changed;
			// Binding raises the grid's InitializeLayout, which hides the helper columns and
			// attaches the value lists.
			ug.DataSource = _Table;
		}

		private void UpdateStockItemCaptions()
		{
		}

		private string GetStockItemDescr(StockItemEntity itm)
		{
			return null;
		}




		public bool CheckInput(ref string x_Error, bool x_AddErrorMessageToRow)
		{
			return true;
		}


		#endregion

		#region ValueList

		/// <summary>
		/// Gives the spec's column a value list with each ValueName as both value and display text;
		/// a spec with a null name or without a column (skipped in Init) is left out, and null
		/// Values give an empty list.
		/// </summary>
		private static void SetValueListForVariationSpec(UltraGridLayout x_Layout, ItemVariationSpec x_VariationSpec)
		{
			if (x_VariationSpec.VariationName == null || !x_Layout.Bands[0].Columns.Exists(x_VariationSpec.VariationName))
				return;

			ValueList valueList = new ValueList();
			foreach (ItemVariationSpecValue value in x_VariationSpec.Values ?? new List<ItemVariationSpecValue>())
				valueList.ValueListItems.Add(value.ValueName, value.ValueName);
			x_Layout.Bands[0].Columns[x_VariationSpec.VariationName].ValueList = valueList;
		}

		/// <summary>
		/// Looks the column up by name; a missing name trips the assertion in debug builds.
		/// </summary>
		private DataColumn GetColumn(DataRow x_Row, string x_ColumnName)
		{
			int index = _Table.Columns.IndexOf(x_ColumnName);
			Debug.Assert(index >= 0);
			return _Table.Columns[index];
		}



		#endregion

		#region VariationInstances AutoCreate
		private void AutoCreateInstances()
		{
		}
		#endregion

		#region Grid events
		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Only a layout bound to the table Init builds has the Instance column; any other
			// layout is left alone.
			if (!e.Layout.Bands[0].Columns.Exists(Cols.Instance))
				return;

			e.Layout.Bands[0].Columns[Cols.Instance].Hidden = true;
			e.Layout.Bands[0].Columns[Cols.HasError].Hidden = true;
			if (_ItemVariations != null && _ItemVariations.VariationSpecs != null)
			{
				foreach (ItemVariationSpec spec in _ItemVariations.VariationSpecs)
					SetValueListForVariationSpec(e.Layout, spec);
			}
		}

		private void ug_InitializeRow(object sender, InitializeRowEventArgs e)
		{
		}

		private void ug_AfterRowActivate(object sender, EventArgs e)
		{
		}

		private void ug_BeforeRowDeactivate(object sender, CancelEventArgs e)	
		{
		}

		private void ug_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
		}

		private void ug_ClickCellButton(object sender, CellEventArgs e)
		{
		}

		#endregion		

		private void EditStockItemAssignment(Infragistics.Win.UltraWinGrid.UltraGridRow x_Row)
		{
		}

		/// <summary>
		/// The variations the list works on; the specs panel of the same dialog shares the instance.
		/// Setting it shows them in the grid (again: the same variations set anew show their current specs).
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DAL.TypeClasses.ItemVariations ItemVariations
		{
			get { return _ItemVariations; }
			// Rebuilds with the stored item and read-only flag; before any Init these are null and
			// false.
			set { Init(_Item, value, _ReadOnly); }
		}

		/// <summary>
		/// The variations provider the list is shown for; null until the host sets it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int? CurrentProvider { get; set; }

		/// <summary>
		/// Why the last ValidateSpecs failed; null after a successful one.
		/// </summary>
		public string LastError { get; private set; }

		/// <summary>
		/// One key per variation instance: its values in the order of the variation specs,
		/// "Name=Value" joined by "|" (e.g. "Color=Red|Size=M").
		/// </summary>
		public List<string> VariationKeys
		{
			get
			{
				List<string> keys = new List<string>();
				// Returns an empty list, never null, when there is nothing to key.
				if (_ItemVariations == null || _ItemVariations.VariationInstances == null)
					return keys;

				foreach (ItemVariationInstance instance in _ItemVariations.VariationInstances)
					keys.Add(GetVariationKey(instance));
				return keys;
			}
		}

		/// <summary>
		/// Walks the specs in their order and looks each value up by exact, case-sensitive key; a
		/// missing value gives an empty part, so specs Color and Size with only Color=Red set give
		/// Color=Red|Size=. Values whose key matches no spec do not appear. Callers check
		/// _ItemVariations for null first.
		/// </summary>
		private string GetVariationKey(ItemVariationInstance x_Instance)
		{
			List<string> parts = new List<string>();
			foreach (ItemVariationSpec spec in _ItemVariations.VariationSpecs ?? new List<ItemVariationSpec>())
			{
				ItemVariationInstanceValue value = x_Instance.Values == null ? null : x_Instance.Values.FirstOrDefault(v => v.Key == spec.VariationName);
				parts.Add(spec.VariationName + "=" + (value == null ? "" : value.Value));
			}
			return string.Join("|", parts);
		}

		/// <summary>
		/// Checks the variation instances against the variation specs: every instance needs a
		/// value of each spec, taken from the spec's values, and no two instances may have the same
		/// values. On failure LastError tells why.
		/// </summary>
		public bool ValidateSpecs()
		{
			LastError = null;
			// No variations or no instances count as valid.
			if (_ItemVariations == null || _ItemVariations.VariationInstances == null)
				return true;

			List<ItemVariationSpec> specs = _ItemVariations.VariationSpecs ?? new List<ItemVariationSpec>();
			// Keys compare ignoring case, so instances Red/M and red/m count as the same
			// variation.
			HashSet<string> keys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			// 1-based position of the instance, used in the messages.
			int number = 0;
			foreach (ItemVariationInstance instance in _ItemVariations.VariationInstances)
			{
				number++;
				foreach (ItemVariationSpec spec in specs)
				{
					ItemVariationInstanceValue value = instance.Values == null ? null : instance.Values.FirstOrDefault(v => v.Key == spec.VariationName);
					// An empty value counts as missing; the check stops at the first failing
					// instance and spec.
					if (value == null || string.IsNullOrEmpty(value.Value))
					{
						LastError = string.Format("Variation {0}: no value for '{1}'.", number, spec.VariationName);
						return false;
					}
					// A spec without values accepts any non-empty value; otherwise the value must
					// match one of them, ignoring case.
					if (spec.Values != null && spec.Values.Count > 0 && !spec.Values.Any(v => string.Equals(v.ValueName, value.Value, StringComparison.OrdinalIgnoreCase)))
					{
						LastError = string.Format("Variation {0}: '{1}' is no value of '{2}'.", number, value.Value, spec.VariationName);
						return false;
					}
				}

				string key = GetVariationKey(instance);
				if (!keys.Add(key))
				{
					LastError = string.Format("Variation {0}: the variation '{1}' is listed twice.", number, key);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Whether the details panel (the selected variation's images and product ID) shows beside
		/// the grid.
		/// </summary>
		public bool ShowDetailsPanel
		{
			get
			{
				return _ShowDetailsPanel;
			}
			set
			{
				_ShowDetailsPanel = value;
				// The splitter hides with the panel, and the grid, docked to fill, takes the freed
				// width.
				pnlDetails.Visible = value;
				ultraSplitter1.Visible = value;
			}
		}
		private bool _ShowDetailsPanel;

		/// <summary>
		/// Disposes the designer's component container along with the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the grid, the splitter and the details panel docked to the right, and hooks the
		/// grid's event handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlDetails = new Infragistics.Win.Misc.UltraPanel();
			this.txtSelectedItemVariationInfo = new Infragistics.Win.Misc.UltraLabel();
			this.grpImages = new Infragistics.Win.Misc.UltraGroupBox();
			this.itemImages1 = new ItemImages();
			this.grpDetails = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cboExternalProductIDType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtExternalProductID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.itemCatalogOptions1 = new ItemCatalogOptions();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpImages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboExternalProductIDType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalProductID)).BeginInit();
			this.pnlDetails.ClientArea.SuspendLayout();
			this.pnlDetails.SuspendLayout();
			this.grpImages.SuspendLayout();
			this.grpDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// ug
			// 
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.Location = new System.Drawing.Point(0, 0);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(420, 400);
			this.ug.TabIndex = 0;
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ug_InitializeRow);
			this.ug.AfterRowActivate += new System.EventHandler(this.ug_AfterRowActivate);
			this.ug.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ug_BeforeRowDeactivate);
			this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
			this.ug.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ug_DoubleClickCell);
			this.ug.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ug_ClickCellButton);
			// 
			// ultraSplitter1
			// 
			this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraSplitter1.Name = "ultraSplitter1";
			this.ultraSplitter1.Size = new System.Drawing.Size(6, 400);
			this.ultraSplitter1.TabIndex = 1;
			// 
			// pnlDetails
			// 
			this.pnlDetails.ClientArea.Controls.Add(this.grpDetails);
			this.pnlDetails.ClientArea.Controls.Add(this.grpImages);
			this.pnlDetails.ClientArea.Controls.Add(this.txtSelectedItemVariationInfo);
			this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlDetails.Name = "pnlDetails";
			this.pnlDetails.Size = new System.Drawing.Size(280, 400);
			this.pnlDetails.TabIndex = 2;
			// 
			// txtSelectedItemVariationInfo
			// 
			this.txtSelectedItemVariationInfo.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtSelectedItemVariationInfo.Name = "txtSelectedItemVariationInfo";
			this.txtSelectedItemVariationInfo.Size = new System.Drawing.Size(280, 23);
			this.txtSelectedItemVariationInfo.TabIndex = 0;
			// 
			// grpImages
			// 
			this.grpImages.Controls.Add(this.itemImages1);
			this.grpImages.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpImages.Name = "grpImages";
			this.grpImages.TabIndex = 2;
			// 
			// itemImages1
			// 
			this.itemImages1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemImages1.Name = "itemImages1";
			this.itemImages1.TabIndex = 0;
			// 
			// grpDetails
			// 
			this.grpDetails.Controls.Add(this.itemCatalogOptions1);
			this.grpDetails.Controls.Add(this.txtExternalProductID);
			this.grpDetails.Controls.Add(this.cboExternalProductIDType);
			this.grpDetails.Controls.Add(this.ultraLabel1);
			this.grpDetails.Dock = System.Windows.Forms.DockStyle.Top;
			this.grpDetails.Name = "grpDetails";
			this.grpDetails.Size = new System.Drawing.Size(280, 120);
			this.grpDetails.TabIndex = 1;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(6, 22);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 21);
			this.ultraLabel1.TabIndex = 0;
			// 
			// cboExternalProductIDType
			// 
			this.cboExternalProductIDType.Location = new System.Drawing.Point(112, 20);
			this.cboExternalProductIDType.Name = "cboExternalProductIDType";
			this.cboExternalProductIDType.Size = new System.Drawing.Size(160, 21);
			this.cboExternalProductIDType.TabIndex = 1;
			// 
			// txtExternalProductID
			// 
			this.txtExternalProductID.Location = new System.Drawing.Point(112, 47);
			this.txtExternalProductID.Name = "txtExternalProductID";
			this.txtExternalProductID.Size = new System.Drawing.Size(160, 21);
			this.txtExternalProductID.TabIndex = 2;
			// 
			// itemCatalogOptions1
			// 
			this.itemCatalogOptions1.Location = new System.Drawing.Point(6, 74);
			this.itemCatalogOptions1.Name = "itemCatalogOptions1";
			this.itemCatalogOptions1.Size = new System.Drawing.Size(266, 40);
			this.itemCatalogOptions1.TabIndex = 3;
			// 
			// VariationInstanceList
			// 
			this.Controls.Add(this.ug);
			this.Controls.Add(this.ultraSplitter1);
			this.Controls.Add(this.pnlDetails);
			this.Name = "VariationInstanceList";
			this.Size = new System.Drawing.Size(706, 400);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpImages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboExternalProductIDType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtExternalProductID)).EndInit();
			this.grpImages.ResumeLayout(false);
			this.grpDetails.ResumeLayout(false);
			this.grpDetails.PerformLayout();
			this.pnlDetails.ClientArea.ResumeLayout(false);
			this.pnlDetails.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
