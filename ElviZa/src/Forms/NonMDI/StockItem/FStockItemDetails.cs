/*
 * A dialog that hosts the StockItemDetails control for a single stock item, chosen by setting its
 * StockItemDBID before the form is shown. Three static entry points open it modeless, modal with a
 * bool result, or by reusing an already open instance. The control does the loading and saving;
 * this form reacts to its events by clearing the busy indicator, setting the title and enabling
 * OK.
 */
using System;
using System.Windows.Forms;
using ElviZa.Controls.Items;
using ElviZa.Helpers;

using ElviZa.DAL.EntityClasses;

namespace ElviZa.Forms.NonMDI.StockItem
{
	/// <summary>
	/// Summary description for FStockItemDetails.
	/// </summary>
	public class FStockItemDetails : FBaseDialog
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// All loading, editing and saving of the item happens inside this control.
		/// </summary>
		private StockItemDetails stockItemDetails1;

		//---------------------------------------------------------------------------------------------
		public FStockItemDetails()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

		}

		//---------------------------------------------------------------------------------------------
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// The control is told to cancel before the form closes.
			stockItemDetails1.Cancel(false);
			Close();
		}

		//---------------------------------------------------------------------------------------------
		private void btnOk_Click(object sender, EventArgs e)
		{
			// Saving is handed entirely to the control.
			stockItemDetails1.Save();
		}

		//---------------------------------------------------------------------------------------------
		private void stockItemDetails1_LoadStockItemDone(object sender, StockItemDetails.LoadStockItemDoneEventArgs e)
		{
			// Runs once the control reports that the item has loaded: it clears the busy
			// indicator, turns off edit mode and puts the item's title into the caption.
			ShowBusyIndicator = false;
			stockItemDetails1.EditAfterLoad = false;
			Text = "Artikeldetails- " + stockItemDetails1.StockItemNoTitle + ".";
		}

		//---------------------------------------------------------------------------------------------
		private void stockItemDetails1_AfterAddNew(object sender, EventArgs args)
		{
			// Enables OK again after the control has added a new item.
			btnOk.Enabled = true;
		}

		//---------------------------------------------------------------------------------------------
		public static FStockItemDetails ShowForm(Form x_Owner, int x_StockItemDBID)
		{
			FStockItemDetails f = new FStockItemDetails();
			// The id is set before Show, so the form opens on that item; the caller gets back the
			// open, modeless form.
			f.stockItemDetails1.StockItemDBID = x_StockItemDBID;
			f.Show(x_Owner);

			return f;
		}

		//---------------------------------------------------------------------------------------------
		public static bool ShowFormDialog(Form x_Owner, int x_StockItemDBID)
		{
			using (FStockItemDetails f = new FStockItemDetails()) {
				f.stockItemDetails1.StockItemDBID = x_StockItemDBID;
				// The using block disposes the form once the dialog returns, and the result is
				// true only for OK.
				return (f.ShowDialog(x_Owner) == DialogResult.OK);
			}
		}

		//---------------------------------------------------------------------------------------------
		public static FStockItemDetails ShowExistingForm(Form x_Owner, int x_StockItemDBID)
		{
			// An instance found by the helper is reused and given the new id; otherwise a new form
			// is created.
			FStockItemDetails f = HelperFunctions.FindFormOfType<FStockItemDetails>();
			if (f == null) {
				f = new FStockItemDetails();
			}
			f.stockItemDetails1.StockItemDBID = x_StockItemDBID;
			// A visible form is only brought to the front; a hidden or new one is shown with the
			// given owner.
			if (f.Visible) {
				f.Activate();
			} else {
				f.Show(x_Owner);
			}

			return f;
		}

		#region Windows Form Designer generated code
		//---------------------------------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//---------------------------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.stockItemDetails1 = new ElviZa.Controls.Items.StockItemDetails();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.CausesValidation = false;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(699, 795);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(560, 795);
			this.btnOk.Enabled = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// stockItemDetails1
			// 
			this.stockItemDetails1.AutoScroll = true;
			this.stockItemDetails1.BackColor = System.Drawing.SystemColors.Control;
			this.stockItemDetails1.Location = new System.Drawing.Point(14, 14);
			this.stockItemDetails1.Margin = new System.Windows.Forms.Padding(6);
			this.stockItemDetails1.Name = "stockItemDetails1";
			this.stockItemDetails1.SelectedControlInfo = 0;
			this.stockItemDetails1.Size = new System.Drawing.Size(823, 769);
			this.stockItemDetails1.StockItemDBID = 0;
			this.stockItemDetails1.TabIndex = 4;
			this.stockItemDetails1.LoadStockItemDone += new ElviZa.Controls.Items.StockItemDetails.LoadStockItemDoneEventHandler(this.stockItemDetails1_LoadStockItemDone);
			this.stockItemDetails1.AfterAddNew += new System.EventHandler(this.stockItemDetails1_AfterAddNew);
			// 
			// FStockItemDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(850, 874);
			this.Controls.Add(this.stockItemDetails1);
			this.Name = "FStockItemDetails";
			this.Text = "Artikeldetails.";
			this.Controls.SetChildIndex(this.stockItemDetails1, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
