namespace Utils.Web
{
	using System.Net;
	using System.Collections;
	using System.Net.Security;

	/// <summary>
	/// A WebClient that keeps the last request and response and applies timeout, user agent,
	/// cookies and compression to each request it creates.
	/// </summary>
	public partial class WebClientEx : WebClient
	{
		#region Private Fields (7)

		private CookieContainer _cookieContainer;
		private string _userAgent;
		private int _timeout;
		private WebResponse _response;
		private WebRequest _request;
		private bool _SupportResponseCompression;
		private bool _PreAuthenticate;

		#endregion Private Fields

		#region Constructors (1)

		public WebClientEx(bool x_SupportResponseCompression = false)
		{
			SupportResponseCompression = x_SupportResponseCompression;
		}

		#endregion Constructors

		#region Public Methods (3)

		/// <summary>
		/// Sets the timeout.
		/// </summary>
		/// <param name="timeout">In minutes</param>
		/// <returns>this instance</returns>
		public WebClientEx SetTimeout(int timeout)
		{
			this.Timeout = timeout;
			return this;
		}

		#endregion Public Methods

		public WebResponse Response
		{
			get
			{
				return _response;
			}
		}


		/// <summary>
		/// The cast assumes an http or https address; other schemes such as file: throw
		/// InvalidCastException.
		/// </summary>
		protected override WebRequest GetWebRequest(System.Uri address)
		{
			HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(address);
			_request = request;

			// PreAuthenticate is applied only when a cookie container exists.
			if (_cookieContainer != null)
			{
				_request.PreAuthenticate = _PreAuthenticate;

				request.CookieContainer = _cookieContainer;
			}

			if (_userAgent != null)
				request.UserAgent = _userAgent;

			// Timeout is in minutes, and 0 keeps the request default, e.g. 2 gives 120000 ms.
			if (_timeout != 0)
			{
				request.Timeout = _timeout * 60 * 1000;
			}

			// AutomaticDecompression is not set, so a compressed body is returned as the server
			// sent it.
			if (_SupportResponseCompression == true)
			{
				request.Headers.Add("Accept-Encoding", "gzip, deflate");
			}

			return request;
		}

		/// <summary>
		/// Aborts the request after the headers are read so the body is not downloaded. This relies
		/// on the Uri overload having set _request and _response first.
		/// </summary>
		public Hashtable DownloadHeader(string x_Url)
		{
			Hashtable ret = this.DownloadHeader(new System.Uri(x_Url));
			_request.Abort();
			_response.Close();
			return (ret);
		}

		/// <summary>
		/// The response is closed once its headers are read, so the Response property then holds a
		/// closed response.
		/// </summary>
		public Hashtable DownloadHeader(System.Uri x_Uri)
		{
			this._response = this.GetWebRequest(x_Uri).GetResponse();
			var ret = this.GetResponseHeader(this._response);
			this._response.Close();
			return ret;
		}

		/// <summary>
		/// Gets the header.
		/// </summary>
		/// <param name="x_Response">The response.</param>
		/// <returns>response header</returns>
		private Hashtable GetResponseHeader(WebResponse x_Response)
		{
			// Names and values are lower-cased, so lookups must use lower case. A repeated header
			// arrives as one comma-joined value.
			Hashtable headers = new Hashtable();

			foreach (string header in x_Response.Headers.AllKeys)
			{
				headers[header.ToLower()] = x_Response.Headers[header].ToLower();
			}

			return headers;
		}

		/// <summary>
		/// Gets the cookie container.
		/// </summary>
		/// <value>The cookie container.</value>
		public CookieContainer CookieContainer
		{
			get
			{
				return _cookieContainer;
			}
			set
			{
				_cookieContainer = value;
			}
		}

		/// <summary>
		/// Sets how the server certificate validation check is applied
		/// </summary>
		/// <param name="validate">True to clear the validation callback, false to install a callback that accepts only certificates without policy errors</param>
		/// <returns>this instance</returns>
		public WebClientEx ServerCertValidation(bool validate)
		{
			// Process-wide: this changes certificate checks for every request in the application
			// domain, not only for this client.
			if (validate)
				System.Net.ServicePointManager.ServerCertificateValidationCallback = null;
			else
				System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };

			return this;
		}


		/// <summary>
		/// Gets or sets the timeout in minutes.
		/// </summary>
		/// <value>The timeout.</value>
		public int Timeout
		{
			get
			{
				return _timeout;
			}
			set
			{
				_timeout = value;
			}
		}
		/// <summary>
		/// Gets or sets the user agent.
		/// </summary>
		/// <value>The user agent.</value>
		public string UserAgent
		{
			get
			{
				return _userAgent;
			}
			set
			{
				_userAgent = value;
			}
		}
		/// <summary>
		/// Gets or sets support response compression
		/// </summary>
		/// <value>The bool.</value>
		public bool SupportResponseCompression { get => _SupportResponseCompression; set => _SupportResponseCompression = value; }
		public bool PreAuthenticate { get => _PreAuthenticate; set => _PreAuthenticate = value; }
	}
}
