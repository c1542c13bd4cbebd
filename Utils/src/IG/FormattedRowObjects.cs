using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Utils.IG
{
	/// <summary>
	/// Drop indicator of a grid: a thin line drawn over the grid at the top of a row. Each grid
	/// has one, made on first use.
	/// </summary>
	public class FormattedRowObjects
	{
		private const string IndicatorName = "FormattedRowObjects.TopIndicator";

		private readonly UltraGrid _Grid;

		public FormattedRowObjects(UltraGrid x_Grid)
		{
			_Grid = x_Grid;

			TopIndicator = _Grid.Controls[IndicatorName];
			if (TopIndicator == null)
			{
				TopIndicator = new Panel { Name = IndicatorName, Height = 2, BackColor = System.Drawing.SystemColors.Highlight, Visible = false };
				_Grid.Controls.Add(TopIndicator);
			}
		}

		public Control TopIndicator { get; private set; }

		/// <summary>
		/// Moves the indicator to the top edge of x_Row; it stays where it is when the row is not
		/// on screen.
		/// </summary>
		public void PositionTopIndicatorAtRow(UltraGridRow x_Row)
		{
			DataGridView oView = _Grid.Controls.OfType<DataGridView>().FirstOrDefault();
			if (oView == null)
				return;

			DataGridViewRow oViewRow = oView.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == x_Row.ListObject);
			if (oViewRow == null)
				return;

			System.Drawing.Rectangle oRect = oView.GetRowDisplayRectangle(oViewRow.Index, false);
			if (oRect.IsEmpty)
				return;

			System.Drawing.Point oTop = _Grid.PointToClient(oView.PointToScreen(oRect.Location));
			TopIndicator.SetBounds(0, oTop.Y - 1, _Grid.ClientSize.Width, 2);
			TopIndicator.BringToFront();
		}
	}
}
