/*
 * Lets the user pick a database user for a caller's order and, when the order needs one, a seller
 * VAT ID. ShowFormDialog builds the form, calls Init with the order and shows it modally. Init
 * keeps the order, fills the user combo and uses CheckRequiresSellerVatID to show or hide the VAT
 * row. On OK the choices are written straight into the passed order before closing; Cancel writes
 * nothing, and the caller sees changes only through the order object.
 */
using ElviZa.DAL.EntityClasses;
using System;
using System.Windows.Forms;

namespace ElviZa.Forms.NonMDI.Edit
{
	/// <summary>
	/// Dialog that assigns a database user and, where the order needs one, a seller VAT ID to an
	/// order passed in by the caller.
	/// </summary>
	public class FOrderDbUserEditor : FBaseDialog
	{
		#region Private Variables

		/// <summary>
		/// Set by Init and read by btnOk_Click, so Init has to run before the user can press OK.
		/// </summary>
		private ApOrdersEntity _Order = null;

		#endregion

		#region Designer Variables

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cboDbUser;
		private Infragistics.Win.Misc.UltraLabel lblSellerVatID;
		private ElviZa.Controls.Selectors.SellerVatIDSelector sellerVatIDSelector1;

		#endregion

		#region Constructor

		/// <summary>
		/// Shows the dialog
		/// </summary>
		/// <param name="x_Owner">Owner Form</param>
		public static void ShowFormDialog(Form x_Owner, ApOrdersEntity x_Order)
		{
			using (FOrderDbUserEditor dialog = new FOrderDbUserEditor())
			{
				dialog.Init(x_Order);
				dialog.ShowDialog(x_Owner);
			}
		}
		
		public FOrderDbUserEditor()
		{
			InitializeComponent();
		}

		#endregion


		#region Helper Functions

		private void FillDbUserComboBox()
		{
			DbUserEntry.FillUltraCombo_API(cboDbUser, _Order.DbUser);
		}

		#endregion

		#region Init Function

		public void Init(ApOrdersEntity x_Order)
		{
			_Order = x_Order;

			FillDbUserComboBox();

			// The label and the selector share one visibility flag, so the same flag
			// decides below whether the selector gets initialised.
			bool requiresSellerVatID = x_Order.CheckRequiresSellerVatID();
			lblSellerVatID.Visible = sellerVatIDSelector1.Visible = requiresSellerVatID;

			if (requiresSellerVatID)
				sellerVatIDSelector1.Init(x_Order);
		}

		#endregion

		private void btnCancel_Click(object sender, EventArgs e)
		{
			CloseDialogAndSetDialogResultCancel();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The tag is cast with as, so if nothing is selected or the tag is not a DbUserEntry,
			// null is passed to SetDbUser.
			_Order.SetDbUser(cboDbUser.SelectedItemTag() as DbUserEntry);
			// The VAT ID is written back only when the selector was shown and initialised.
			if (_Order.CheckRequiresSellerVatID())
			_Order.SellerVatID = sellerVatIDSelector1.SelectedSellerVatID;

			CloseDialogAndSetDialogResultOK();
		}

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
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.cboDbUser = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblSellerVatID = new Infragistics.Win.Misc.UltraLabel();
			this.sellerVatIDSelector1 = new ElviZa.Controls.Selectors.SellerVatIDSelector();
			((System.ComponentModel.ISupportInitialize)(this.cboDbUser)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Location = new System.Drawing.Point(12, 15);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(100, 20);
			this.ultraLabel1.Text = "Benutzer:";
			// 
			// cboDbUser
			// 
			this.cboDbUser.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cboDbUser.Location = new System.Drawing.Point(120, 12);
			this.cboDbUser.Name = "cboDbUser";
			this.cboDbUser.Size = new System.Drawing.Size(250, 21);
			// 
			// lblSellerVatID
			// 
			this.lblSellerVatID.Location = new System.Drawing.Point(12, 45);
			this.lblSellerVatID.Name = "lblSellerVatID";
			this.lblSellerVatID.Size = new System.Drawing.Size(100, 20);
			this.lblSellerVatID.Text = "USt-IdNr.:";
			// 
			// sellerVatIDSelector1
			// 
			this.sellerVatIDSelector1.Location = new System.Drawing.Point(120, 42);
			this.sellerVatIDSelector1.Name = "sellerVatIDSelector1";
			this.sellerVatIDSelector1.Size = new System.Drawing.Size(250, 21);
			// 
			// FOrderDbUserEditor
			// 
			this.ClientSize = new System.Drawing.Size(390, 130);
			this.Controls.Add(this.sellerVatIDSelector1);
			this.Controls.Add(this.lblSellerVatID);
			this.Controls.Add(this.cboDbUser);
			this.Controls.Add(this.ultraLabel1);
			this.Name = "FOrderDbUserEditor";
			this.Text = "Benutzer zuweisen";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			((System.ComponentModel.ISupportInitialize)(this.cboDbUser)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
