using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Controls.Misc
{
	/// <summary>
	/// A tooltip on one control (the list forms' tooltips, FBaseMdiList2.AddTooltip): the text shows when the mouse is on
	/// the control, or at once at the given location.
	/// </summary>
	public class UTooltipControl : IDisposable
	{
		private readonly Control _Control;
		private readonly ToolTip _ToolTip = new ToolTip();

		public UTooltipControl(Control x_Control, string x_sTooltip)
		{
			_Control = x_Control;
			_ToolTip.SetToolTip(x_Control, x_sTooltip);
		}

		public UTooltipControl(Control x_Control, string x_sTooltip, Point x_Location)
		{
			_Control = x_Control;
			_ToolTip.Show(x_sTooltip, x_Control, x_Location);
		}

		public void Hide()
		{
			_ToolTip.Hide(_Control);
		}

		public void Dispose()
		{
			_ToolTip.Dispose();
		}
	}
}
