using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Common
{
	/// <summary>
	/// A small popup at the lower right of the working area that shows a title and a text for
	/// DefaultStayTime milliseconds and then closes itself; a click closes it at once.
	/// </summary>
	public class NotifyWindow : Form
	{
		/// <summary>
		/// Milliseconds a popup stays; shared by all popups shown after it is set.
		/// </summary>
		public static int DefaultStayTime = 15000;

		private Timer _StayTimer;

		private NotifyWindow(string x_Title, string x_Content)
		{
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			Size = new Size(320, 140);
			Text = x_Title;

			Label label = new Label();
			label.Dock = DockStyle.Fill;
			label.Padding = new Padding(8);
			label.Text = x_Content;
			label.Click += delegate { Close(); };
			Controls.Add(label);

			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Location = new Point(area.Right - Width - 4, area.Bottom - Height - 4);

			_StayTimer = new Timer();
			_StayTimer.Interval = Math.Max(1, DefaultStayTime);
			_StayTimer.Tick += delegate { _StayTimer.Stop(); Close(); };
		}

		/// <summary>
		/// Shows a new popup with x_Title and x_Content without taking the focus.
		/// </summary>
		public static NotifyWindow ShowWindow(string x_Title, string x_Content)
		{
			NotifyWindow wnd = new NotifyWindow(x_Title, x_Content);
			wnd.Show();
			wnd._StayTimer.Start();
			return wnd;
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_StayTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
