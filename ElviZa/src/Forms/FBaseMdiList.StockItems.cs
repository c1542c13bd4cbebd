// The double-click on a list row as FMdiStockItems hands it on to its base.
using Infragistics.Win.UltraWinGrid;

namespace ElviZa.Forms
{
	public partial class FBaseMdiList
	{
		/// <summary>A double-click on a row: the list's double-click.</summary>
		protected void ugLeft_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			ugLeft_DoubleClick(sender, e);
		}
	}
}
