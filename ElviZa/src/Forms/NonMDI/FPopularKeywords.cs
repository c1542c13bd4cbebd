/*
 * Shows, in a read-only multiline box, the popular keywords eBay returns for one category.
 * ShowPopularKeywords sets CategoryID and fetches the keywords before opening the modal dialog, so
 * the box is already filled when it appears. It then disposes the form.
 */
using System;
using System.Windows.Forms;
using ElviZa.Connectors;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

using ElviZa.Forms.Base;

namespace ElviZa.Forms.NonMDI
{
	/// <summary>
	/// Summary description for FPopularKeywords.
	/// </summary>
	public class FPopularKeywords : FBaseDialog
	{
		private string _CategoryID;

		private CommonControls.UltraTextEditorEx txtKeywords;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.ComponentModel.Container components = null;
		
		#region Initiators, Destructors

		public FPopularKeywords()
		{
			InitializeComponent();
		}
	
		#endregion Initiators, Destructors	

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		#endregion Dispose		
		
		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// BringToFront on txtKeywords makes the fill-docked box dock last, below the 24-pixel
		/// label docked at the top.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtKeywords = new CommonControls.UltraTextEditorEx();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(400, 24);
			this.ultraLabel1.TabIndex = 0;
			// 
			// txtKeywords
			// 
			this.txtKeywords.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtKeywords.Multiline = true;
			this.txtKeywords.ReadOnly = true;
			this.txtKeywords.Name = "txtKeywords";
			this.txtKeywords.TabIndex = 1;
			// 
			// FPopularKeywords
			// 
			this.ClientSize = new System.Drawing.Size(400, 300);
			this.Controls.Add(this.ultraLabel1);
			this.Controls.Add(this.txtKeywords);
			this.txtKeywords.BringToFront();
			this.Name = "FPopularKeywords";
			this.ResumeLayout(false);
		}
		#endregion
		
		#region Public: Show
		public static void ShowPopularKeywords(string x_CategoryID, System.Windows.Forms.Form x_Owner)
		{
			using (FPopularKeywords form = new FPopularKeywords())
			{
				// Must be set before GetPopularKeywords, which reads _CategoryID.
				form.CategoryID = x_CategoryID;
				form.GetPopularKeywords();
				form.ShowDialog(x_Owner);
			}
		}

		public void GetPopularKeywords()
		{
			// eBay's popular keywords (GetPopularKeywords) of the category, asked as the session's user on its
			// site, as eBay lists them; a refusal of eBay shows none.
			ApiContext context = ElviZa.BLL.Utilities.EBayUtils.CreateNewApiContext(Global.EbaySessionMgr.EbayConfig.Environment, Global.EbaySessionMgr.EbayConfig.DbUser, null);
			try
			{
				// Only one category is asked for, so at most the first returned entry is used.
				CategoryTypeCollection categories = new eBay.Service.Call.GetPopularKeywordsCall(context) { Site = context.Site }.GetPopularKeywords(new StringCollection { _CategoryID });
				// A null or empty result gives an empty box.
				txtKeywords.Text = categories != null && categories.Count > 0 ? categories[0].Keywords : "";
			}
			catch (ApiException)
			{
				// Only ApiException is caught here; other exceptions reach the caller.
				txtKeywords.Text = "";
			}
		}

		#endregion Public					: Show	
		
		#region Private :					EVents

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			
		}
		#endregion
		
		#region Public :					Properties
		/// <summary>
		/// The id of the category whose popular keywords are shown.
		/// </summary>
		public string CategoryID
		{
			get
			{
				return _CategoryID;
			}
			set
			{
				_CategoryID = value;
			}
		}
		#endregion
	}
}
