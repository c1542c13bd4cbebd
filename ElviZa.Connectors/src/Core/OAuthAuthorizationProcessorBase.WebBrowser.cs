using System.Collections.Generic;

namespace ElviZa.Connectors.Core
{
	/// <summary>Where a platform sign-in stands (FOAuthWebbrowser stops reading pages once it is Success).</summary>
	public enum OAuthState
	{
		None,
		Success
	}

	/// <summary>The place of an HTML control on a sign-in page: its controller and its element id.</summary>
	public class HtmlLocationMapping
	{
		public string Controller { get; set; }
		public string Name { get; set; }
	}

	/// <summary>A command the sign-in browser runs on an HTML control of the page.</summary>
	public class HtmlControlCommand
	{
		public HtmlLocationMapping LocationMapping { get; set; }
		public string Command { get; set; }
	}

	/// <summary>What the sign-in browser does on a page it opens: click HTML controls, or run a script.</summary>
	public class WebUIBehavior
	{
		public List<HtmlControlCommand> HtmlControlCommands { get; set; }
		public string ExecuteScript { get; set; }
	}

	/// <summary>The platform's last answer to the sign-in; its Code names the help entry of an error.</summary>
	public class OAuthUpdateResponse
	{
		public string Code { get; set; }
	}

	/// <summary>The sign-in as a web browser drives it (FOAuthWebbrowser).</summary>
	public partial class OAuthAuthorizationProcessorBase
	{
		/// <summary>The page the browser opens first: the platform's sign-in URL.</summary>
		public string OAuthUrl
		{
			get { return GetOAuthLoginUrl(); }
		}

		public OAuthState State { get; protected set; }

		public OAuthUpdateResponse LastUpdateResponse { get; protected set; }

		/// <summary>What to do on a page the browser starts to open; the platforms here need nothing done.</summary>
		public virtual WebUIBehavior ProcessAuthorizationWebBrowserNavigationStarting(string x_Url)
		{
			return null;
		}

		/// <summary>
		/// A page has loaded and returned x_Url (the platform's redirect to the callback, as the page shows it): its code parameter
		/// is exchanged through Authorize; the sign-in succeeds when the platform grants it.
		/// </summary>
		public virtual void ProcessAuthorizationWebBrowserLoadCompleted(string x_Url)
		{
			if (string.IsNullOrEmpty(x_Url) || !ProcessCallbackUrl(x_Url))
				return;
			x_Url = System.Net.WebUtility.HtmlDecode(x_Url);
			int iQuery = x_Url.IndexOf('?');
			if (iQuery < 0)
				return;
			foreach (string sPair in x_Url.Substring(iQuery + 1).Split('&'))
			{
				if (!sPair.StartsWith("code=") || sPair.Length == 5)
					continue;
				string sCode = System.Uri.UnescapeDataString(sPair.Substring(5));
				if (Authorize(sCode))
				{
					AuthCode = sCode;
					State = OAuthState.Success;
				}
				return;
			}
		}
	}
}
