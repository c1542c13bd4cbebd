namespace ElviZa.Helpers.Synchronizers.Hitmeister
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Web;

    using ElviZa.DAL.EntityClasses;
    using ElviZa.DAL.FactoryClasses;
    using ElviZa.DAL.HelperClasses;
    using ElviZa.Helpers.Synchronizers.Commands;
    using ElviZa.BLL.Managers;

    using Newtonsoft.Json;

    using Utils;
    using Utils.DataTypes;
    using Utils.Sys;
    using Utils.Web;

    /// <summary>
    /// Helper class for HitmeisterSynchronizer
    /// </summary>
    internal class HitmeisterSynchronizerHelper
    {
        #region solutions for errors from hitmeister webservice

        /// <summary>
        /// Creates a hitmeister http post submitter.
        /// </summary>
        /// <param name="x_Post">The post data.</param>
        /// <param name="x_Log">Defines whether the http post data is loggen on local disk.</param>
        /// <param name="x_LogFile">The logfile path.</param>
        public static void InitHttpPostSubmitter(HttpPostSubmitter x_Post, bool x_Log, string x_LogFile)
        {
            x_Post.Log = x_Log;
            x_Post.LogFile = x_LogFile;
            // The host always comes from the current Hitmeister task, so the submitter must be
            // initialised while that task is current.
            x_Post.Host = CommandManager.GetCurrentHitmeisterTask().Host;
            // Protocol and port are fixed together; changing one without the other would send
            // HTTPS to a non-TLS port or the reverse.
            x_Post.ForceProtocol = HttpPostSubmitter.HttpProtocol.HTTPS;
            x_Post.Port = 443;
            // HttpContext.Current is null outside an ASP.NET request, which is the normal case in
            // the desktop tool, so the client IP is then left unset.
            HttpContext context = HttpContext.Current;
            if (context != null)
            {
                x_Post.ClientIpAddress = context.Request.UserHostAddress;
            }
        }

        #endregion solutions for errors from hitmeister webservice

        /// <summary>
        /// Extracts the error message from an webexception.
        /// </summary>
        /// <param name="x_Ex">The exception.</param>
        /// <returns></returns>
        public static string ExtractErrorMessage(Exception x_Ex)
        {
            string message = x_Ex.Message;
            // Exact type check: subclasses of WebException are not matched and keep their plain
            // message.
            if (typeof(WebException) == x_Ex.GetType())
            {
                WebException wex = (WebException)x_Ex;
                // Response is null for failures with no HTTP reply, such as timeouts or DNS
                // errors; the catch then keeps the exception message.
                try
                {
                    using (WebResponse response = wex.Response)
                    using (Stream respStream = response.GetResponseStream())
                    using (StreamReader read = new StreamReader(respStream))
                    {
                        // The body of the error response replaces the exception message, so the
                        // returned text is whatever the service sent, possibly JSON or HTML.
                        message = read.ReadToEnd();
                    }
                }
                catch
                {
                    /*do nothing*/
                }
            }

            return message;
        }

        /// <summary>
        /// HitmeisterResponse
        /// </summary>
        public class HitmeisterResponse
        {
            /// <summary>
            /// Gets or sets a value indicating whether this <see cref="HitmeisterResponse"/> is success.
            /// </summary>
            /// <value><c>true</c> if success; otherwise, <c>false</c>.</value>
            public bool Success { get; set; }

            /// <summary>
            /// Gets or sets the errors.
            /// </summary>
            /// <value>The errors.</value>
            public HitMeisterErrors Errors { get; set; }

            /// <summary>
            /// Gets or sets the product ID.
            /// </summary>
            /// <value>The product ID.</value>
            public string ProductID { get; set; }
        }

        /// <summary>
        /// HitmeisterErrors
        /// </summary>
        public class HitMeisterErrors : List<HitmeisterError>
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="HitMeisterErrors"/> class.
            /// </summary>
            public HitMeisterErrors()
            {
            }

            /// <summary>
            /// Gets the error message.
            /// </summary>
            /// <value>The error message.</value>
            public string ErrorMessage
            {
                get
                {
                    // Messages are joined with no separator, so two errors "A" and "B" give "AB";
                    // an empty list gives an empty string.
                    StringBuilder message = new StringBuilder();
                    foreach (HitmeisterError error in this)
                    {
                        message.Append(error.ErrorMessage);
                    }

                    return message.ToString();
                }
            }
        }

        /// <summary>
        /// HitmeisterError
        /// </summary>
        public class HitmeisterError
        {
            /// <summary>
            /// Gets or sets the error code.
            /// </summary>
            /// <value>The error code.</value>
            public string CodeNumber { get; set; }

            /// <summary>
            /// Gets or sets the error message.
            /// </summary>
            /// <value>The error message.</value>
            public string ErrorMessage { get; set; }
        }
    }
}
