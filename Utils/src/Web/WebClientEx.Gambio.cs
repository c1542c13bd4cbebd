namespace Utils.Web
{
	using System.Net;

	public partial class WebClientEx
	{
		/// <summary>The cookies the last response set (its container's cookies for the response address).</summary>
		public CookieCollection ResponseCookies
		{
			get { return (_response as HttpWebResponse)?.Cookies ?? new CookieCollection(); }
		}

		protected override WebResponse GetWebResponse(WebRequest x_Request)
		{
			_response = base.GetWebResponse(x_Request);
			return _response;
		}
	}
}
