/*
 * A SOAP client proxy built on SoapHttpClientProtocol that declares three operations, Check,
 * CheckClientVersion and ProcessRequest. Each operation comes in a synchronous form, a Begin/End
 * pair and an event-based Async form, and the attributes describe a document/literal wrapped
 * binding. In the bodies shown, no call sends a request. The synchronous and End methods return
 * true, Begin methods return null, out parameters come back null, and the Async methods and event
 * accessors do nothing. Url and UseDefaultCredentials hide the base properties: they read fixed
 * values and ignore assignments.
 */
namespace ElviZa.AuctionStudioWeb
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// WebServiceBinding names the binding ApServiceSoap. DebuggerStepThrough makes the debugger
    /// step over every member instead of into it.
    /// </summary>
    [DesignerCategory("code"), DebuggerStepThrough, WebServiceBinding(Name="ApServiceSoap", Namespace="http://www.sellerservice.example/webservices/"), GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class ApService : SoapHttpClientProtocol
    {
        private SendOrPostCallback CheckOperationCompleted;
        private SendOrPostCallback CheckClientVersionOperationCompleted;
        private SendOrPostCallback ProcessRequestOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
        private CheckCompletedEventHandler checkCompletedHandler;
        private CheckClientVersionCompletedEventHandler checkClientVersionCompletedHandler;
        private ProcessRequestCompletedEventHandler processRequestCompletedHandler;

        public ApService()
        {
        }

        /// <summary>
        /// Both accessors are empty, so a handler added here is not stored and this class can never
        /// raise CheckCompleted for it. The same holds for the two events below.
        /// </summary>
        public event CheckCompletedEventHandler CheckCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event CheckClientVersionCompletedEventHandler CheckClientVersionCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        public event ProcessRequestCompletedEventHandler ProcessRequestCompleted
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Because this is declared with new, code holding an ApService reads null here. Code
        /// holding a SoapHttpClientProtocol reference still reaches the base Url. The setter
        /// discards its value, so the base Url is never changed through this property.
        /// </summary>
        public new string Url
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        /// <summary>
        /// This reads true whatever was assigned, since the setter discards its value. Like Url, it
        /// hides the base property only for callers typed as ApService.
        /// </summary>
        public new bool UseDefaultCredentials
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// The attribute sets the SOAP action and the wrapped literal request shape. The body
        /// returns true without building or sending any request.
        /// </summary>
        [SoapDocumentMethod("http://www.sellerservice.example/webservices/Check", RequestNamespace="http://www.sellerservice.example/webservices/", ResponseNamespace="http://www.sellerservice.example/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool Check()
        {
            return true;
        }

        /// <summary>
        /// This returns null and never invokes the callback. EndCheck ignores its argument, so a
        /// caller that pairs the two still gets true.
        /// </summary>
        public IAsyncResult BeginCheck(AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public bool EndCheck(IAsyncResult asyncResult)
        {
            return true;
        }

        public void CheckAsync()
        {
        }

        public void CheckAsync(object userState)
        {
        }

        private void OnCheckOperationCompleted(object arg)
        {
        }

        [SoapDocumentMethod("http://www.sellerservice.example/webservices/CheckClientVersion", RequestNamespace="http://www.sellerservice.example/webservices/", ResponseNamespace="http://www.sellerservice.example/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool CheckClientVersion(string x_ClientVersion, out string x_Message, out string x_Data)
        {
            x_Message = null;
            x_Data = null;
            return true;
        }

        public IAsyncResult BeginCheckClientVersion(string x_ClientVersion, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public bool EndCheckClientVersion(IAsyncResult asyncResult, out string x_Message, out string x_Data)
        {
            x_Message = null;
            x_Data = null;
            return true;
        }

        public void CheckClientVersionAsync(string x_ClientVersion)
        {
        }

        public void CheckClientVersionAsync(string x_ClientVersion, object userState)
        {
        }

        private void OnCheckClientVersionOperationCompleted(object arg)
        {
        }

        [SoapDocumentMethod("http://www.sellerservice.example/webservices/ProcessRequest", RequestNamespace="http://www.sellerservice.example/webservices/", ResponseNamespace="http://www.sellerservice.example/webservices/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ProcessRequest(string GarmenixUsername, string RequestXml, ref string ResponseXml, ref string Error)
        {
            return true;
        }

        /// <summary>
        /// Here ResponseXml and Error are passed by value. EndProcessRequest then hands them back
        /// as out values set to null, so the Begin/End route yields nulls where the synchronous
        /// form keeps the caller's values.
        /// </summary>
        public IAsyncResult BeginProcessRequest(string GarmenixUsername, string RequestXml, string ResponseXml, string Error, AsyncCallback callback, object asyncState)
        {
            return null;
        }

        public bool EndProcessRequest(IAsyncResult asyncResult, out string ResponseXml, out string Error)
        {
            ResponseXml = null;
            Error = null;
            return true;
        }

        /// <summary>
        /// Neither Async overload does anything, and no ProcessRequestCompleted notification
        /// follows.
        /// </summary>
        public void ProcessRequestAsync(string GarmenixUsername, string RequestXml, string ResponseXml, string Error)
        {
        }

        public void ProcessRequestAsync(string GarmenixUsername, string RequestXml, string ResponseXml, string Error, object userState)
        {
        }

        private void OnProcessRequestOperationCompleted(object arg)
        {
        }

        /// <summary>
        /// This hides the base CancelAsync: a call through an ApService reference does nothing,
        /// while a call through a base-class reference reaches the base implementation.
        /// </summary>
        public new void CancelAsync(object userState)
        {
        }

        /// <summary>
        /// This returns true for any url, including null, and never reads the argument.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url)
        {
            return true;
        }
    }
}
