using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RestSharp;
using RestSharp.Serialization.Json;
using System.IO;
using Newtonsoft.Json;

namespace ElviZa.Connectors.Misc
{
   /// <summary>
   /// Use to throw client/server error related to REST calls.
   /// </summary>
   public class RestException : System.Exception
   {
      /// <summary>
      /// The HTTP status of the failed call, so callers can tell client errors from server errors
      /// without parsing the message.
      /// </summary>
      public readonly System.Net.HttpStatusCode StatusCode;
      public RestException( System.Net.HttpStatusCode x_StatusCode,
			  string x_Message,
			  System.Exception x_InnerException )
	 : base( x_Message, x_InnerException )
      {
	 StatusCode = x_StatusCode;
      }
   }

   /// <summary>
   /// The format a REST service answers in.
   /// </summary>
   public enum FormatType
   {
      Json,
      Xml
   }

   /// <summary>
   /// A RestClient implementation for REST client I/O logging.
   /// 
   /// The log will contain 3 parts:
   /// 
   /// 1. The request
   /// 
   /// 2. The response
   /// 
   /// 3. An exception
   /// </summary>
   public class RestClientEx : RestClient
   {
      #region Logging

      /// <summary>
      /// If set to true it is possible to turn on the logging.
      /// </summary>
      public bool LogIntoFile
      {
         get { return _LogIntoFile; }
	 set
	 {
	    _LogIntoFile = value;
	    // Turning logging on with no file name set falls back to "restclient.log" in the working
	    // directory, so the append calls always get a path.
	    if ( _LogIntoFile )
	    {
	       if ( String.IsNullOrEmpty( LogFile ) )
	       {
		  LogFile = "restclient.log";
	       }
	    }
	 }
      }
      /// <summary>
      /// Logging is on by default even without a file name; the getter does not fill in the default
      /// name, so LogFile stays null until one of the setters runs.
      /// </summary>
      private bool _LogIntoFile = true;
      /// <summary>
      /// The log file name. If omitted it will be
      /// logged into 'restclient.log'. 
      /// </summary>
      public string LogFile
      {
         get { return _LogFile; }
	 set
	 {
	    _LogFile = value;
	    // Setting a non-empty file name turns logging on again, even if it was switched off
	    // before; these two setters call each other, and the empty-name check stops the loop.
	    if ( !String.IsNullOrEmpty( _LogFile ) )
	    {
	       LogIntoFile = true;
	    }
	 }
      }
      private string _LogFile;
      /// <summary>
      /// JSON and XML body will be logged by default. If some value in the body contains 
      /// an information which is sensitive (i.e. password) then it can be hidden from
      /// the log by adding the value into this list.
      /// 
      /// If the masking can not be confirmed, the whole body will not be logged
      /// (because of security concerns). 
      /// </summary>
      public List<string> MaskOutInLogs
      {
         get { return _MaskOutInLogs; }
         set { _MaskOutInLogs = value; }
      }
      private List<string> _MaskOutInLogs;

      /// <summary>
      /// The headers are always logged by detailed logging. However, some headers might contain
      /// secured information. With this property a list of headers can be set to skip.
      /// By default none.
      /// </summary>
      public List<string> SkipHeadersInLogging
      {
         get { return _SkipHeadersInLogging; }
         set { _SkipHeadersInLogging = value; }
      }
      private List<string> _SkipHeadersInLogging;
      #endregion


      #region Constructors

      public RestClientEx()
      {
      }

      /// <summary>
      /// A client for url; with null the base URL is left for the caller to set.
      /// </summary>
      public RestClientEx( string url )
      {
         if ( url != null )
         {
            BaseUrl = new Uri( url );
         }
      }

      public RestClientEx( string url, string x_LogFile )
         : base( url )
      {
         // A null file name leaves the logging state as it is, while an empty string is passed on
         // and does not turn logging on.
         if ( x_LogFile != null )
         {
            LogFile = x_LogFile;
         }
      }

