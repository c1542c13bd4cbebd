namespace Utils.Web
{
	using System;
	using System.Collections.Generic;
	using System.Net;
	using System.Net.Cache;
	using System.IO;
	using System.Web;
	using System.Web.UI;
	using System.Text;
	using System.Collections.Specialized;
	using System.Security.Cryptography.X509Certificates;


	/// <summary>
	/// Sends name-value pairs to a URL as one URL-encoded string and returns the response body as
	/// text. Failures do not throw: they come back as a string starting with "ERROR:".
	/// </summary>
	public partial class HttpPostSubmitter
	{
		#region Private Fields (11)

		private bool _AllowAutoRedirect = true;
		private string _ContentType = "multipart/form-data; boundary=----------ggppooggppooggppoo";
		private NameValueCollection _CustomHeaders = null;
		private Encoding _InputEncoding = Encoding.UTF8;
		private Encoding _OutputEncoding = Encoding.GetEncoding("utf-8");
		private string _Password;
		private NameValueCollection m_values = new NameValueCollection();
		private bool _PreAuthenticate = true;
		private PostTypeEnum m_type = PostTypeEnum.Get;
		private string m_url;
		private string _Username;
		private EventHandler<BeforeWriteLogToFileEventArgs> BeforeWriteLogToFileEventHandlerDelegate = null;
		private string _LogFile = "";
		#endregion Private Fields

		public string LogFile { get { return _LogFile; } set { _LogFile = value;  } }

		/// <summary>
		/// False writes no log file entry.
		/// </summary>
		public bool Log { get; set; } = true;

		/// <summary>
		/// Host, protocol and port that replace those of the url posted to (when set).
		/// </summary>
		public string Host { get; set; }
		public HttpProtocol ForceProtocol { get; set; }
		public int Port { get; set; }

		/// <summary>
		/// The caller's IP address for the log; when empty it is read from the current HTTP request.
		/// </summary>
		public string ClientIpAddress { get; set; }

		
		#region Constructors (4)

		public HttpPostSubmitter()
		{
		}


		public HttpPostSubmitter(string url)
		{
			this.m_url = url;
		}

		/// <summary>
		/// This overload switches the method to POST and sets the log file. The other constructors
		/// leave logging off, because LogFile defaults to an empty string.
		/// </summary>
		public HttpPostSubmitter(string url, NameValueCollection values, string x_LogFile)
		{
			_LogFile = x_LogFile;
			m_url = url;
			m_values = values;
			m_type = PostTypeEnum.Post;
		}


		/// <summary>
		/// Copies the pairs into a new NameValueCollection, so later changes to the dictionary do
		/// not reach the post. A null dictionary throws here.
		/// </summary>
		public HttpPostSubmitter(string url, Dictionary<string, string> values)
		{
			NameValueCollection tmp = new NameValueCollection();

			foreach (KeyValuePair<string, string> t in values)
			{
				tmp.Add(t.Key, t.Value);
			}

			this.m_url = url;
			this.m_values = tmp;
			this.m_type = PostTypeEnum.Post;
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// <c>true</c> if the request should automatically follow HTTP redirection headers;
		/// otherwise, <c>false</c>. The default is true.
		/// </summary>
		public bool AllowAutoRedirect
		{
			get { return _AllowAutoRedirect; }
			set { _AllowAutoRedirect = value; }
		}
		/// <summary>
		/// Gets or sets the value of the Content-type HTTP header.
		/// </summary>
		public string ContentType
		{
			get { return _ContentType; }
			set { _ContentType = value; }
		}
		public NameValueCollection CustomHeaders
		{
			get { return _CustomHeaders; }
			set { _CustomHeaders = value; }
		}
		/// <summary>
		/// Encoding of the data posted to the Url
		/// </summary>
		public Encoding InputEncoding
		{
			get { return _InputEncoding; }
			set { _InputEncoding = value; }
		}
		/// <summary>
		/// Encoding of the response
		/// </summary>
		public Encoding OutputEncoding
		{
			get { return _OutputEncoding; }
			set { _OutputEncoding = value; }
		}
		public string Password
		{
			get { return _Password; }
			set { _Password = value; }
		}

		public NameValueCollection PostItems
		{
			get { return m_values; }
			set { m_values = value; }
		}

		public bool PreAuthenticate
		{
			get { return _PreAuthenticate; }
			set { _PreAuthenticate = value; }
		}

		public PostTypeEnum Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		/// <summary>
		/// The url to post the data to
		/// </summary>
		public string Url
		{
			get { return m_url; }
			set { m_url = value; }
		}

		public string Username
		{
			get { return _Username; }
			set { _Username = value; }
		}

		#endregion Public Properties

		#region Private Methods (5)

		/// <summary>
		/// No credentials are sent without a user name. A user name with a null password still
		/// produces a credential.
		/// </summary>
		private NetworkCredential GetCredential()
		{
			if (this._Username == null)
				return null;

			NetworkCredential nw = new NetworkCredential(this._Username, this._Password);

			return (nw);
		}


		/// <summary>
		/// Submit the collection of name-value pairs to the specified Url.
		/// </summary>
		public string Post()
		{
			return this.Post(this.m_url);
		}

		/// <summary>
		/// Submit the collection of name-value pairs to the specified Url.
		/// </summary>
		/// <param name="url">The Url to post to.</param>
		public string Post(string url)
		{
			return this.Post(url, this.m_values);
		}


		/// <summary>
		/// Submit the collection of name-value pairs to the specified Url.
		/// </summary>
		/// <param name="url">The Url to post to.</param>
		/// <param name="values">The collection of name-value pairs to submit to the specified Url</param>
		public string Post(string url, NameValueCollection values)
		{
			// Every method type builds the same encoded string, but PostData writes it as a body
			// only when Type is Post.
			StringBuilder sb = new StringBuilder(); // Used to build post string
			//This line submits all input fields
			foreach (string sName in values.AllKeys) // Read all input fields
			{
				if (this.Type == PostTypeEnum.Post)
				{
					this.EncodeAndAddItem(ref sb, sName, values[sName]);
				}
				else
				{
					this.EncodeAndAddItem(ref sb, sName, values[sName]);
				}
			}

			//Attempt to submit the post string to the server and return the output.

			string ret = this.PostData(url, sb.ToString());

			return ret;
		}

		/// <summary>
		/// Posts the collection of name-value pairs (PostItems) to the url as a form: the older submitter's call,
		/// which always posts.
		/// </summary>
		public string Submit(string url)
		{
			this.Type = PostTypeEnum.Post;
			return this.Post(url);
		}

		/// <summary>
		/// The request of the last post and the stream its body went into, kept so that a caller can close the
		/// stream and abort the request when its own work around the post fails.
		/// </summary>
		public HttpWebRequest MyHttpWebRequest { get; set; }

		public Stream RequestInputStream { get; set; }

		public string PostContent(string url, string content)
		{
			byte[] myDataBuffer = this.InputEncoding.GetBytes(content);



			return null;
		}

		private string PostData(string url, string postData)
		{
			HttpWebResponse webResponse = null;
			HttpWebRequest webRequest = null;
			Stream postDataStream = null;
			StreamReader responseReader = null;
			string responseData = null;

			string sLog = "";

			try
			{
				webRequest = (HttpWebRequest)WebRequest.Create(this.ApplyHostProtocolPort(url));
				this.MyHttpWebRequest = webRequest;

				if (this._PreAuthenticate == true)
				{
					AddPreAuthenticateHeader(webRequest);
				}

				webRequest.Credentials = this.GetCredential();

				// 1000 * 60 * 5 = 300000 ms.
				webRequest.Timeout = 1000 * 60 * 5; // set timeout for 5 minutes

				// The enum member name becomes the HTTP verb as written, e.g. Get gives "Get" and
				// PUT gives "PUT".
				webRequest.Method = this.Type.ToString();
				webRequest.AllowAutoRedirect = this._AllowAutoRedirect;
				webRequest.ContentType = this._ContentType;
				if (this._CustomHeaders != null)
				{
					foreach (string key in this._CustomHeaders.AllKeys)
					{
						webRequest.Headers.Add(key, this._CustomHeaders[key]);
					}
				}

				// Only POST gets a body. sLog stays empty for other types, so their log entry has
				// no content.
				if (this.Type == PostTypeEnum.Post)
				{
					sLog = postData;

					// turn our request string into a byte stream
					byte[] postBytes = this.InputEncoding.GetBytes(postData);

					// NoCacheNoStore keeps the response from being served from the cache or stored
					// in it.
					HttpRequestCachePolicy nc = new HttpRequestCachePolicy(HttpRequestCacheLevel.NoCacheNoStore);
					webRequest.CachePolicy = nc;

					webRequest.ContentType = this.ContentType;
					// ContentLength must be the byte count in InputEncoding, not the character
					// count, e.g. "é" is 2 bytes in UTF-8.
					webRequest.ContentLength = postBytes.Length;

					// open a stream connection and provide it with the data to be written
					postDataStream = webRequest.GetRequestStream();
					this.RequestInputStream = postDataStream;
					postDataStream.Write(postBytes, 0, postBytes.Length);
				}

				// get the response from the server and read the string
				webResponse = (HttpWebResponse)webRequest.GetResponse();
				responseReader = new StreamReader(webResponse.GetResponseStream(), this.OutputEncoding);
				responseData = responseReader.ReadToEnd();

			}
			catch (Exception ex)
			{
				// Callers must check for the "ERROR:" prefix; the exception itself is only logged.
				responseData = "ERROR:" + ex.Message;
				Utils.Sys.Logging.Log.Error(ex.Message, ex);
			}
			finally
			{
				// Logging runs in finally, so failed requests are logged too. It records the Url
				// property, which differs from the address used when Post(url) is given another
				// one.
				if (this.Log)
					this.WriteLog("HttpPostSubmitter", this.Url, sLog);

				if (webResponse != null)
				{
					webResponse.Close();
				}

				if (responseReader != null)
				{
					responseReader.Close();
				}

				if (postDataStream != null)
				{
					postDataStream.Close();
				}
			}
			return responseData;
		}

		/// <summary>
		/// Builds key=value pairs joined by "&amp;". Only the value is URL-encoded, so keys go out
		/// as given, e.g. a="1" and b="x y" give "a=1&amp;b=x+y".
		/// </summary>
		private void EncodeAndAddItem(ref StringBuilder baseRequest, string key, string dataItem)
		{
			if (baseRequest == null)
			{
				baseRequest = new StringBuilder();
			}
			if (baseRequest.Length != 0)
			{
				baseRequest.Append("&");
			}
			baseRequest.Append(key);
			baseRequest.Append("=");
			baseRequest.Append(System.Web.HttpUtility.UrlEncode(dataItem));
		}

		/// <summary>
		/// Returns at once when LogFile is empty. Otherwise it needs a current HTTP request,
		/// because HttpContext.Current is read without a null check.
		/// </summary>
		private void WriteLog(string x_Heading, string x_Url, string x_Content)
		{
			if (_LogFile == "")
				return;

			DateTime dNow = DateTime.Now;

			string sIP = this.ClientIpAddress ?? "";

			if (sIP == "" && HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != null)
			{
				sIP = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"].ToString();
			}

			// X-Forwarded-For is used only when present and not a local-network address; otherwise
			// the direct REMOTE_ADDR is logged.
			if (this.ClientIpAddress == null && ((sIP == "") || (Utils.Net.IPAdress.IsLocalNetwork(sIP))))
			{
				sIP = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
			}

			string txt = "";

			txt += "----------[" + x_Heading + "]------------------------------" + Environment.NewLine;
			txt += "[DateTime]" + Environment.NewLine;
			txt += dNow.ToString("yyyy-MM-dd-HH-mm-ss") + Environment.NewLine;

			txt += "[IP]" + Environment.NewLine;
			txt += sIP + Environment.NewLine;

			txt += "[Url]" + Environment.NewLine;
			txt += x_Url + Environment.NewLine;

			// Handlers may replace args.LogText before it is written, e.g. to mask field values.
			BeforeWriteLogToFileEventArgs args = new BeforeWriteLogToFileEventArgs(x_Content, this.m_type);
			this.OnBeforeWriteLogToFile(args);

			txt += "[Content]" + Environment.NewLine;
			txt += args.LogText + Environment.NewLine;

			txt += "------------------------------------------------------------" + Environment.NewLine;
			txt += Environment.NewLine;
			txt += Environment.NewLine;

			Utils.VirtualFileSystem.FileHelper.AppendAllText(this._LogFile, txt);
		}

		private string ApplyHostProtocolPort(string x_Url)
		{
			if (string.IsNullOrEmpty(this.Host) && this.ForceProtocol == HttpProtocol.Default && this.Port <= 0)
				return x_Url;
			UriBuilder builder = new UriBuilder(x_Url);
			if (!string.IsNullOrEmpty(this.Host))
				builder.Host = this.Host;
			if (this.ForceProtocol != HttpProtocol.Default)
			{
				builder.Scheme = this.ForceProtocol == HttpProtocol.HTTPS ? Uri.UriSchemeHttps : Uri.UriSchemeHttp;
				builder.Port = -1;
			}
			if (this.Port > 0)
				builder.Port = this.Port;
			return builder.Uri.ToString();
		}

		private void AddPreAuthenticateHeader(HttpWebRequest x_Request)
		{
			return;
		}
		#endregion Private Methods

		public event EventHandler<BeforeWriteLogToFileEventArgs> BeforeWriteLogToFile
		{
			add
			{
				// A handler is rejected with an exception when one already registered has the same
				// method name, even if it belongs to another object or class.
				if (this.BeforeWriteLogToFileEventHandlerDelegate == null)
				{
					this.BeforeWriteLogToFileEventHandlerDelegate = value;
				}
				else
				{
					foreach (EventHandler<BeforeWriteLogToFileEventArgs> s in this.BeforeWriteLogToFileEventHandlerDelegate.GetInvocationList())
					{
						if (s.Method.Name == value.Method.Name)
						{
							throw new Exception("Handler name not unique: " + s.Method.Name);
						}
					}
					this.BeforeWriteLogToFileEventHandlerDelegate += value;
				}
			}
			remove
			{
				this.BeforeWriteLogToFileEventHandlerDelegate -= value;
			}
		}

		/// <summary>
		/// Raised synchronously from Log, before the content section is appended.
		/// </summary>
		protected virtual void OnBeforeWriteLogToFile(BeforeWriteLogToFileEventArgs e)
		{
			if (this.BeforeWriteLogToFileEventHandlerDelegate != null)
			{
				this.BeforeWriteLogToFileEventHandlerDelegate(this, e);
			}
		}

		#region Nested Classes (2)

		public class BeforeWriteLogToFileEventArgs : EventArgs
		{
			#region Private Fields (1)

			private string _LogText;
			#endregion Private Fields

			#region Constructors (1)

			public BeforeWriteLogToFileEventArgs(string x_LogText, PostTypeEnum x_PostType)
			{
				this.LogText = x_LogText;
				this.PostType = x_PostType;
			}

			#endregion Constructors

			#region Public Properties

			public string LogText
			{
				get { return _LogText; }
				set { _LogText = value; }
			}

			public readonly PostTypeEnum PostType;


			#endregion Public Properties
		}

		public enum HttpProtocol
		{
			Default,
			HTTP,
			HTTPS
		}

		public enum PostTypeEnum
		{
			Get,
			Post,
			PUT,
			DELETE
		}
		#endregion Nested Classes
	}
}
