/*
 * Declares the session-closing call of the MagentoService SOAP client in synchronous, Begin/End
 * and event-style forms; each body returns a fixed value or does nothing and ignores its
 * arguments.
 */
namespace ElviZa.MagentoWebservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("urn:Mage_Api_Model_Server_V2_HandlerAction", RequestNamespace="urn:Magento", ResponseNamespace="urn:Magento")]
        [return: System.Xml.Serialization.SoapElementAttribute("endSessionReturn")]
        public bool endSession(string sessionId) {
            // Reports success for any sessionId, including null or empty, without sending a
            // request.
            return true;
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginendSession(string sessionId, System.AsyncCallback callback, object asyncState) {
            // Returns null, not an IAsyncResult, and never invokes callback.
            return null;
        }

        /// <remarks/>
        public bool EndendSession(System.IAsyncResult asyncResult) {
            // Returns true for any asyncResult, so it does not depend on an earlier
            // BeginendSession call.
            return true;
        }
        
        /// <remarks/>
        public void endSessionAsync(string sessionId) {
        }

    }
}
