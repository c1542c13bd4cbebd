namespace ElviZa.Forms.NonMDI.Item
{
	/// <summary>
	/// What the catalog search's "no OAuth" link opens: the notice that the eBay account has to be signed in to
	/// eBay again (OAuth), WHelpNeedOAuthLogin. The sign-in browser itself (FAquireTokenOAuth) is not opened here.
	/// </summary>
	public class eBayOAuthForm
	{
		public bool? ShowDialog()
		{
			return new ElviZa.Forms.WPFBase.WHelpNeedOAuthLogin(string.Empty).ShowDialog();
		}
	}
}