      /// <summary>
      /// A client for one REST service: requests ask for the given format, the log goes to
      /// x_LogFile when x_Log is set, and every non-empty property of x_DefaultParameters is sent
      /// as a query parameter with each request. x_Environment names the service stage ("prd").
      /// </summary>
      public RestClientEx( string url, FormatType x_Format, bool x_Log, string x_LogFile, bool x_TrustAllCertificates, string x_Environment, object x_DefaultParameters )
         : base( url )
      {
         LogFile = x_LogFile;
         LogIntoFile = x_Log;
         Environment = x_Environment;
         this.AddDefaultHeader( "Accept", x_Format == FormatType.Xml ? "application/xml" : "application/json" );
         if ( x_TrustAllCertificates )
         {
            RemoteCertificateValidationCallback = ( sender, certificate, chain, errors ) => true;
         }
         if ( x_DefaultParameters != null )
         {
            foreach ( var prop in x_DefaultParameters.GetType().GetProperties() )
            {
               var value = prop.GetValue( x_DefaultParameters, null );
               if ( value != null && value.ToString().Length > 0 )
               {
                  this.AddDefaultParameter( prop.Name, value, ParameterType.QueryString );
               }
            }
         }
      }

      /// <summary>
      /// The service stage the client talks to ("prd" for production).
      /// </summary>
      public string Environment { get; private set; }

      public RestClientEx( Uri url, string x_LogFile )
         : base( url )
      {
         if ( x_LogFile != null )
         {
            LogFile = x_LogFile;
         }
      }

      #endregion



      public override IRestResponse Execute( IRestRequest x_Request )
      {
         try
         {
            // The request is logged before it is sent, so it shows up in the log even if the call
            // throws.
            if ( LogIntoFile )
            {
               LogRequest( x_Request );
            }

            IRestResponse response = base.Execute( x_Request );

            if ( LogIntoFile )
            {
               LogResponse( response );
            }

            return response;
         }
         catch ( Exception x_Ex )
         {
            // Exceptions are logged whatever LogIntoFile says and then rethrown unchanged, so
            // callers still see the original failure.
            LogException( x_Ex );
            throw;
         }
      }




      /// <summary>
      /// Appends one line to the log file when logging is on.
      /// </summary>
      public void LogLine( string x_Line )
      {
         if ( !LogIntoFile )
            return;
         try
         {
            File.AppendAllText( LogFile, x_Line + System.Environment.NewLine );
         }
         catch ( IOException )
         {
         }
      }

      #region Private

      private void LogRequest( IRestRequest x_Request )
      {
         var fullPath = BuildUri( x_Request );

         // Logging must never break the REST call: a failure here is written to the log if
         // possible, and otherwise dropped.
         try
         {
            string dir = Path.GetDirectoryName( LogFile );
            // A bare file name has no directory part, so the directory is created only when the
            // path names one.
            if ( !String.IsNullOrEmpty( dir ) && !Directory.Exists( dir ) )
            {
               Directory.CreateDirectory( dir );
            }
            var sb = new StringBuilder();
            string url = fullPath.ToString();
            sb.AppendLine( $"RestRequest started. URL={url}---------------------" );
            LogToStringBuilder( x_Request.Parameters, sb );
            sb.AppendLine( "End of RestRequest. -----------------------------------------------" );
            sb.AppendLine();
            sb.AppendLine();
            File.AppendAllText( LogFile, sb.ToString() );
         }
         catch ( Exception x_Ex )
         {
            try
            {
               var sb = new StringBuilder();
               sb.AppendLine( "Error on REST logging:" );
               sb.AppendLine( ExMan.ToString( x_Ex ) );
               sb.AppendLine();
               File.AppendAllText( LogFile, sb.ToString() );
            }
            catch
            {
            }
         }
      }

      private void LogResponse( IRestResponse x_Response )
      {
         try
         {
            string dir = Path.GetDirectoryName( LogFile );
            if ( !String.IsNullOrEmpty( dir ) && !Directory.Exists( dir ) )
            {
               Directory.CreateDirectory( dir );
            }
            var sb = new StringBuilder();
            sb.AppendLine( "RestResponse started. ---------" );
            sb.AppendLine( $"Duration={x_Response.ResponseUri.ToString()}" );
            sb.AppendLine( "--- headers ---------" );
            LogToStringBuilder( x_Response.Headers, sb, logContent: false );
            sb.AppendLine( "--- content ---------" );
            sb.AppendLine( x_Response.Content );
            sb.AppendLine( $"End of RestResponse. status={x_Response.StatusCode}, duration={x_Response.ResponseUri.ToString()} -----------------------------------------------" );
            sb.AppendLine();
            sb.AppendLine();
            File.AppendAllText( LogFile, sb.ToString() );
         }
         catch ( Exception x_Ex )
         {
            try
            {
               var sb = new StringBuilder();
               sb.AppendLine( "Error on REST logging:" );
               sb.AppendLine( ExMan.ToString( x_Ex ) );
               sb.AppendLine();
               File.AppendAllText( LogFile, sb.ToString() );
            }
            catch
            {
            }
         }
      }

