using System.Drawing;
using System.Windows.Forms;

namespace CommonControls.Misc
{
	/// <summary>An etched horizontal line across the control's width.</summary>
	public class HorizontalLine : Control
	{
		public HorizontalLine() { SetStyle(ControlStyles.ResizeRedraw, true); Height = 2; TabStop = false; }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, Width, 1);
		}
	}

	/// <summary>An etched vertical line down the control's height.</summary>
	public class VertRule : Control
	{
		public VertRule() { SetStyle(ControlStyles.ResizeRedraw, true); Width = 2; TabStop = false; }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, 0, Height);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 1, 0, 1, Height);
		}
	}

	/// <summary>The title area at the top of a form.</summary>
	public class FormHeader : UserControl { }
}
