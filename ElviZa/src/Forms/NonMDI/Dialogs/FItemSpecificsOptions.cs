/*
 * Lets the user tick which marketplaces apply. The static ShowDialog fills the grid from
 * MarketPlaceInfoAggregator and ticks the given IDs. On OK it returns a new list of the ticked
 * marketplace IDs, and null on any other result. Only the Assign column can be edited, rows cannot
 * be deleted, and ticking either of the two "all" entries copies the new state to the other rows.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.BLL.Managers;
using ElviZa.Common;
using ElviZa.Controls.Selectors;
using ElviZa.DAL;
using ElviZa.Forms.Base;
using ElviZa.Helpers;
using ElviZa.DAL.EntityClasses;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ElviZa.BLL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;

#endregion

namespace ElviZa.Forms.NonMDI.Dialogs
{
	public class FItemSpecificsOptions : FBaseDialog
	{
		#region Private Classes

		/// <summary>
		/// One grid row: the tick, the marketplace ID and its display name.
		/// </summary>
		public class MarketplaceInfos
		{
			#region  Public Properties

			public bool Assign { get; set; }

			public int MarketplaceID { get; set; }

			public string MarketplaceDisplayName { get; set; }
			#endregion

			#region Constructors

			public MarketplaceInfos()
			{
				
			}

			public MarketplaceInfos(bool x_Assign, int x_MarketplaceID, string x_MarketplaceDisplayName)
			{
				Assign = x_Assign;
				MarketplaceID = x_MarketplaceID;
				MarketplaceDisplayName = x_MarketplaceDisplayName;
			}

			#endregion
		}

		private class Columns
		{
		}

		/// <summary>
		/// Negative IDs of pseudo entries in the list. Only the two "all" entries change other rows
		/// in ug_ClickCell.
		/// </summary>
		private enum ConstantMarketplaceIds
		{
			EbayMarketPlaceId = -3,
			AllButEbayMarketplaceID = -2,
			AllMarketplaceID = -1,
		}
		#endregion

		#region Member Variables

		private List<MarketplaceInfos> _MarketplaceList;
		/// <summary>
		/// A distinct copy of the caller's IDs. OK rebuilds it from the ticks and it is returned,
		/// so the caller's own list is left unchanged.
		/// </summary>
		private List<int> _UsedMarketplaceIDList;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid ug;
		private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ultraFormattedLinkLabel2;

		#endregion

		#region Constructors

		public FItemSpecificsOptions()
		{
			InitializeComponent();
		}
		#endregion

		#region Static Methods

		public static List<int> ShowDialog(Form x_Owner, List<int> x_UsedMarketplaceIDList)
		{
			using (FItemSpecificsOptions f = new FItemSpecificsOptions())
			{
				f.Init(x_UsedMarketplaceIDList);

				// The list is read before the using block disposes the form.
				return f.ShowDialog(x_Owner) == DialogResult.OK ? f._UsedMarketplaceIDList : null;
			}
		}
		#endregion

		#region Methods

		public void Init(List<int> x_UsedMarketplaceIDList)
		{
			_MarketplaceList = MarketPlaceInfoAggregator.GetMarketplaceList();
			// Drops duplicates, so 4, 4, 7 becomes 4, 7. IDs that are not in the marketplace list
			// are kept but tick nothing.
			_UsedMarketplaceIDList = x_UsedMarketplaceIDList.Distinct().ToList();
			foreach (int id in _UsedMarketplaceIDList)
			{
				int index = GetListIndexByMarketplaceID(id);
				if (index >= 0) _MarketplaceList[index].Assign = true;
			}

			UpdateList();
		}

		public void UpdateList()
		{
			ug.DataSource = _MarketplaceList;
		}

		/// <summary>
		/// Linear search that returns the first matching index, or -1 when there is none.
		/// </summary>
		private int GetListIndexByMarketplaceID(int x_ID)
		{
			for (int i = 0; i < _MarketplaceList.Count; i++)
			{
				if (_MarketplaceList[i].MarketplaceID == x_ID)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Makes every column except Assign read-only and takes it out of the Tab order.
		/// </summary>
		private void ug_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			e.Layout.Bands[0].Columns["Assign"].Hidden = false;

			foreach (UltraGridColumn col in e.Layout.Bands[0].Columns)
			{
				if (col.Key == "Assign")
				{
					continue;
				}
				col.CellActivation = Activation.ActivateOnly;
				col.TabStop = false;
			}
		}

		private void ug_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// Rows can never be deleted from the grid.
			e.Cancel = true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Rebuilds the result from scratch. Ticked pseudo entries are returned as well, with
			// their negative IDs.
			_UsedMarketplaceIDList.Clear();
			foreach (var mInfos in _MarketplaceList)
			{
				if (mInfos.Assign)
				{
					_UsedMarketplaceIDList.Add(mInfos.MarketplaceID);
				}
			}
			CloseOK();
		}

		private void ug_ClickCell(object sender, ClickCellEventArgs e)
		{
			// Only clicks in the first column act here, and only on the two "all" entries.
			if (e.Cell.Column.Index == 0)
			{
				// The value read here is the state before the click is applied, so its inverse is
				// copied to all rows.
				var checkedOrUnchecked = !(bool)e.Cell.Value;
				var marketplace = (MarketplaceInfos)e.Cell.Row.ListObject;

				switch (marketplace.MarketplaceID)
				{
					case (int)ConstantMarketplaceIds.AllButEbayMarketplaceID:
						// Sets every row in the clicked row's own collection, while the other case
						// walks the grid's top-level rows.
						foreach (UltraGridRow row in e.Cell.Row.ParentCollection)
						{
							row.Cells["Assign"].Value = checkedOrUnchecked;
						}
						return;
					case (int)ConstantMarketplaceIds.AllMarketplaceID:
						foreach (UltraGridRow row in ug.Rows)
						{
							row.Cells["Assign"].Value = checkedOrUnchecked;
						}
						return;
				}
			}
		}

		private void ultraFormattedLinkLabel2_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			Help.ShowHelp(this);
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
			this.ug = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraFormattedLinkLabel2 = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
			//
			// ug
			//
			this.ug.Name = "ug";
			this.ug.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ug.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ug_InitializeLayout);
			this.ug.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ug_BeforeRowsDeleted);
			this.ug.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ug_ClickCell);
			//
			// ultraFormattedLinkLabel2
			//
			this.ultraFormattedLinkLabel2.Name = "ultraFormattedLinkLabel2";
			this.ultraFormattedLinkLabel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraFormattedLinkLabel2.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.ultraFormattedLinkLabel2_LinkClicked);
			//
			// FItemSpecificsOptions
			//
			this.Controls.Add(this.ug);
			this.Controls.Add(this.ultraFormattedLinkLabel2);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.Name = "FItemSpecificsOptions";
		}
		#endregion
	}
}
