using System;
using System.IO;
using System.Net;
using jallaTia.Net.Mail;
using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail
{
 public delegate void RemoteDownloadEventHandler(object sender, RemoteDownloadEventArgs e);

 /// <summary>
 /// Defines the event arguemnts used when initating a newe data download session.
 /// </summary>
 public class RemoteDownloadEventArgs : EventArgs
 {
  private RemoteDownloadOptions m_currentOptions;
  private RemoteDownloadOptions m_callingOptions;
  private object[] m_arguments;
  private RemoteDownloadState m_state = RemoteDownloadState.NotStarted;
  private bool m_cancelCurrentOperation = false;
  private bool m_cancelAll = false;
   
  internal RemoteDownloadEventArgs()
  {
  }

  internal RemoteDownloadEventArgs(RemoteDownloadState state, RemoteDownloadOptions currentOptions, RemoteDownloadOptions callingOptions, params object[] args)
  {
   this.m_state = state;
   this.m_currentOptions = currentOptions;
   this.m_callingOptions = callingOptions;
   m_arguments = args;
  }

  /// <summary>
  /// Gets or sets the state at which the event was called.
  /// </summary>
  public RemoteDownloadState State
  {
   get {return m_state;}
   set {m_state = value;}
  }

  /// <summary>
  /// Indicates whether to cancel the current content downloading operation.
  /// </summary>
  public bool CancelCurrentOperation
  {
   get {return m_cancelCurrentOperation;}
   set {m_cancelCurrentOperation = value;}
  }

  /// <summary>
  /// Indicates whether to cancel the entire entire message or content downloading operation.
  /// </summary>
  public bool CancelAll
  {
   get {return m_cancelAll;}
   set {m_cancelAll = value;}
  }

  /// <summary>
  /// The options concerning this event, which reports relevant information
  /// on remote server response.
  /// </summary>
  public RemoteDownloadOptions CurrentOptions
  {
   get {return m_currentOptions;}
  }

  /// <summary>
  /// The default options passed by whoever set up the download operation/
  /// </summary>
  public RemoteDownloadOptions CallingOptions
  {
   get {return m_callingOptions;}
  }

  /// <summary>
  /// Gets additional arguments passed with this event.
  /// </summary>
  public object[] Arguments
  {
   get {return m_arguments;}
  }
 }

 /// <summary>
 /// Declares a set of options used when initiating a download operation.
 /// </summary>
 public class RemoteDownloadOptions
 {
  private System.Net.WebRequest m_webRequest = null;
  private System.Net.WebResponse m_webResponse = null;
  private string m_contentType = null;
  private string m_uRL = null;
  private IWebProxy m_proxy = System.Net.WebProxy.GetDefaultProxy();
  private ICredentials m_credentials = System.Net.CredentialCache.DefaultCredentials;
  private bool m_embedImages = true;
  private bool m_embedStyleSheets = true;
  private bool m_embedExternalScripts = true;
  private Uri m_responseUri = null;
  private bool m_clearScripts = false;
  private bool m_clearRemarks = false;
  private bool m_useExistingWebRequest = false;
  private string m_charset = null;
  private bool m_overrideCharset = true;
  private string m_contentID = null;
  private string m_name = null;
  private ExtResourceEmbeddingMode m_resourceEmbeddingMode = ExtResourceEmbeddingMode.UseContentIDAndLocation;
  private bool m_allowAutoRedirect = true;
  private string m_referrer = null;
  
  private int m_timeout = -1;
  private string m_userAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) http://www.product-site.example 3.2";
  private System.IO.TextWriter m_logger = null;
  private MailPart m_boundMailpart = null;
  private Attachment m_generatedAttachment = null; // attachment created from the response.
  private RemoteDownloadOptions[] m_externalResources = null; // a set of outside resources to be downloaded from the final document.
  internal RemoteDownloadOptions m_parentOptions = null;
  internal bool m_errorsOccured = false;
  internal string m_content = null;
  internal bool m_useParentsHandler = false;

  public event RemoteDownloadEventHandler OnState;

  public RemoteDownloadOptions()
  {
  }

  /// <summary>
  /// Creates RemoteDownloadOptions based on prepared web request.
  /// </summary>
  public RemoteDownloadOptions(WebRequest request)
  {
   m_webRequest = request;
   m_useExistingWebRequest = true;
   m_uRL = m_webRequest.RequestUri.ToString();
  }

  public RemoteDownloadOptions(string url)
  {
   m_uRL = url;
  }

  public RemoteDownloadOptions(string url, bool embedOutsideContent)
  {
   m_uRL = url;
   m_embedImages = embedOutsideContent;
   m_embedExternalScripts = embedOutsideContent;
   m_embedStyleSheets = embedOutsideContent;
  }
  
  /// <summary>
  /// Gets or sets the WebRequest object used for retrieving the content.
  /// </summary>
  public WebRequest WebRequest
  {
   get {return m_webRequest;}
   set {m_webRequest = value; m_useExistingWebRequest = true;}
  }

  /// <summary>
  /// Gets or sets the set of response received from the web request. Read-only.
  /// </summary>
  public WebResponse WebResponse
  {
   get {return m_webResponse;} 
  }

  public IWebProxy Proxy
  {
   get {return m_proxy;}
   set {m_proxy = value;}
  }

  public ICredentials Credentials
  {
   get {return m_credentials;}
   set {m_credentials = value;}
  }

  public string ContentType
  {
   get {return m_contentType;}
   set {m_contentType = value;}
  }

  /// <summary>
  /// Indicates whether to embed outside images and other resources into content.
  /// </summary>
  public bool EmbedImages
  {
   get {return m_embedImages;}
   set {m_embedImages = value;}
  }

  public bool EmbedStyleSheets
  {
   get {return m_embedStyleSheets;}
   set {m_embedStyleSheets = value;}
  }

  public bool EmbedExternalScripts
  {
   get {return m_embedExternalScripts;}
   set {m_embedExternalScripts = value;}
  }

  public string URL
  {
   get {return m_uRL;}
   set {m_uRL = value;}
  }

  public System.Uri ResponseUri
  {
   get {return m_responseUri;}
   set {m_responseUri = value;}
  }

  public RemoteDownloadOptions[] ExternalResources
  {
   get {return m_externalResources;}
   set {m_externalResources = value;}
  }

  /// <summary>
  /// Clear scripts to prevent scripting attacks.
  /// </summary>
  public bool ClearScripts
  {
   get {return m_clearScripts;}
   set {m_clearScripts = value;}
  }

  public bool ClearRemarks
  {
   get {return m_clearRemarks;}
   set {m_clearRemarks = value;}
  }

  public string Charset
  {
   get {return m_charset;}
   set {m_charset = value;}
  }

  public bool OverrideCharset
  {
   get {return m_overrideCharset;}
   set {m_overrideCharset = value;}
  }

  public ExtResourceEmbeddingMode ResourceEmbeddingMode
  {
   get {return m_resourceEmbeddingMode;}
   set {m_resourceEmbeddingMode = value;}
  }

  public string ContentID
  {
   get {return m_contentID;}
   set {m_contentID = value;}
  }

  public string Name
  {
   get {return m_name;}
   set {m_name = value;}
  }

  public bool AllowAutoRedirect
  {
   get {return m_allowAutoRedirect;}
   set {m_allowAutoRedirect = value;}
  }

  public string Referrer
  {
   get {return m_referrer;}
   set {m_referrer = value;}
  }

  public int Timeout
  {
   get {return m_timeout;}
   set {m_timeout = value;}
  }

  public string UserAgent
  {
   get {return m_userAgent;}
   set {m_userAgent = value;}
  }

  public bool ErrorsOccured
  {
   get {return m_errorsOccured;}
   set {m_errorsOccured = value;}
  }

  public MailPart BoundMailpart
  {
   get {return m_boundMailpart;}
   set {m_boundMailpart = value;}
  }

  public Attachment GeneratedAttachment
  {
   get {return m_generatedAttachment;}
   set {m_generatedAttachment = value;}
  }

  /// <summary>
  /// Gets the complete parsed content.
  /// </summary>
  public string Content
  {
   get {return m_content;}
   set {m_content = value;}
  }

  /// <summary>
  /// Called internally to create a web request object.
  /// </summary>
  internal void CreateRequest()
  {
   try
   {
    m_errorsOccured = false;

    if (m_webRequest == null || m_useExistingWebRequest == false)
    {
     m_webRequest = WebRequest.Create(m_uRL);

     if (m_webRequest is HttpWebRequest)
     {
      HttpWebRequest htmlRequest = (HttpWebRequest)m_webRequest;
      htmlRequest.AllowAutoRedirect = m_allowAutoRedirect;
      htmlRequest.Referer = m_referrer;
      htmlRequest.UserAgent = m_userAgent;
     }

     m_webRequest.Timeout = m_timeout;

     if (m_credentials != null)
     {
      m_webRequest.Credentials = m_credentials;
     }

     if (m_proxy != null)
     {
      m_webRequest.Proxy = m_proxy;
     }
    }

    m_webResponse = m_webRequest.GetResponse();
    m_responseUri = m_webResponse.ResponseUri;
   }
   catch (Exception exc)
   {
    m_webResponse = null;
    m_responseUri = null;
    m_errorsOccured = true;
    WriteLineToLog("ERROR: Unable to create web request! {0}", exc.Message);
    throw exc;
   }
  }
  
  /// <summary>
  /// Called internally to create a new text writer for logging errors.
  /// </summary>
  internal void CreateLogger()
  {
   m_logger = new System.IO.StringWriter();
  }

  /// <summary>
  /// Called for logging error messages. Remote data retrial operations log all their messsage internally 
  /// and are NEVER printed out to console or written to disk/db.
  /// </summary>
  /// <param name="value">Text representing the error.</param>
  internal void WriteToLog(string value)
  {
   if (m_logger == null)
   {
    CreateLogger();
   }
   
   m_logger.Write(value);
  }

  /// <summary>
  /// Called for logging error messages. Remote data retrial operations log all their messsage internally 
  /// and are NEVER printed out to console or written to disk/db.
  /// </summary>
  /// <param name="value">Text representing the error.</param>
  internal void WriteToLog(string format, params object[] args)
  {
   if (m_logger == null)
   {
    CreateLogger();
   }
   
   m_logger.Write(format, args);
  }

  /// <summary>
  /// Called for logging error messages. Remote data retrial operations log all their messsage internally 
  /// and are NEVER printed out to console or written to disk/db.
  /// </summary>
  /// <param name="value">Text representing the error.</param>
  internal void WriteLineToLog(string value)
  {
   if (m_logger == null)
   {
    CreateLogger();
   }
   
   m_logger.WriteLine(value);
  }

  /// <summary>
  /// Called for logging error messages. Remote data retrial operations log all their messsage internally 
  /// and are NEVER printed out to console or written to disk/db.
  /// </summary>
  /// <param name="value">Text representing the error.</param>
  internal void WriteLineToLog(string format, params object[] args)
  {
   if (m_logger == null)
   {
    CreateLogger();
   }
   
   m_logger.WriteLine(format, args);
  }

  /// <summary>
  /// Returns resulting log.
  /// </summary>
  /// <returns></returns>
  public string GetLog()
  {
   return (m_logger != null) ? ((System.IO.StringWriter)m_logger).GetStringBuilder().ToString() : string.Empty;
  }

  /// <summary>
  /// Clears the current log.
  /// </summary>
  public void ClearLog()
  {
   CreateLogger();
  }

  /// <summary>
  /// Called internally or when an represented page is downloaded.
  /// </summary>
  /// <param name="state"></param>
  /// <param name="args"></param>
  /// <returns></returns>
  protected internal virtual RemoteDownloadEventArgs DoOnState(RemoteDownloadState state, params object[] args)
  {
   if (m_useParentsHandler == false)
   {
    lock (this)
    {
     if (OnState != null)
     {
      RemoteDownloadEventArgs element = new RemoteDownloadEventArgs(state, this, m_parentOptions, args);

      try
      {
       OnState(this, element);
      }
      catch (Exception exc)
      {
       WriteLineToLog("Error: {0}", exc);
      }

      return (RemoteDownloadEventArgs)element;
     }
    }
   }
   else if (m_parentOptions != null)
   {
    return m_parentOptions.DoOnState(this, m_parentOptions, state, args);
   }
   
   return null;
  }

  /// <summary>
  /// Called internally or when an represented page is downloaded.
  /// </summary>
  /// <param name="state"></param>
  /// <param name="args"></param>
  /// <returns></returns>
  protected internal virtual RemoteDownloadEventArgs DoOnState(RemoteDownloadOptions sender, RemoteDownloadOptions parentOptions, RemoteDownloadState state, params object[] args)
  {
   lock (this)
   {
    if (OnState != null)
    {
     RemoteDownloadEventArgs element = new RemoteDownloadEventArgs(state, sender, parentOptions, args);

     try
     {
      OnState(this, element);
     }
     catch (Exception exc)
     {
      WriteLineToLog("Error: {0}", exc);
     }

     return (RemoteDownloadEventArgs)element;
    }
   }

   return null;
  }
 }
}
