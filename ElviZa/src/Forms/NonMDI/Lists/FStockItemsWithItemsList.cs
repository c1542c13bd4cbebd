/*
 * Lists stock items in a StockItemExtList, filtered by three auction-state checkboxes and, when
 * given, by a set of stock item ids. Both ShowForm overloads create the form, set its owner, load
 * the list once through ShowList and then display it. The overload that takes ids stores them
 * first, so ShowList restricts by them. The refresh link runs ShowList again, which rebuilds the
 * filter from the current boxes and the stored ids each time. Only the active-auctions box starts
 * checked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using ElviZa.DAL;
using ElviZa.DAL.CollectionClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.Linq;
using ElviZa.DAL.TypedViewClasses;
using AuctionStudio.Display;
using ElviZa.Controls;
using ElviZa.Config.Data;
using ElviZa.Helpers;


namespace ElviZa.Forms.NonMDI.Lists
{
	public class FStockItemsWithItemsList : FBase
	{
		/// <summary>
		/// Null or empty means no id restriction, and only the checkbox filters apply.
		/// </summary>
		private List<int> _StockItemDBIDs;

		private System.ComponentModel.IContainer components;
		private ElviZa.Controls.Lists.StockItemExtList stockItemExtList1;
		private System.Windows.Forms.Panel pnlHeader;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFilterNewAuctions;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFilterEndedAuctions;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFilterActiveAuctions;
		private System.Windows.Forms.LinkLabel lnkRefresh;

		public FStockItemsWithItemsList()
		{
			InitializeComponent();
		}

	

		/// <summary>
		/// The checkboxes have no change handlers, so a new filter choice takes effect only through
		/// this link.
		/// </summary>
		private void lnkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ShowList();
		}

		/// <summary>
		/// Zeigt die liste an
		/// </summary>
		private void ShowList()
		{
			// Reads the three checkbox states each time, so every refresh uses the current boxes.
			FilterPredicates predicates = new FilterPredicates();

			predicates.FilterActiveAuctions = this.chkFilterActiveAuctions.Checked;
			predicates.FilterEndedAuctions = this.chkFilterEndedAuctions.Checked;
			predicates.FilterNewAuctions = this.chkFilterNewAuctions.Checked;

			// Example: ids [5, 9] restrict the load to those two stock items. An empty list takes
			// the else branch and loads with no id limit.
			if (_StockItemDBIDs != null && _StockItemDBIDs.Count > 0)
			{
				IPredicateExpression filter = new PredicateExpression();
				// Comparing the field to an array builds an IN-list predicate over all the ids.
				filter.Add(StockItemFields.StockItemDBID == _StockItemDBIDs.ToArray());

				// Clearing the list first ensures the new data replaces the old rows.
				this.stockItemExtList1.SetData(null);
				this.stockItemExtList1.SetData(LoadList.LoadStockItemFilteredCustomAsync(filter, this.stockItemExtList1.ColumnLayoutPath, predicates));
			}
			else
			{
				this.stockItemExtList1.SetData(null);
				// With a null filter, only the auction-state predicates limit the result.
				this.stockItemExtList1.SetData(LoadList.LoadStockItemFilteredCustomAsync(null, this.stockItemExtList1.ColumnLayoutPath, predicates));
			}
		}

		/// <summary>
		/// This overload never sets _StockItemDBIDs, so it stays null and ShowList applies only the
		/// checkbox filters.
		/// </summary>
		public static void ShowForm(Form x_Owner)
		{
			try
			{
				if (ApplicationHelper.IsOKToShowForm(typeof(FStockItemsWithItemsList), x_Owner, x_Owner == null))
				{
					FStockItemsWithItemsList form = new FStockItemsWithItemsList();
					form.Owner = x_Owner;

					// The list is loaded before Show, so the form first appears already filled.
					form.ShowList();

					form.Show();
				}
			}
			catch (Exception EX)
			{
				log4net.LogManager.GetLogger("ExceptionHandlerBlock").Error(EX);
				MessageBox.Show(EX.Message, "Exception");
			}
		}

        /// <summary>
        /// Unlike the other overload, this one stores the ids and ends with ShowInForm instead of
        /// Show.
        /// </summary>
        public static void ShowForm(Form x_Owner, List<int> x_StockItemDBIDs)
        {
            try
            {
                if (ApplicationHelper.IsOKToShowForm(typeof(FStockItemsWithItemsList), x_Owner, x_Owner == null))
                {
                    FStockItemsWithItemsList form = new FStockItemsWithItemsList();
                    form.Owner = x_Owner;

                    // The list is kept by reference. Every refresh reuses it, including any
                    // changes the caller makes later.
                    form._StockItemDBIDs = x_StockItemDBIDs;

                    // Runs after the ids are stored, so the first load is already restricted to
                    // them.
                    form.ShowList();

                    // Wenn das Formular als Child nicht MDIChild ist,
                    // wird das Formular im Icon-Leiste eingeordnet,
                    // deshalb wird dafür eine Extra Klasse Umgesetzt.
                    form.ShowInForm(form.IsMdiChild);
                }
            }
            catch(Exception EX)
            {
                log4net.LogManager.GetLogger("ExceptionHandlerBlock").Error(EX);
                MessageBox.Show(EX.Message, "Exception");
            }
        }

		private void FStockItemsWithItemsList_Load(object sender, EventArgs e)
		{

		}

		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Controls are added in the order list, link, header. Docking lays out the last added
		/// control first, so the header takes the top, the link takes the bottom and the list fills
		/// the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			base.InitializeComponent();
			this.stockItemExtList1 = new ElviZa.Controls.Lists.StockItemExtList();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.chkFilterNewAuctions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkFilterEndedAuctions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.chkFilterActiveAuctions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lnkRefresh = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// stockItemExtList1
			// 
			this.stockItemExtList1.AutoRemoveWhenEntityAlreadyExists = false;
			this.stockItemExtList1.AutoRemoveWhenRowWasSelected = false;
			this.stockItemExtList1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.stockItemExtList1.Location = new System.Drawing.Point(0, 70);
			this.stockItemExtList1.Name = "stockItemExtList1";
			this.stockItemExtList1.SelectedEntity = null;
			this.stockItemExtList1.Size = new System.Drawing.Size(1280, 697);
			this.stockItemExtList1.TabIndex = 5;
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.ultraLabel1);
			this.pnlHeader.Controls.Add(this.chkFilterNewAuctions);
			this.pnlHeader.Controls.Add(this.chkFilterEndedAuctions);
			this.pnlHeader.Controls.Add(this.chkFilterActiveAuctions);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 0);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(1280, 70);
			this.pnlHeader.TabIndex = 0;
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(2, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(233, 23);
			this.ultraLabel1.TabIndex = 4;
			this.ultraLabel1.Text = "Zeige Auktionen, die in ebay...";
			// 
			// chkFilterNewAuctions
			// 
			this.chkFilterNewAuctions.BackColor = System.Drawing.Color.Transparent;
			this.chkFilterNewAuctions.Location = new System.Drawing.Point(2, 39);
			this.chkFilterNewAuctions.Name = "chkFilterNewAuctions";
			this.chkFilterNewAuctions.Size = new System.Drawing.Size(203, 23);
			this.chkFilterNewAuctions.TabIndex = 1;
			this.chkFilterNewAuctions.Text = "noch nicht eingestellt werden";
			// 
			// chkFilterEndedAuctions
			// 
			this.chkFilterEndedAuctions.BackColor = System.Drawing.Color.Transparent;
			this.chkFilterEndedAuctions.Location = new System.Drawing.Point(447, 20);
			this.chkFilterEndedAuctions.Name = "chkFilterEndedAuctions";
			this.chkFilterEndedAuctions.Size = new System.Drawing.Size(202, 23);
			this.chkFilterEndedAuctions.TabIndex = 3;
			this.chkFilterEndedAuctions.Text = "schon beendet wurden";
			// 
			// chkFilterActiveAuctions
			// 
			this.chkFilterActiveAuctions.BackColor = System.Drawing.Color.Transparent;
			this.chkFilterActiveAuctions.Checked = true;
			this.chkFilterActiveAuctions.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkFilterActiveAuctions.Location = new System.Drawing.Point(2, 20);
			this.chkFilterActiveAuctions.Name = "chkFilterActiveAuctions";
			this.chkFilterActiveAuctions.Size = new System.Drawing.Size(120, 23);
			this.chkFilterActiveAuctions.TabIndex = 0;
			this.chkFilterActiveAuctions.Text = "noch aktiv sind";
			// 
			// lnkRefresh
			// 
			this.lnkRefresh.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lnkRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkRefresh.LinkVisited = true;
			this.lnkRefresh.Location = new System.Drawing.Point(0, 767);
			this.lnkRefresh.Name = "lnkRefresh";
			this.lnkRefresh.Size = new System.Drawing.Size(1280, 23);
			this.lnkRefresh.TabIndex = 6;
			this.lnkRefresh.TabStop = true;
			this.lnkRefresh.Text = "Aktualisieren";
			this.lnkRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRefresh_LinkClicked);
			// 
			// FStockItemsWithItemsList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1280, 790);
			this.Controls.Add(this.stockItemExtList1);
			this.Controls.Add(this.lnkRefresh);
			this.Controls.Add(this.pnlHeader);
			this.MinimumSize = new System.Drawing.Size(595, 0);
			this.Name = "FStockItemsWithItemsList";
			this.Text = "Einstellungen von eBay auflisten";
			this.Load += new System.EventHandler(this.FStockItemsWithItemsList_Load);
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
