using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win.UltraWinGrid;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL;
using ElviZa.BLL.Managers;
using ElviZa.Data;

namespace ElviZa.Controls.Editors 
{
	public partial class AlternativeAsinEditor : UserControl
	{
		StockItemEntity _StockItem;

		EntityCollection<StockItemAlternateDataEntity> _AlternateDataToDelete;

		private class Columns
		{
			public const string Sku = "Sku";

		}


		#region Construction and Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="AlternativeAsinEditor"/> class.
		/// </summary>
		public AlternativeAsinEditor()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			lnkCmd.Dock = DockStyle.Bottom;
			// Leaves a 10 px margin to the right and 30 px below the grid for the docked command
			// link.
			ug.Size = new System.Drawing.Size(Width - 10, Height - 30);
			ug.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
		}

		#endregion


		private void ug_AfterRowInsert(object sender, RowEventArgs e)
		{
		}
		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
		   
		}
       
		public void Init(int x_StockItemID)
		{
		

            LoadDataSources(x_StockItemID);
		}
        /// <summary>
        /// Populates the internal data sources. Must be called after data modification to update the grids.
        /// This will discard all pending changes.
        /// </summary>
        /// <param name="x_StockItemId">The x_ stock item id.</param>
        private void LoadDataSources(int x_StockItemId)
        {
            // Loads a fresh entity by ID, so any unsaved alternate rows held by the previous
            // instance are dropped.
            _StockItem = new StockItemEntity(x_StockItemId);
		   
        }
		/// <summary>
		/// Scans every alternate row with no early exit. One null or empty ASIN is enough to return
		/// true.
		/// </summary>
		public bool ContainsEmptyAsin()
		{
			bool returnValue = false;

			foreach (StockItemAlternateDataEntity data in _StockItem.StockItemAlternateData)
			{
				if (string.IsNullOrEmpty(data.ASIN))
				{
					returnValue = true;
				}
			}

			return returnValue;
		}

		private List<string> GetExistingSkus()
		{
		  return null;
		}

		/// <summary>
		/// Gets the next number.
		/// </summary>
		/// <param name="x_Alternatives">The x_ alternatives.</param>
		/// <returns></returns>
		public int GetNextNumber(List<int> x_Alternatives)
		{
		  return 0;
		}
        private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
          
		}
		public string GetNextSku()
		{
		   int nextNumber = GetNextNumber(null);
			// Pads the number to at least two digits, for example 3 gives "Alt03" and 123 gives
			// "Alt123".
			return string.Format("Alt{0:00}", nextNumber);
		}

		private void lnkCmd_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			
		}

		/// <summary>
		/// Deletes the given rows. Used to circumvent problem with error message on deleted pending rows when PerformAction is called with for multiple rows.
		/// </summary>
		/// <param name="x_Rows">List of rows.</param>
		private void DoDeleteRows(ICollection x_Rows)
		{
		}

		private void ug_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
		}

		public bool CheckRefCodesBeforeClose()
		{
		  return true;
		}

		public bool CheckASINsBeforeClose()
		{
		  return true;
		}

		public bool Save()
		{
		  return true;
		}

		#region Dispose

		/// <summary>
		/// Bereinigt alle verwendeten Ressourcen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
		#endregion

	}
}
