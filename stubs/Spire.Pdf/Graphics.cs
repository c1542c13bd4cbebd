// Stand-in for the Spire.PDF library: only the members this project calls, drawing through PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using Spire.Pdf;

namespace Spire.Pdf.Graphics
{
	public enum PdfFontFamily { Helvetica }

	[Flags]
	public enum PdfFontStyle { Regular = 0, Bold = 1 }

	public enum PdfTextAlignment { Left, Center, Right }

	public enum PdfVerticalAlignment { Top, Middle, Bottom }

	public class PdfFont
	{
		internal readonly XFont Font;

		public PdfFont(PdfFontFamily family, float size) : this(family, size, PdfFontStyle.Regular) { }

		public PdfFont(PdfFontFamily family, float size, PdfFontStyle style)
		{
			Size = size;
			// The family argument is ignored and every font is requested as Arial, where Spire.PDF
			// would use its built-in Helvetica; on Unix hosts without Windows fonts, the resolver
			// installed by the document then hands over DejaVu Sans instead.
			var name = "Arial";
			var xstyle = style.HasFlag(PdfFontStyle.Bold) ? XFontStyleEx.Bold : XFontStyleEx.Regular;
			Font = new XFont(name, size, xstyle);
		}

		public float Size { get; }
		/// <summary>Line height in points.</summary>
		public float Height => (float)Font.GetHeight();
	}

	public abstract class PdfBrush
	{
		internal abstract XBrush Brush { get; }
	}

	public class PdfSolidBrush : PdfBrush
	{
		public PdfSolidBrush(Color color) { Color = color; }

		public Color Color { get; set; }
		internal override XBrush Brush => new XSolidBrush(XColor.FromArgb(Color.ToArgb()));
	}

	public static class PdfBrushes
	{
		public static PdfBrush Black => new PdfSolidBrush(Color.Black);
		public static PdfBrush LightGray => new PdfSolidBrush(Color.LightGray);
	}

	public class PdfStringFormat
	{
		public PdfStringFormat() { }

		public PdfStringFormat(PdfTextAlignment alignment, PdfVerticalAlignment lineAlignment)
		{
			Alignment = alignment;
			LineAlignment = lineAlignment;
		}

		public PdfTextAlignment Alignment { get; set; }
		public PdfVerticalAlignment LineAlignment { get; set; }
		/// <summary>
		/// DrawString never reads this flag, so trailing spaces play no part in alignment here,
		/// unlike Spire.PDF, which counts them when the flag is set.
		/// </summary>
		public bool MeasureTrailingSpaces { get; set; }
	}

	public class PdfMargins
	{
		public PdfMargins(float all) { Left = Top = Right = Bottom = all; }

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
	}

	public class PdfImage
	{
		internal byte[] Png;

		public static PdfImage FromImage(Image image)
		{
			using (var stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return new PdfImage { Png = stream.ToArray() };
			}
		}
	}

	/// <summary>
	/// Draws on a page inside its margins; the canvas of a page template (no page) keeps what is
	/// drawn and repeats it on every page.
	/// </summary>
	public class PdfCanvas : IDisposable
	{
		private readonly PdfPageBase _Page;
		private readonly float _Left, _Top;
		internal readonly List<Action<PdfCanvas>> Recorded = new List<Action<PdfCanvas>>();

		internal PdfCanvas(PdfPageBase page, float left, float top, SizeF clientSize)
		{
			_Page = page;
			_Left = left;
			_Top = top;
			ClientSize = clientSize;
		}

		public SizeF ClientSize { get; }

		private void Draw(Action<PdfCanvas> record, Action<XGraphics> draw)
		{
			if (_Page == null)
			{
				Recorded.Add(record);
				return;
			}
			using (var gfx = XGraphics.FromPdfPage(_Page.Page, XGraphicsPdfPageOptions.Append))
			{
				gfx.TranslateTransform(_Left, _Top);
				draw(gfx);
			}
		}