      private void LogToStringBuilder( IList<Parameter> parameter, StringBuilder log, bool logContent = true )
      {
         bool hasMask = MaskOutInLogs != null && MaskOutInLogs.Count > 0;
         int maskLength = 0;
         var sParameters = new List<string>();
         // With logContent false, parameters named "body" are left out, whatever their case;
         // responses pass false and log their content separately.
         foreach ( var p in parameter.Where( p => logContent || ( p.Name.ToLower() != "body" ) ) )
         {
            if ( p.Type == ParameterType.HttpHeader )
            {
               bool skip = false;
               if ( _SkipHeadersInLogging != null && _SkipHeadersInLogging.Count > 0 )
               {
                  // A header is masked when its name contains any skip entry, ignoring case, so
                  // "Authorization" also hides "authorization".
                  skip = _SkipHeadersInLogging.Any( x => p.Name.ContainsAsciiIgnoreCase( x ) );
               }
               if ( skip )
               {
                  sParameters.Add( $"(header) {p.Name}=*******" );
               }
               else
               {
                  sParameters.Add( $"(header) {p.Name}={p.Value}" );
               }
            }
            else if ( p.Type == ParameterType.UrlSegment )
            {
               sParameters.Add( $"(UrlSegment) {p.Name}={p.Value}" );
            }
            else if ( p.Type == ParameterType.GetOrPost )
            {
               sParameters.Add( $"{p.Name}={p.Value}" );
            }
            else if ( p.Type == ParameterType.QueryString )
            {
               sParameters.Add( $"(QueryString) {p.Name}={p.Value}" );
            }
            else if ( p.Type == ParameterType.Cookie )
            {
               sParameters.Add( $"(Cookie) {p.Name}={p.Value}" );
            }
            else if ( p.Type == ParameterType.RequestBody )
            {
               // Convert.ToString turns a null body into an empty string, so the length arithmetic
               // below does not throw.
               string value = Convert.ToString( p.Value );
               if ( !hasMask )
               {
                  sParameters.Add( value );
               }
               else
               {
                  // The body is written only when the masked length plus maskLength equals the original
                  // length; in every other case a warning is logged in its place.
                  maskLength = 0;
                  int valLength = value.Length;
                  var body = value;
                  foreach ( var item in MaskOutInLogs )
                  {
                     for ( int i = body.IndexOf( item, StringComparison.OrdinalIgnoreCase ); item.Length > 0 && i >= 0; i = body.IndexOf( item, i + item.Length, StringComparison.OrdinalIgnoreCase ) )
                     {
                        maskLength += item.Length - 3;
                     }
                     body = body.ReplaceIgnoreCase( item, "***" );
                  }
                  // Body lines go straight into the log, so they come before the other parameters,
                  // which are collected in sParameters and appended at the end.
                  if ( body.Length + maskLength != valLength )
                  {
                     log.AppendLine( "WARNING: no body logged, no valid extracted masking property value may exist." );
                  }
                  else
                  {
                     log.AppendLine( $"(body) {p.Name}===" );
                     log.AppendLine( body );
                     log.AppendLine( "===" );
                  }
               }
            }
         }
         foreach ( var p in sParameters )
         {
            log.AppendLine( p );
         }
      }

      private void LogException( Exception x_Exception )
      {
         try
         {
            string dir = Path.GetDirectoryName( LogFile );
            if ( !String.IsNullOrEmpty( dir ) && !Directory.Exists( dir ) )
            {
               Directory.CreateDirectory( dir );
            }
            var sb = new StringBuilder();
            sb.AppendLine( $"RestException started. Failed. with exception {ExMan.ToString(x_Exception)}. -----------------------------------------------" );
            File.AppendAllText( LogFile, sb.ToString() );
         }
         catch ( Exception x_Ex )
         {
            try
            {
               var sb = new StringBuilder();
               sb.AppendLine( "Error on REST logging:" );
               sb.AppendLine( ExMan.ToString( x_Ex ) );
               sb.AppendLine();
               File.AppendAllText( LogFile, sb.ToString() );
            }
            catch
            {
            }

         }
      }

      #endregion
   }
}
