/*
 * Opens FTableViewer on a two-row DataTable and checks, through its UltraGrid "ug" and the
 * DataGridView inside it, that the rows are shown, the zalotVersion column is hidden and an edit
 * in the grid lands in the table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utils.Forms;
using Xunit;

namespace ElviZa.Tests.Infragistics
{
	public class GridFormTests
	{
		[Fact]
		public void TableViewerShowsTheRowsOfTheTable()
		{
			var table = new DataTable("Items");
			table.Columns.Add("Title", typeof(string));
			table.Columns.Add("zalotVersion", typeof(int));
			table.Rows.Add("Lamp", 1);
			table.Rows.Add("Chair", 2);

			// The form is found again in Application.OpenForms, where Single fails if another
			// viewer is still open; that is why Close runs in finally.
			FTableViewer.ShowForm(null, table);
			var form = Application.OpenForms.OfType<FTableViewer>().Single();
			try
			{
				Application.DoEvents();
				var grid = (UltraGrid)form.Controls.Find("ug", true).Single();
				var shown = grid.Controls.OfType<DataGridView>().Single();

				Assert.Equal(2, shown.Rows.Count);
				Assert.Equal("Chair", shown.Rows[1].Cells["Title"].FormattedValue);
				Assert.False(shown.Columns["zalotVersion"].Visible);
				Assert.Equal("Lamp", grid.Rows[0].Cells["Title"].Value);

				grid.Rows[0].Cells["Title"].Value = "Desk";
				Assert.Equal("Desk", table.Rows[0]["Title"]);
			}
			finally
			{
				form.Close();
			}
		}
	}
}
