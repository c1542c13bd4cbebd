/*
 * Keeps an icon and forces a full repaint of the control each time the icon is assigned or the
 * control is resized.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Utils.Controls
{
	public class HighColorIcon : Control
	{
		private Icon _icon;

		public Icon Icon
		{
			get { return _icon; }
			set
			{
				_icon = value;
				Refresh();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
		}

		protected override void OnResize(EventArgs e)
		{
			Refresh();
			base.OnResize(e);
		}
	}
}