		public void DrawImage(PdfImage image, float x, float y, float width, float height)
		{
			Draw(c => c.DrawImage(image, x, y, width, height), gfx =>
			{
				using (var stream = new MemoryStream(image.Png))
				using (var ximage = XImage.FromStream(stream))
					gfx.DrawImage(ximage, x, y, width, height);
			});
		}

		public void DrawRectangle(PdfBrush brush, RectangleF rect)
		{
			if (brush == null)
				return;
			Draw(c => c.DrawRectangle(brush, rect), gfx => gfx.DrawRectangle(brush.Brush, rect.X, rect.Y, rect.Width, rect.Height));
		}

		public void DrawRectangle(Color pen, RectangleF rect)
		{
			Draw(c => c.DrawRectangle(pen, rect), gfx => gfx.DrawRectangle(new XPen(XColor.FromArgb(pen.ToArgb()), 0.5), rect.X, rect.Y, rect.Width, rect.Height));
		}

		/// <summary>Writes text into a box, wrapped at its width, aligned as the format says.</summary>
		public void DrawString(string text, PdfFont font, PdfBrush brush, RectangleF box, PdfStringFormat format)
		{
			text = text ?? "";
			format = format ?? new PdfStringFormat();
			Draw(c => c.DrawString(text, font, brush, box, format), gfx =>
			{
				var xbrush = (brush ?? PdfBrushes.Black).Brush;
				var width = gfx.MeasureString(text, font.Font).Width;
				if (width <= box.Width || box.Width <= 0)
				{
					var sf = new XStringFormat
					{
						Alignment = format.Alignment == PdfTextAlignment.Right ? XStringAlignment.Far : format.Alignment == PdfTextAlignment.Center ? XStringAlignment.Center : XStringAlignment.Near,
						LineAlignment = format.LineAlignment == PdfVerticalAlignment.Bottom ? XLineAlignment.Far : format.LineAlignment == PdfVerticalAlignment.Middle ? XLineAlignment.Center : XLineAlignment.Near,
					};
					gfx.DrawString(text, font.Font, xbrush, new XRect(box.X, box.Y, Math.Max(box.Width, width), Math.Max(box.Height, font.Height)), sf);
				}
				else
				{
					// Once the text has to wrap, LineAlignment is dropped and the lines always
					// start at the top of the box, whereas Spire.PDF also places wrapped text
					// vertically as the format says.
					var tf = new XTextFormatter(gfx)
					{
						Alignment = format.Alignment == PdfTextAlignment.Right ? XParagraphAlignment.Right : format.Alignment == PdfTextAlignment.Center ? XParagraphAlignment.Center : XParagraphAlignment.Left,
					};
					tf.DrawString(text, font.Font, xbrush, new XRect(box.X, box.Y, box.Width, Math.Max(box.Height, font.Height)), XStringFormats.TopLeft);
				}
			});
		}

		/// <summary>Height of the text when wrapped at the given width.</summary>
		internal static float MeasureHeight(string text, PdfFont font, float width)
		{
			var lineWidth = XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards).MeasureString(text ?? "", font.Font).Width;
			var lines = width > 0 ? Math.Max(1, (int)Math.Ceiling(lineWidth / width)) : 1;
			return lines * font.Height;
		}

		public void Dispose() { }
	}

	public class PdfParagraphStyle
	{
		public PdfFont Font { get; set; }
	}

	/// <summary>A text block drawn into a rectangle of a page or of the page template.</summary>
	public class PdfParagraph
	{
		public string Text { get; set; }
		public PdfTextAlignment Alignment { get; set; }
		public PdfParagraphStyle Style { get; } = new PdfParagraphStyle();

		public void Draw(PdfPageBase page, RectangleF bounds) { Draw(page.Canvas, bounds); }

		public void Draw(PdfPageTemplateElement template, RectangleF bounds) { Draw(template.Graphics, bounds); }

		private void Draw(PdfCanvas canvas, RectangleF bounds)
		{
			canvas.DrawString(Text, Style.Font ?? new PdfFont(PdfFontFamily.Helvetica, 10), PdfBrushes.Black, bounds, new PdfStringFormat(Alignment, PdfVerticalAlignment.Top));
		}
	}
}
