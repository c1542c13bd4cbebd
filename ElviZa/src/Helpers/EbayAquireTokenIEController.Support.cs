using System;
using ElviZa.BLL.Managers;
using ElviZa.Web.eBayWebservice;

namespace ElviZa.Helpers
{
	/// <summary>The older names EbayAquireTokenIEController calls, read under the program's names.</summary>
	internal static class EbayAquireTokenIEControllerSupport
	{
		/// <summary>The session's REST client; the token it is to hold is what the controller acquires, so it starts without one.</summary>
		internal static EbayRestApiClient EbayClient(this EbaySessionManager x_Esm)
		{
			return new EbayRestApiClient();
		}
	}
}

namespace ElviZa.Forms.NonMDI.Misc
{
	public partial class FWaitPanel
	{
		private EventHandler _Canceled;

		/// <summary>Raised when the Abort link is clicked.</summary>
		public event EventHandler Canceled
		{
			add
			{
				if (_Canceled == null)
					this.lnkBottom.LinkClicked += lnkBottom_Canceled;
				_Canceled += value;
			}
			remove
			{
				_Canceled -= value;
			}
		}

		private void lnkBottom_Canceled(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
		{
			_Canceled?.Invoke(this, EventArgs.Empty);
		}
	}
}
