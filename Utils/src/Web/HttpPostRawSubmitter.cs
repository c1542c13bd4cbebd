/*
 * Holds one raw HTTP request as settable instance state: URL, body text with its encoding and
 * content type, verb, username and password, accept and user-agent values, extra headers and a log
 * file path. The constructor covers a common subset with defaults, and any property can be changed
 * afterwards, before either Post overload is called. Both overloads return a string. The second
 * takes a NameValueCollection by ref, so it can replace the caller's variable with a different
 * collection. GetCredential is an instance helper returning a NetworkCredential, while Log is
 * static and gets everything it uses through its arguments.
 */
using System.Net;
using System.Collections.Specialized;
using System.Text;

namespace Utils.Web
{
   public partial class HttpPostRawSubmitter
   {
      /// <summary>
      /// Five verbs a request can be set to; Post is the constructor's default.
      /// </summary>
      public enum HttpRequestMethod
      {
         Get,
         Post,
         Put,
         Delete,
         Patch
      }

	  public string Url
      {
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { }
      }

	  public string LogFile { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
      public string PostData { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
      public string ContentType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
      /// <summary>
      /// The encoding is a separate Encoding object from ContentType, so the charset named in a
      /// content type and this Encoding are set independently and can disagree.
      /// </summary>
      public Encoding DataEncoding { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

	  public string Username
      {
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { }
      }

      public string Password
      {
		  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		  get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { }
      }

	  public HttpRequestMethod RequestMethod { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return default(HttpRequestMethod); } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
      /// <summary>
      /// NameValueCollection can hold several values under one name, so a header name can carry
      /// more than one value.
      /// </summary>
      public NameValueCollection CustomHeaders { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
      public string Accept { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
      public string UserAgent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get { return null; } [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

	  /// <summary>
	  /// Every parameter has a default (strings default to "", the verb to Post, headers to null),
	  /// so new HttpPostRawSubmitter() compiles and properties can be filled in later.
	  /// </summary>
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public HttpPostRawSubmitter(string x_Url = "", string x_PostData = "", HttpRequestMethod x_RequestMethod = HttpRequestMethod.Post, string x_LogFile = "", NameValueCollection x_CustomHeaders = null, string x_Accept = "")
      {}

	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public string Post()
      {
         return null;
      }

	  /// <summary>
	  /// Because the collection is passed by ref, the caller must pass an assignable variable, and
	  /// that variable may hold a different collection when the call returns.
	  /// </summary>
	  [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public string Post(ref NameValueCollection x_ResponseHeaderCollection)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private NetworkCredential GetCredential()
      {
         return null;
      }

      /// <summary>
      /// Static, with the log path, heading, verb, URL and content all passed in, so it reads no
      /// instance state and can be called with any values.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static void Log(string x_LogFile, string x_Heading, HttpRequestMethod x_RequestMethod, string x_Url, string x_Content)
      {}

   }
}
