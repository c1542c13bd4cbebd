/*
 * Reads string values from a page's view state, optionally falling back to the current request's
 * query string.
 */
namespace Utils.Web
{
	using System.Web;
	using System.Web.UI;

	public class ViewStateHelper
	{
		private StateBag ViewState;
		public ViewStateHelper(StateBag x_ViewState)
		{
			this.ViewState = x_ViewState;
		}

		#region Public Methods (1)

		public string GetString(string x_Key, bool x_UseQueryStringFallback)
		{
			string ret = "";

			if (this.ViewState[x_Key] != null)
				ret = this.ViewState[x_Key].ToString();

			// The fallback applies only when the view state gave "", that is when the key is
			// absent or its value prints as empty.
			if (x_UseQueryStringFallback)
			{
				if (ret == "")
				{
					if (HttpContext.Current.Request.QueryString[x_Key] != null)
					{
						ret = HttpContext.Current.Request.QueryString[x_Key].ToString();
					}
				}
			}

			return ret;
		}

		#endregion Public Methods
	}
}
