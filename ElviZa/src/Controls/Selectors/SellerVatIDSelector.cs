/*
 * Drop-down editor for a seller VAT id that also accepts typed text. Init fills the list from
 * InvoiceCreator's GetBuyerVatIds, adds the given id if it is missing, and selects it.
 * SelectedSellerVatID returns the trimmed text, whether typed or chosen.
 */
namespace ElviZa.Controls.Selectors
{
	#region Using Directives
	using System;
	using Infragistics.Win.UltraWinEditors;
	using ElviZa.DAL;
	using Utils;
	#endregion Using Directives


	public class SellerVatIDSelector : System.Windows.Forms.UserControl
	{
		#region Class Members

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo;

		#endregion Class Members


		#region Class Constructor

		public SellerVatIDSelector()
		{
			InitializeComponent();
		}

		#endregion Class Constructor


		#region Methods

		private void FillSellerVatCombobox()
		{
			// Cleared first, so repeated Init calls do not duplicate entries.
			this.cbo.Items.Clear();

			InvoiceCreator checker = new InvoiceCreator(0);
			this.cbo.Items.AddRange(checker.GetBuyerVatIds().ToArray());
		}

		#endregion Methods

		public void Init(string x_SelectedSellerVatID)
		{
			// Add available vatids
			this.FillSellerVatCombobox();

			// A null or empty id leaves nothing selected; an id that GetBuyerVatIds did not return
			// is appended so it can still be shown and selected.
			if (x_SelectedSellerVatID != null
				&& x_SelectedSellerVatID.Length > 0)
			{
				if (this.cbo.Items.Contains(x_SelectedSellerVatID) == false)
				{
					this.cbo.Items.Add(x_SelectedSellerVatID);
				}

				this.cbo.Value = x_SelectedSellerVatID;
			}
		}

		/// <summary>Shows the order's seller VAT id (FOrderDbUserEditor).</summary>
		public void Init(ElviZa.DAL.EntityClasses.ApOrdersEntity x_Order)
		{
			Init(x_Order.SellerVatID);
		}

		#region Events

		public string SelectedSellerVatID
		{
			get
			{
				// Reads the text rather than the value, so typed ids not in the list are returned
				// too.
				return ValueHelper.TrimNull(this.cbo.Text.ToString());
			}
		}

		#endregion Events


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
			this.cbo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			((System.ComponentModel.ISupportInitialize)(this.cbo)).BeginInit();
			this.SuspendLayout();
			// 
			// cbo
			// 
			this.cbo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.cbo.Location = new System.Drawing.Point(0, 0);
			this.cbo.Name = "cbo";
			this.cbo.Size = new System.Drawing.Size(150, 21);
			this.cbo.TabIndex = 0;
			this.cbo.Tag = "Dialog";
			// 
			// SellerVatIDSelector
			// 
			this.Controls.Add(this.cbo);
			this.Name = "SellerVatIDSelector";
			this.Size = new System.Drawing.Size(150, 21);
			((System.ComponentModel.ISupportInitialize)(this.cbo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion InitializeComponent

		#endregion Designer Generated
	}
}
