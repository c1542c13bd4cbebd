using System.Windows.Forms;

namespace ElviZa.Controls
{
	/// <summary>
	/// The detail pane of an item below FMdiAuctionList's grid.
	/// </summary>
	public class ItemDetails : UserControl
	{
		public ItemDetails()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ItemDetails
			// 
			this.Name = "ItemDetails";
			this.Size = new System.Drawing.Size(600, 200);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
