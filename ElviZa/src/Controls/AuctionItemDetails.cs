/*
 * A WinForms user control derived from ControlBase that lays out an UltraTabControl with two tab
 * pages, text editors and labels for a single item, and keeps two references of type
 * eBay.Migration.Item. The constructor builds the child controls through InitializeComponent, Init
 * takes an integer item id, and BindControls and ConvertTimeLeft2Str are the binding-related
 * members. Dispose releases the designer container before handing off to the UserControl base.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using ElviZa;
using ElviZa.BLL;
using CommonControls;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Controls
{
	/// <summary>
	/// Summary description for AuctionItemDetails.
	/// </summary>
	public class AuctionItemDetails : ControlBase
	{
		private System.Windows.Forms.Panel pnlContent;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private CommonControls.UltraTextEditorEx txtTitle;
		private CommonControls.UltraTextEditorEx txtCategory2;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label3;
		private CommonControls.UltraTextEditorEx txtCategory1;
		private System.Windows.Forms.Label label9;
		private CommonControls.UltraTextEditorEx txtSubtitle;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel lblAuctionStart;
		private Infragistics.Win.Misc.UltraLabel lblAuctionEnd;
		private Infragistics.Win.Misc.UltraLabel lblAuctionEndDuration;
		private Infragistics.Win.Misc.UltraLabel lblAuctionHighestBid;
		private Infragistics.Win.Misc.UltraLabel lblAuctionBuyItNowPrice;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel lblAuctionBidCount;
		private Infragistics.Win.Misc.UltraLabel lblAuctionHighBidder;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel13;
		private Infragistics.Win.Misc.UltraLabel ultraLabel15;
		private CommonControls.UltraTextEditorEx txtError;
    private eBay.Migration.Item _Item;

    private eBay.Migration.Item _ItemData;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent creates and places the child controls, so it has to run before any
		/// of the control fields are touched.
		/// </summary>
		public AuctionItemDetails()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Components owned by the designer container are only released on an explicit dispose.
		/// During finalization, other managed objects may already be gone and must not be touched.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			// The base call always runs, whatever the disposing flag, so the underlying window
			// handle and child controls are released in both paths.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion


		public void Init( int x_AppItemId )
  	{
    }

		private void BindControls()
		{
    }

		/// <summary>
		/// The signature matches System.Windows.Forms.ConvertEventHandler, so the method can be
		/// attached to a Binding's Format or Parse event. Such a handler replaces e.Value with the
		/// converted value, and e.DesiredType names the target type.
		/// </summary>
		private void ConvertTimeLeft2Str(object sender, System.Windows.Forms.ConvertEventArgs e)
		{
		}

	}
}
