// Stand-in for the Spire.PDF library: only the members this project calls, drawing through PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using Spire.Pdf.Graphics;

namespace Spire.Pdf
{
	/// <summary>The document a page belongs to.</summary>
	public abstract class PdfDocumentBase
	{
		internal readonly PdfSharp.Pdf.PdfDocument Doc = new PdfSharp.Pdf.PdfDocument();
	}

	public class PdfDocument : PdfDocumentBase, IDisposable
	{
		public PdfDocument()
		{
			FontFiles.Install();
			Pages = new PdfDocumentPageCollection(this);
			Bookmarks = new PdfBookmarkCollection(this, null);
			DocumentInformation = new PdfDocumentInformation();
			Template = new PdfDocumentTemplate();
		}

		public PdfDocumentPageCollection Pages { get; }
		public PdfBookmarkCollection Bookmarks { get; }
		public PdfDocumentInformation DocumentInformation { get; }
		/// <summary>Elements drawn on every page; the bottom one below the page margins.</summary>
		public PdfDocumentTemplate Template { get; }

		public void SaveToFile(string fileName)
		{
			using (var stream = File.Create(fileName))
				SaveToStream(stream);
		}

		public void SaveToStream(Stream stream)
		{
			Doc.Info.Title = DocumentInformation.Title ?? "";
			Doc.Info.Creator = DocumentInformation.Creator ?? "";
			foreach (var page in Pages.List)
				Template.Bottom.DrawOn(page);
			Bookmarks.Write(Doc.Outlines);
			Doc.Save(stream, false);
		}

		public void Close() { Dispose(); }

		public void Dispose() { Pages.Dispose(); }
	}

	public class PdfDocumentInformation
	{
		public string Title { get; set; }
		public string Creator { get; set; }
	}

	public static class PdfPageSize
	{
		/// <summary>ISO A4 in points.</summary>
		public static readonly SizeF A4 = new SizeF(595f, 842f);
	}

	public class PdfDocumentPageCollection : IDisposable
	{
		private readonly PdfDocument _Owner;
		internal readonly List<PdfPageBase> List = new List<PdfPageBase>();

		internal PdfDocumentPageCollection(PdfDocument owner) { _Owner = owner; }

		public int Count => List.Count;
		public PdfPageBase this[int index] => List[index];

		public PdfPageBase Add(SizeF size, PdfMargins margins)
		{
			var page = _Owner.Doc.AddPage();
			page.Width = XUnit.FromPoint(size.Width);
			page.Height = XUnit.FromPoint(size.Height);
			var result = new PdfPageBase(_Owner, page, margins ?? new PdfMargins(0));
			List.Add(result);
			return result;
		}

		public void Dispose()
		{
			foreach (var page in List)
				page.Canvas.Dispose();
		}
	}

	/// <summary>A page; its canvas draws inside the margins, (0,0) being the top left of that area.</summary>
	public class PdfPageBase
	{
		internal readonly PdfSharp.Pdf.PdfPage Page;
		internal readonly PdfMargins Margins;

		internal PdfPageBase(PdfDocument document, PdfSharp.Pdf.PdfPage page, PdfMargins margins)
		{
			Document = document;
			Page = page;
			Margins = margins;
			Size = new SizeF((float)page.Width.Point, (float)page.Height.Point);
			Canvas = new PdfCanvas(this, margins.Left, margins.Top,
				new SizeF(Size.Width - margins.Left - margins.Right, Size.Height - margins.Top - margins.Bottom));
		}

		public PdfDocumentBase Document { get; }
		public SizeF Size { get; }
		public PdfCanvas Canvas { get; }
	}

	public class PdfDestination
	{
		public PdfDestination(PdfPageBase page) { Page = page; }

		public PdfPageBase Page { get; }
		/// <summary>The point on the page the bookmark jumps to.</summary>
		public PointF Location { get; set; }
	}

	public class PdfBookmark
	{
		internal PdfBookmark(PdfDocument document, string title)
		{
			Title = title;
			Bookmarks = new PdfBookmarkCollection(document, this);
		}

		public string Title { get; set; }
		public Color Color { get; set; }
		public PdfDestination Destination { get; set; }
		public PdfBookmarkCollection Bookmarks { get; }
	}

	public class PdfBookmarkCollection
	{
		private readonly PdfDocument _Document;
		private readonly List<PdfBookmark> _List = new List<PdfBookmark>();

		internal PdfBookmarkCollection(PdfDocument document, PdfBookmark parent) { _Document = document; }

		public int Count => _List.Count;
		public PdfBookmark this[int index] => _List[index];

		public PdfBookmark Add(string title)
		{
			var bookmark = new PdfBookmark(_Document, title);
			_List.Add(bookmark);
			return bookmark;
		}

		internal void Write(PdfSharp.Pdf.PdfOutlineCollection outlines)
		{
			foreach (var bookmark in _List)
			{
				// The outline only names a page and opens it as PDFsharp does by default, so
				// Destination.Location is never read here, while Spire.PDF jumps to that point on
				// the page; with no destination the bookmark falls back to the first page.
				var page = bookmark.Destination?.Page ?? _Document.Pages.List[0];
				var outline = outlines.Add(bookmark.Title ?? "", page.Page, true);
				outline.TextColor = XColor.FromArgb(bookmark.Color.ToArgb());
				bookmark.Bookmarks.Write(outline.Outlines);
			}
		}
	}

	/// <summary>The page template: what is drawn below the margins of every page.</summary>
	public class PdfDocumentTemplate
	{
		public PdfPageTemplateElement Bottom { get; } = new PdfPageTemplateElement();
	}

	/// <summary>
	/// A strip of every page (the bottom margin); what is drawn on its Graphics is repeated on each
	/// page when the document is saved.
	/// </summary>
	public class PdfPageTemplateElement
	{
		internal PdfPageTemplateElement() { Graphics = new PdfCanvas(null, 0, 0, SizeF.Empty); }

		public PdfCanvas Graphics { get; }
		public float Width { get; private set; } = PdfPageSize.A4.Width;
		public float Height { get; private set; } = 50f;

		internal void DrawOn(PdfPageBase page)
		{
			Width = page.Size.Width;
			Height = page.Margins.Bottom;
			if (Graphics.Recorded.Count == 0)
				return;
			var target = new PdfCanvas(page, 0, page.Size.Height - Height, new SizeF(Width, Height));
			foreach (var draw in Graphics.Recorded)
				draw(target);
		}
	}

	/// <summary>Hands PDFsharp the DejaVu fonts of this host where no Windows fonts are found.</summary>
	internal class FontFiles : IFontResolver
	{
		private static readonly string[] Folders = { "/usr/share/fonts/truetype/dejavu", "/usr/share/fonts/TTF", "/usr/share/fonts/dejavu" };

		internal static void Install()
		{
			if (GlobalFontSettings.FontResolver == null && Environment.OSVersion.Platform == PlatformID.Unix)
				GlobalFontSettings.FontResolver = new FontFiles();
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
		{
			return new FontResolverInfo(bold ? "DejaVuSans-Bold" : "DejaVuSans");
		}

		public byte[] GetFont(string faceName)
		{
			foreach (var folder in Folders)
			{
				var file = Path.Combine(folder, faceName + ".ttf");
				if (File.Exists(file))
					return File.ReadAllBytes(file);
			}
			throw new FileNotFoundException("No font file for " + faceName);
		}
	}
}
