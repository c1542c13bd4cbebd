namespace ElviZa.AuctionStudioWeb
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services.Protocols;

    [GeneratedCode("System.Web.Services", "4.0.30319.1"), DesignerCategory("code"), DebuggerStepThrough]
    public class CheckCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal CheckCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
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
    }
}
