/*
 * Maps each local shipping cost category to an external category name and writes the result back
 * into the dictionary the caller passes in. ShowDialogForm calls Init, which loads the categories
 * and builds one grid row per category. Each row takes its external name from the dictionary or,
 * when the ID is not a key, from the category's own name. On OK, Save changes that same dictionary
 * object in place. Cancel closes without touching it, and the return value tells the caller
 * whether OK was chosen.
 */
using ElviZa.Forms.Base;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.Entity;

namespace ElviZa.Forms.NonMDI.Edit
{
	public class FSynchronizerShippingCostCategoryMappingEditor : FBaseDialog
	{
		#region Private Variables

		/// <summary>
		/// One row per loaded category; it is bound to the grid and read back by Save.
		/// </summary>
		private List<FSynchronizerShippingCostCategoryMappingEditor.MappingEntry> _DataSource = null;
		/// <summary>
		/// Reference to the caller's dictionary, so the changes Save makes are visible to the
		/// caller.
		/// </summary>
		private Dictionary<int, string> _ShippingCostCategoryMapping = null; 
		private class MappingEntry
		{
			#region Properties

			public int ShippingCostCategoryID { get; set; } = 0;
			
			public string ShippingCostCategoryName { get; set; } = "";

			public string ExternalShippingCategoryName { get; set; } = "";
			
			#endregion
		}
		private class Cols
		{

		}


		#endregion

		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;

		#endregion

		#region Public Functions

		/// <summary>
		/// Returns true only when the dialog closes with DialogResult.OK, which is also the only
		/// path that calls Save.
		/// </summary>
		public static bool ShowDialogForm(Form x_Owner, Dictionary<int, string> x_ShippingCostCategoryMapping)
		{
			using (FSynchronizerShippingCostCategoryMappingEditor dialog = new FSynchronizerShippingCostCategoryMappingEditor())
			{
				dialog.Init(x_ShippingCostCategoryMapping);
				return dialog.ShowDialog(x_Owner) == DialogResult.OK;
			}
		}

		#endregion

		#region Constructor

		public FSynchronizerShippingCostCategoryMappingEditor()
		{
			InitializeComponent();
		}

		#endregion

		#region Event Handler

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseDialogAndSetDialogResultCancel();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Save();
			CloseDialogAndSetDialogResultOK();
		}

		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// nameof yields the text ShippingCostCategoryName, which is also the name of the
			// MappingEntry property bound to the grid, so rows sort ascending by local name.
			e.Layout.Bands[0].SortedColumns.Add(e.Layout.Bands[0].Columns[nameof(ShippingCostCategoryEntity.ShippingCostCategoryName)], false, false);
		}
		#endregion

		#region Init Function

		public void Init(Dictionary<int, string> x_ShippingCostCategoryMapping)
		{
			_ShippingCostCategoryMapping = x_ShippingCostCategoryMapping;
			_DataSource = new List<MappingEntry>();

			BindingList<ShippingCostCategoryEntity> shippingCostCategoryEntities = ShippingCostCategoryEntity.GetEntityCollection(false);

			foreach (var item in shippingCostCategoryEntities)
			{
				// Example: with categories 1 "A" and 2 "B" and a mapping {1: "X"}, the rows show
				// "X" and "B".
				_DataSource.Add(new MappingEntry()
				{
					ShippingCostCategoryID = item.ShippingCostCategoryID,
					ShippingCostCategoryName = item.ShippingCostCategoryName,
					ExternalShippingCategoryName = (x_ShippingCostCategoryMapping.Keys.Contains(item.ShippingCostCategoryID)) ? 
						x_ShippingCostCategoryMapping[item.ShippingCostCategoryID] : 
						item.ShippingCostCategoryName
				});
			}

			// When the grid does not exist, binding and enabling editing are skipped, but the list
			// is still built.
			if (ug != null)
			{
				ug.DataSource = _DataSource;
				ug.BehaviorEnabled(EnabledBehaviors.Editing);
			}
		}
		public void Save()
		{
			if(_DataSource.Count > 0)
			{
				foreach (var item in _DataSource)
				{
					// Clearing the external name removes the key, and any other text updates or
					// adds it. Because Init fills unmapped rows with the local name, OK adds a key
					// for every category the user did not clear.
					if (string.IsNullOrEmpty(item.ExternalShippingCategoryName))
					{
						// remove
						if(_ShippingCostCategoryMapping.Keys.Contains(item.ShippingCostCategoryID))
						{
							_ShippingCostCategoryMapping.Remove(item.ShippingCostCategoryID);
						}
					}
					else if (_ShippingCostCategoryMapping.Keys.Contains(item.ShippingCostCategoryID))
					{
						// update
						_ShippingCostCategoryMapping[item.ShippingCostCategoryID] = item.ExternalShippingCategoryName;
					}
					else
					{
						// append
						_ShippingCostCategoryMapping.Add(item.ShippingCostCategoryID, item.ExternalShippingCategoryName);
					}
				}
			}
		}
		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.ug)).BeginInit();
			this.SuspendLayout();
			// 
			// ug
			// 
			this.ug.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ug.Location = new System.Drawing.Point(12, 12);
			this.ug.Name = "ug";
			this.ug.Size = new System.Drawing.Size(560, 340);
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			// 
			// FSynchronizerShippingCostCategoryMappingEditor
			// 
			this.ClientSize = new System.Drawing.Size(584, 400);
			this.Controls.Add(this.ug);
			this.Name = "FSynchronizerShippingCostCategoryMappingEditor";
			this.Text = "Versandkostenkategorien zuordnen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			((System.ComponentModel.ISupportInitialize)(this.ug)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
