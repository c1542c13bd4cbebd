/*
 * Wraps a WebRequest so its traffic goes to the debug log, with configured substrings masked and
 * chosen headers left out. GetHttpResponse sends the url-encoded form fields gathered by the Write
 * methods and reads the whole body into WebResponseDataAsStr, logging both sides. BeginGetResponse
 * and EndGetResponse log around the asynchronous call instead. They swap the request and response
 * streams for memory streams through non-public members, so the bodies can be read for the log and
 * still be used. GetHttpResponse and EndGetResponse log any exception and rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.IO;
using System.Net;
using System.Linq;
using Utils.Sys;

using StringBuilder = System.Text.StringBuilder;
using Stream = System.IO.Stream;

namespace ElviZa.Connectors.Misc
{
	public class WebRequestLoggableWrapper
	{
		private bool _LogIntoFile = false;
		private string _LogFile = null;
		/// <summary>
		/// Each string is replaced by a fixed mask throughout the assembled log entry, so URI,
		/// headers and body are all covered.
		/// </summary>
		private List<string> _MaskOutInLogs = null;
		/// <summary>
		/// Compared against the lower-cased header name, so entries must be lower case to take
		/// effect.
		/// </summary>
		private List<string> _SkipHeadersInLogging = null;
		private readonly WebRequest _Request;
		private Stream _Stream_Request = null;
		private Stream _Stream_Response = null;

		public bool LogIntoFile
		{
			get { return true; }
			set
			{
			}
		}

		public string LogFile
		{
			get { return _LogFile; }
			set
			{
			}
		}

		public List<string> MaskOutInLogs
		{
			get { return _MaskOutInLogs; }
			set { _MaskOutInLogs = value; }
		}

		public List<string> SkipHeadersInLogging
		{
			get { return _SkipHeadersInLogging; }
			set { _SkipHeadersInLogging = value; }
		}

		public WebRequest Request
		{
			get { return _Request; }
		}

		public Stream ResponseStream
		{
			get { return _Stream_Response; }
			set { _Stream_Response = value; }
		}

		public Stream RequestStream
		{
			get { return _Stream_Request; }
			set
			{
				_Stream_Request = value;
			}
		}

		public WebRequestLoggableWrapper(WebRequest rq)
		{
			_Request = rq;
		}

		private readonly List<string> _FormFields = new List<string>();
		/// <summary>
		/// Set by WebLogRequestOnly so GetHttpResponse doesn't log the request a second time;
		/// nothing resets it.
		/// </summary>
		private bool _RequestLogged = false;

		public static WebRequestLoggableWrapper Create(string x_Url)
		{
			return new WebRequestLoggableWrapper(WebRequest.Create(x_Url));
		}

		public string ContentType
		{
			get { return Request.ContentType; }
			set { Request.ContentType = value; }
		}

		public string Method
		{
			get { return Request.Method; }
			set { Request.Method = value; }
		}

		public WebHeaderCollection Headers
		{
			get { return Request.Headers; }
		}

		/// <summary>
		/// Response body of GetHttpResponse.
		/// </summary>
		public string WebResponseDataAsStr { get; private set; }

		/// <summary>
		/// Logs verb, URI and headers with x_Body in place of the real body (which may hold secrets);
		/// GetHttpResponse then logs no request of its own.
		/// </summary>
		public void WebLogRequestOnly(string x_Body)
		{
			var log = new StringBuilder();
			log.AppendLine(@"WebRequest >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
			log.AppendLine($@"Verb = {Request.Method}");
			log.AppendLine($@"URI = {Request.RequestUri}");
			LogToStringBuilder(Request.Headers, log);
			log.AppendLine(x_Body);
			log.AppendLine(@"<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<< WebRequest");
			if (MaskOutInLogs != null && MaskOutInLogs.Count > 0)
				MaskOutInLogs.ForEach(s => log.Replace(s, "######"));
			Debug.Spam(log.ToString());
			_RequestLogged = true;
		}

		/// <summary>
		/// Each Write method appends an already-escaped name=value pair. GetHttpResponse joins them
		/// with &amp; in call order, e.g. grant_type=refresh_token&amp;refresh_token=abc; null
		/// values become empty.
		/// </summary>
		public void WriteGrantType(string x_GrantType)
		{
			_FormFields.Add("grant_type=" + Uri.EscapeDataString(x_GrantType ?? ""));
		}

		public void WriteRefreshtoken(string x_RefreshToken)
		{
			_FormFields.Add("refresh_token=" + Uri.EscapeDataString(x_RefreshToken ?? ""));
		}

		public void WriteAuthorizationCode(string x_Code, string x_RedirectUri)
		{
			_FormFields.Add("code=" + Uri.EscapeDataString(x_Code ?? ""));
			_FormFields.Add("redirect_uri=" + Uri.EscapeDataString(x_RedirectUri ?? ""));
		}

		/// <summary>
		/// Headers of the request by name (a header given more than once keeps its last value).
		/// </summary>
		public Dictionary<string, string> RequestParamsAsDictionary()
		{
			var result = new Dictionary<string, string>();
			foreach (string key in Request.Headers.AllKeys)
				result[key] = Request.Headers[key];
			return result;
		}

		/// <summary>
		/// Sends the form fields written so far as the body, reads the whole response into
		/// WebResponseDataAsStr and logs it. An error status throws WebException.
		/// </summary>
		public void GetHttpResponse()
		{
			// Without a prior WebLogRequestOnly call the real form text is logged, so only
			// MaskOutInLogs keeps tokens out of the log here.
			if (!_RequestLogged)
				WebLogRequestOnly(string.Join("&", _FormFields));
			// No body is written when no field was added; ContentType isn't set here, so the
			// caller sets it before this call.
			if (_FormFields.Count > 0)
			{
				var data = Encoding.UTF8.GetBytes(string.Join("&", _FormFields));
				using (var rqs = Request.GetRequestStream())
					rqs.Write(data, 0, data.Length);
			}
			try
			{
				// An error status surfaces as WebException from GetResponse; the catch logs and
				// rethrows without reading the error body.
				using (var response = Request.GetResponse())
				using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
				{
					WebResponseDataAsStr = reader.ReadToEnd();
					var log = new StringBuilder();
					log.AppendLine("WebResponse >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
					LogToStringBuilder(response.Headers, log);
					log.AppendLine(WebResponseDataAsStr);
					log.AppendLine(@"<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<< WebResponse");
					if (MaskOutInLogs != null && MaskOutInLogs.Count > 0)
						MaskOutInLogs.ForEach(s => log.Replace(s, "######"));
					Debug.Spam(log.ToString());
				}
			}
			catch (Exception x)
			{
				LogException(x);
				throw;
			}
		}

		public IAsyncResult BeginGetResponse()
		{
			// The request is logged, and its stream swapped for RequestStream, before the
			// asynchronous send starts.
			LogRequest();

			var rqs = Request.BeginGetResponse(null, null);

			return rqs;
		}

		public void AddBody(byte[] data)
		{
			// RequestStream is null until LogRequest installs one or a caller assigns it; until
			// then the data is dropped.
			if (RequestStream == null)
				return;

			RequestStream.Write(data, 0, data.Length);
		}

		public WebResponse EndGetResponse(IAsyncResult asyncResult)
		{
			WebResponse response = null;
			try
			{
				response = Request.EndGetResponse(asyncResult);

				// LogResponse buffers the body, so the stream the caller reads from the returned
				// response is the in-memory copy.
				LogResponse(response);
			}
			catch(WebException webEx)
			{
				LogException(webEx);
				throw;
			}
			catch (Exception x)
			{
				LogException(x);
				throw;
			}

			return response;
		}

		private void LogRequest()
		{
			var log = new StringBuilder();

			log.AppendLine(@"WebRequest >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");

			log.AppendLine($@"Verb = {Request.Method}");
			log.AppendLine($@"URI = {Request.RequestUri}");

			LogToStringBuilder(Request.Headers, log);

			RequestStream = new MemoryStream();
			RequestStream.Position = 0;

			// GET requests skip GetRequestStream, which rejects a body for that verb.
			if (Request.Method.ToLower().Trim() != "get")
			{
				var originalRequestStream = Request.GetRequestStream();
				// Only a readable original stream is copied; otherwise RequestStream starts empty.
				if (originalRequestStream.CanRead)
					originalRequestStream.CopyTo(RequestStream);
			}

			// Invokes the non-public SetHttpRequestStream by reflection so the request uses
			// RequestStream. If the runtime's request type lacks that member, InvokeMember throws
			// MissingMethodException.
			Request.GetType().InvokeMember("SetHttpRequestStream", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.NonPublic, null, Request, new[] { RequestStream });

			var reqContent = ReadStream(RequestStream);

			// A body reading exactly "Closed." is left out of the log, as is any body on GET.
			if (Request.Method.ToLower().Trim() != @"get" && reqContent != @"Closed.")
				log.AppendLine(reqContent);

			ResetStream(RequestStream);

			log.AppendLine(@"<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<< WebRequest");

			if (MaskOutInLogs != null && MaskOutInLogs.Count > 0)
				MaskOutInLogs.ForEach(s => log.Replace(s, "######"));

			Debug.Spam(log.ToString());
		}

		private void LogResponse(WebResponse response)
		{
			if (response == null)
				return;

			var log = new StringBuilder();

			log.AppendLine("WebResponse >>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");

			LogToStringBuilder(response.Headers, log);

			ResponseStream = new MemoryStream();

			// The network stream is copied in full and disposed; from here the body exists only in
			// ResponseStream.
			using (var networkStream = response.GetResponseStream())
				networkStream.CopyTo(ResponseStream);

			var rscContent = ReadStream(ResponseStream);

			log.AppendLine(rscContent);

			// Rewound so reads from the swapped-in stream start at the first byte.
			ResetStream(ResponseStream);

			// Reflection on the non-public SetResponseStream makes response.GetResponseStream()
			// return the buffered copy.
			response.GetType().InvokeMember("SetResponseStream", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.NonPublic, null, response, new[] { ResponseStream });

			log.AppendLine(@"<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<< WebResponse");

			if(MaskOutInLogs != null && MaskOutInLogs.Count > 0)
				MaskOutInLogs.ForEach(s => log.Replace(s, "######"));

			Debug.Spam(log.ToString());
		}

		private void LogToStringBuilder(System.Net.WebHeaderCollection headers, StringBuilder log, bool logContent = true)
		{
			if (headers == null)
				return;

			for (int i = 0; i < headers.Count; i++)
			{
				string headerName = headers.GetKey(i);
				
				if (_SkipHeadersInLogging != null && _SkipHeadersInLogging.Contains(headerName.ToLower()))
					continue;

				// A header with several values gets one log line per value.
				foreach (string headerValue in headers.GetValues(i))
					log.AppendLine($@"{headerName} = {headerValue}");
			}
		}

		private void LogException(Exception x_Exception)
		{
			var sb = new StringBuilder();

			sb.AppendLine($@"-- Exception Caught --");
			sb.AppendLine($@"Method : {x_Exception.TargetSite}");
			sb.AppendLine($@"Type : {x_Exception.GetType().ToString()}");
			sb.AppendLine($@"Error : {x_Exception.Message}");
			sb.AppendLine($@"Stack : {x_Exception.StackTrace}");

			Debug.Spam(sb.ToString());
		}

		private string ReadStream(Stream stream)
		{
			if (stream == null)
				return string.Empty;

			if (stream.CanSeek)
				stream.Seek(0, SeekOrigin.Begin);

			// Streams other than MemoryStream are never read; only a placeholder goes in the log.
			if ((stream is MemoryStream) == false)
				return "{Non Memory Stream}";

			var memStream = stream as MemoryStream;
			var bytes = memStream.ToArray();
			var encoding = Encoding.UTF8;
			// Only the first 4096 bytes are logged, e.g. a 10000-byte body logs bytes 0 to 4095. A
			// cut inside a multi-byte UTF-8 character decodes as a replacement character.
			var length = Math.Min(4096, bytes.Length);

			return encoding.GetString(bytes, 0, length);
		}

		private void ResetStream(Stream stream)
		{
			if (stream == null)
				return;

			if (stream.CanSeek)
				stream.Seek(0, SeekOrigin.Begin);
		}
	}
}
