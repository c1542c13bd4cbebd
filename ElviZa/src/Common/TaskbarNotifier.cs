using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElviZa.Common
{
	/// <summary>
	/// A popup that slides up from the taskbar with a title and a text (SetText), stays a while
	/// and slides down again. AnimateSpeed is the time in milliseconds the slide takes.
	/// </summary>
	public class TaskbarNotifier : Form
	{
		private const int StayTime = 10000;

		private Label _TitleLabel;
		private LinkLabel _ContentLabel;
		private Timer _AnimateTimer;
		private int _Step;
		private bool _Hiding;
		private DateTime _ShownAt;

		public TaskbarNotifier()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			Size = new Size(320, 120);
			BackColor = SystemColors.Info;
			AnimateSpeed = 500;
			ShowHyperLinkText = true;

			_TitleLabel = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(Font, FontStyle.Bold), Padding = new Padding(6, 4, 6, 0) };
			_ContentLabel = new LinkLabel { Dock = DockStyle.Fill, Padding = new Padding(6) };
			_ContentLabel.Click += delegate { _Hiding = true; };
			Controls.Add(_ContentLabel);
			Controls.Add(_TitleLabel);

			_AnimateTimer = new Timer { Interval = 20 };
			_AnimateTimer.Tick += AnimateTimer_Tick;
		}

		/// <summary>
		/// Milliseconds the popup takes to slide in or out.
		/// </summary>
		public int AnimateSpeed { get; set; }

		/// <summary>
		/// When false, the text is shown as plain text, not as a link.
		/// </summary>
		public bool ShowHyperLinkText { get; set; }

		public void SetText(string x_Title, string x_Content)
		{
			_TitleLabel.Text = x_Title;
			_ContentLabel.Text = x_Content;
		}

		public new void Show()
		{
			_ContentLabel.LinkArea = ShowHyperLinkText ? new LinkArea(0, (_ContentLabel.Text ?? "").Length) : new LinkArea(0, 0);
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			_Step = Math.Max(1, Height * _AnimateTimer.Interval / Math.Max(1, AnimateSpeed));
			_Hiding = false;
			Location = new Point(area.Right - Width - 4, area.Bottom);
			base.Show();
			_ShownAt = DateTime.MaxValue;
			_AnimateTimer.Start();
		}

		protected override bool ShowWithoutActivation
		{
			get { return true; }
		}

		private void AnimateTimer_Tick(object sender, EventArgs e)
		{
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			if (!_Hiding)
			{
				if (Top > area.Bottom - Height)
					Top = Math.Max(area.Bottom - Height, Top - _Step);
				else if (_ShownAt == DateTime.MaxValue)
					_ShownAt = DateTime.Now;
				else if ((DateTime.Now - _ShownAt).TotalMilliseconds > StayTime)
					_Hiding = true;
			}
			else if (Top < area.Bottom)
				Top = Top + _Step;
			else
			{
				_AnimateTimer.Stop();
				Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_AnimateTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
