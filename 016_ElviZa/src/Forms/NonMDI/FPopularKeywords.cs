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
		/// <summary>
		/// Dialog that lists popular search keywords for one category, identified by its category
		/// ID string.
		/// </summary>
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
		}
		#endregion Dispose		
		
		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
		}
		#endregion
		
		#region Public: Show
		/// <summary>
		/// Static entry point taking the category ID and the owner form for the dialog.
		/// </summary>
		public static void ShowPopularKeywords(string x_CategoryID, System.Windows.Forms.Form x_Owner)
		{
		}

		public void GetPopularKeywords()
		{
			
		}

		#endregion Public					: Show	
		
		#region Private :					EVents

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			
		}
		#endregion
		
		#region Public :					Properties
		/// <summary>
		/// As written the getter always returns null and the setter does not store the value in
		/// _CategoryID.
		/// </summary>
		public string CategoryID
		{
			get
			{
				return null;	
			}
			set
			{
			}
		}
		#endregion
	}
}
