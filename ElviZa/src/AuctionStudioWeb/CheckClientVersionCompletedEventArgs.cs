namespace ElviZa.AuctionStudioWeb
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services.Protocols;

    [GeneratedCode("System.Web.Services", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code")]
    public class CheckClientVersionCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CheckClientVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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

        public string x_Message
        {
            get
            {
                return null;
            }
        }

        public string x_Data
        {
            get
            {
                return null;
            }
        }
    }
}
