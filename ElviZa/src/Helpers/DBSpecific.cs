using System;
using System.Windows.Forms;

namespace ElviZa.Helpers
{
	/// <summary>
	/// Attaching and detaching a form's event handlers by name, and the panel border width (FBaseMdiList2 detaches its
	/// resize handler while it measures or restores column widths).
	/// </summary>
	public class DBSpecific
	{
		private static readonly DBSpecific _Instance = new DBSpecific();

		public enum Events
		{
			SizeChanged
		}

		public static DBSpecific Instance
		{
			get { return _Instance; }
		}

		public void FormAddEvent(Form x_Form, Events x_Event, EventHandler x_Handler)
		{
			switch (x_Event)
			{
				case Events.SizeChanged:
					x_Form.SizeChanged += x_Handler;
					break;
			}
		}

		public void FormRemoveEvent(Form x_Form, Events x_Event, EventHandler x_Handler)
		{
			switch (x_Event)
			{
				case Events.SizeChanged:
					x_Form.SizeChanged -= x_Handler;
					break;
			}
		}

		/// <summary>Width of a panel's left border.</summary>
		public int Panel_GetLeftBorderWidth()
		{
			return SystemInformation.BorderSize.Width;
		}
	}
}
