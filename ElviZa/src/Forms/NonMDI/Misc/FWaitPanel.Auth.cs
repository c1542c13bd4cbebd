using Infragistics.Win.UltraWinSplash;

namespace ElviZa.Forms.NonMDI.Misc
{
	/// <summary>The panel as the OAuth browsers drive it: its message, its Abort link, shown (Start) or hidden (Stop).</summary>
	public partial class FWaitPanel
	{
		public string WaitMessage
		{
			get { return this.lnkMain.Value as string; }
			set { this.lnkMain.Value = value; }
		}

		public bool AllowCancel
		{
			get { return this.lnkBottom.Visible; }
			set { this.lnkBottom.Visible = value; }
		}

		public SplashState State
		{
			get { return this.Visible ? SplashState.Running : SplashState.Stopped; }
		}

		public void Start()
		{
			this.Show();
			this.Refresh();
		}

		public void Stop()
		{
			this.Hide();
		}
	}
}
