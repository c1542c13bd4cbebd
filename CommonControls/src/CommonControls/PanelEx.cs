/*
 * Paints the panel as usual, then fills a bar along its left edge and one along its top edge, each
 * only when its style is Normal and its width is above zero.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CommonControls
{
	/// <summary>A panel that draws a border line on its left and top sides.</summary>
	public class PanelEx : Panel
	{
		public enum BorderPartStyle { None, Normal }
		public enum EnumBackColorType { Normal }
		public enum EnumOutlook2007ColorScheme { Inherit }

		/// <summary>
		/// ResizeRedraw repaints the whole panel on a resize, so the top bar stretches to the new
		/// width.
		/// </summary>
		public PanelEx() { SetStyle(ControlStyles.ResizeRedraw, true); }

		public EnumBackColorType BackColorType { get; set; }
		public EnumOutlook2007ColorScheme Outlook2007ColorScheme { get; set; }
		public object Outlook2007Colors { get; set; }
		public object GroupedNodes { get; set; }
		public BorderPartStyle BorderLeftStyle { get; set; }
		public Color BorderLeftColor { get; set; }
		public int BorderLeftWidth { get; set; }
		public BorderPartStyle BorderTopStyle { get; set; }
		public Color BorderTopColor { get; set; }
		public int BorderTopWidth { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// With BorderLeftWidth 3, the bar covers x 0 to 2 over the full height.
			if (BorderLeftStyle == BorderPartStyle.Normal && BorderLeftWidth > 0)
				using (var b = new SolidBrush(BorderLeftColor)) e.Graphics.FillRectangle(b, 0, 0, BorderLeftWidth, Height);
			// Drawn after the left bar, so in the top-left corner the top colour covers the left
			// one.
			if (BorderTopStyle == BorderPartStyle.Normal && BorderTopWidth > 0)
				using (var b = new SolidBrush(BorderTopColor)) e.Graphics.FillRectangle(b, 0, 0, Width, BorderTopWidth);
		}
	}
}
