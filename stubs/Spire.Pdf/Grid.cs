// Stand-in for the Spire.PDF library: only the members this project calls, drawing through PDFsharp.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Spire.Pdf.Graphics;

namespace Spire.Pdf.Grid
{
	public class PdfGridCellStyle
	{
		public PdfFont Font { get; set; }
		public PdfStringFormat StringFormat { get; set; }
		public PdfBrush BackgroundBrush { get; set; }
	}

	public class PdfGridStyle
	{
		public float CellPadding { get; set; } = 2;
		/// <summary>Accepted; columns are always fitted to the page width.</summary>
		public bool AllowHorizontalOverflow { get; set; }
		public PdfGridCellStyle DefaultStyle { get; } = new PdfGridCellStyle();
	}

	public class PdfGridCell
	{
		public object Value { get; set; }
		public PdfBrush BackgroundBrush { get; set; }
	}

	public class PdfGridRow
	{
		internal PdfGridRow(int columns)
		{
			for (var i = 0; i < columns; i++)
				Cells.Add(new PdfGridCell());
		}

		public List<PdfGridCell> Cells { get; } = new List<PdfGridCell>();
		/// <summary>Least height of the row; 0 = as the text needs.</summary>
		public float Height { get; set; }
		public PdfGridCellStyle Style { get; } = new PdfGridCellStyle();
	}

	public class PdfGridRowCollection : List<PdfGridRow>
	{
		private readonly PdfGrid _Grid;

		internal PdfGridRowCollection(PdfGrid grid) { _Grid = grid; }

		public void Add(int count)
		{
			for (var i = 0; i < count; i++)
				Add(new PdfGridRow(_Grid.Columns.Count));
		}
	}

	public class PdfGridColumn
	{
		/// <summary>Relative width; the columns share the page width in these proportions.</summary>
		public float Width { get; set; }
		public PdfStringFormat StringFormat { get; set; }
	}

	public class PdfGridColumnCollection : List<PdfGridColumn>
	{
		public void Add(int count)
		{
			for (var i = 0; i < count; i++)
				Add(new PdfGridColumn());
		}
	}

	public class PdfGridLayoutResult
	{
		internal PdfGridLayoutResult(PdfPageBase page, RectangleF bounds) { Page = page; Bounds = bounds; }

		/// <summary>The page the grid ends on.</summary>
		public PdfPageBase Page { get; }
		/// <summary>Where the grid's last part stands on that page.</summary>
		public RectangleF Bounds { get; }
	}

	/// <summary>A table drawn row by row, going on to new pages when one is full.</summary>
	public class PdfGrid
	{
		public PdfGrid()
		{
			Rows = new PdfGridRowCollection(this);
			Headers = new PdfGridRowCollection(this);
		}

		public PdfGridColumnCollection Columns { get; } = new PdfGridColumnCollection();
		public PdfGridRowCollection Rows { get; }
		public PdfGridRowCollection Headers { get; }
		public PdfGridStyle Style { get; } = new PdfGridStyle();
		/// <summary>Draw the header rows again at the top of every following page.</summary>
		public bool RepeatHeader { get; set; }

		/// <summary>One row per table row; the header takes the column names unless headers are set.</summary>
		public void SetSource(DataTable table)
		{
			while (Columns.Count < table.Columns.Count)
				Columns.Add(new PdfGridColumn());
			if (Headers.Count == 0)
			{
				Headers.Add(1);
				for (var c = 0; c < table.Columns.Count; c++)
					Headers[0].Cells[c].Value = table.Columns[c].ColumnName;
			}
			Rows.Clear();
			foreach (DataRow dataRow in table.Rows)
			{
				var row = new PdfGridRow(Columns.Count);
				for (var c = 0; c < table.Columns.Count; c++)
					row.Cells[c].Value = dataRow.IsNull(c) ? null : Convert.ToString(dataRow[c]);
				Rows.Add(row);
			}
		}

		public PdfGridLayoutResult Draw(PdfPageBase page, PointF location)
		{
			var width = page.Canvas.ClientSize.Width - location.X;
			// Column widths are taken only as shares of the width left right of location.X, with
			// zero or unset counting as 1, while Spire.PDF reads a column's Width in points; for
			// example, weights 1 and 3 across 400 points give 100 and 300.
			var weights = Columns.Select(c => c.Width > 0 ? c.Width : 1f).ToArray();
			var total = weights.Sum();
			var widths = weights.Select(w => w / total * width).ToArray();
			var top = location.Y;
			var y = top;
			foreach (var header in Headers)
				y = DrawRow(page, header, header.Style, location.X, y, widths);
			foreach (var row in Rows)
			{
				var height = RowHeight(row, Style.DefaultStyle, widths);
				if (y + height > page.Canvas.ClientSize.Height && y > top)
				{
					var document = (PdfDocument)page.Document;
					page = document.Pages.Add(page.Size, page.Margins);
					top = y = 0;
					if (RepeatHeader)
						foreach (var header in Headers)
							y = DrawRow(page, header, header.Style, location.X, y, widths);
				}
				y = DrawRow(page, row, row.Style, location.X, y, widths);
			}
			return new PdfGridLayoutResult(page, new RectangleF(location.X, top, width, y - top));
		}

		private PdfFont FontOf(PdfGridCellStyle style) => style.Font ?? Style.DefaultStyle.Font ?? new PdfFont(PdfFontFamily.Helvetica, 10);

		private float RowHeight(PdfGridRow row, PdfGridCellStyle style, float[] widths)
		{
			var font = FontOf(style);
			var height = 0f;
			for (var c = 0; c < widths.Length && c < row.Cells.Count; c++)
				height = Math.Max(height, PdfCanvas.MeasureHeight(Convert.ToString(row.Cells[c].Value), font, widths[c] - 2 * Style.CellPadding));
			return Math.Max(row.Height, height + 2 * Style.CellPadding);
		}

		private float DrawRow(PdfPageBase page, PdfGridRow row, PdfGridCellStyle style, float x, float y, float[] widths)
		{
			var height = RowHeight(row, style, widths);
			var font = FontOf(style);
			var pad = Style.CellPadding;
			for (var c = 0; c < widths.Length && c < row.Cells.Count; c++)
			{
				var cell = row.Cells[c];
				var rect = new RectangleF(x, y, widths[c], height);
				page.Canvas.DrawRectangle(cell.BackgroundBrush ?? style.BackgroundBrush ?? Style.DefaultStyle.BackgroundBrush, rect);
				page.Canvas.DrawRectangle(Color.Gray, rect);
				var format = style.StringFormat ?? Columns[c].StringFormat ?? Style.DefaultStyle.StringFormat;
				page.Canvas.DrawString(Convert.ToString(cell.Value), font, PdfBrushes.Black, new RectangleF(x + pad, y + pad, widths[c] - 2 * pad, height - 2 * pad), format);
				x += widths[c];
			}
			return y + height;
		}
	}
}
