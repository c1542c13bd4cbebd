using System.ComponentModel ;
using System.Data;
using ElviZa;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.TypedViewClasses;  
using ElviZa.BLL.Managers;

namespace ElviZa.Controls
{
	using ElviZa.DAL.HelperClasses;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Win.Misc;
	using ElviZa.Helpers;

	/// <summary>
	/// Zusammenfassung für EbaySiteMgrCtrl.
	/// </summary>
	public class EbaySiteMgrCtrl : System.Windows.Forms.UserControl
	{
    private Infragistics.Win.Misc.UltraLabel lblDescr;
		/// <summary>
		/// Starts as false. Only the shown initialiser sets it, so any later change has to come
		/// from Init.
		/// </summary>
		private bool _bLoadDone = false;
    private Infragistics.Win.Misc.UltraLabel lblStatus;
    protected AppHelpProvider appHelpProvider1;
    private Infragistics.Win.UltraWinListView.UltraListView lstSites;
    private System.ComponentModel.Container components = null;

    public EbaySiteMgrCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Disposal:

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}

		#endregion

    /// <summary>
    /// The session manager is passed in from outside, so this control depends on a caller to supply
    /// the site data.
    /// </summary>
    public void Init(EbaySessionManager x_EbaySessionMgr)
    {
    }

    /// <summary>
    /// Runs on the Changing event, before the check state is applied, so a site's check can be
    /// inspected or cancelled at this point.
    /// </summary>
    private void ulvSites_ItemCheckStateChanging(object sender,
      Infragistics.Win.UltraWinListView.ItemCheckStateChangingEventArgs e)
    {
    }

    private void UpdateStatus()
    {
    }

    /// <summary>
    /// All status text is meant to go through here to lblStatus.
    /// </summary>
    private void SetStatusText(string x_sText)
    {
    }
	}
}
