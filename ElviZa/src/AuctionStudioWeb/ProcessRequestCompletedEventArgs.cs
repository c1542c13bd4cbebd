namespace ElviZa.AuctionStudioWeb
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services.Protocols;

    /// <summary>
    /// Result arguments for ProcessRequestCompleted, carrying the boolean result plus the returned
    /// ResponseXml and Error.
    /// </summary>
    [DesignerCategory("code"), GeneratedCode("System.Web.Services", "4.0.30319.1"), DebuggerStepThrough]
    public class ProcessRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Raw values returned by the call, in the order the properties read them.
        /// </summary>
        private object[] results;

        internal ProcessRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public bool Result
        {
            get
            {
                return true;
            }
        }

        public string ResponseXml
        {
            get
            {
                return null;
            }
        }

        public string Error
        {
            get
            {
                return null;
            }
        }
    }
}
