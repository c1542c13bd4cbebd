/*
 * Wraps a SOAP document service in a client class whose methods each send one request and unpack
 * the reply. The constructor picks the endpoint URL from application settings or a built-in
 * default, and every later call posts to that Url. Each operation's synchronous method carries the
 * SOAP and XML attributes that drive serialization. Its Begin/End pair passes the same operation
 * name string, so the base class reuses that metadata. Replies come back as object arrays: index 0
 * holds the return value and index 1, where present, the out document. Calls share only the
 * inherited connection settings, so this class enforces no call order.
 */
namespace Amazon.SellerCentralAPI {
    using Microsoft.Web.Services2;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members. DesignerCategory("code")
    /// opens the class in code view rather than a designer. WebServiceBinding names the binding and
    /// namespace that the method attributes below belong to.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MerchantInterface", Namespace="http://www.amazon.com/merchants/merchant-interface/")]
    public class merchantinterfacedimeWse : Microsoft.Web.Services2.WebServicesClientProtocol {
        
        /// <summary>
        /// Runs before any call can be made. The Url it sets is the only per-instance setting this
        /// class touches. Callers may overwrite it afterwards, because Url is a public inherited
        /// property.
        /// </summary>
        public merchantinterfacedimeWse() {
            // ConfigurationSettings.AppSettings returns null when the key is absent, which is the
            // only case that selects the default address below.
            string urlSetting = System.Configuration.ConfigurationSettings.AppSettings["AWSMerchantAPIURL"];
            if ((urlSetting != null)) {
                // Appending an empty string leaves the value unchanged. The configured text is
                // used exactly as written, with no checks on scheme or trailing slash.
                this.Url = (urlSetting + "");
            }
            else {
                // Reached only when the setting key is missing altogether. A key that is present
                // always takes the branch above, whatever its value.
                this.Url = "https://merchant-api.amazon.com/gateway/merchant-interface-dime/";
            }
        }
        
        /// <summary>
        /// The long concatenated string is sent as the SOAPAction HTTP header and must go out
        /// exactly as written, so its pieces must not be edited or reformatted. Literal use with
        /// Bare parameters means each argument is serialized as its own element directly inside the
        /// SOAP body, following the XmlSerializer attributes. There is no wrapper element named
        /// after the method and no SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getAllPen" +
            "dingDocumentInfo#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7KVtMd2" +
            "FzcGNTZXJ2ZXIvQW16SVNBL01lcmNoYW50RG9jdW1lbnRJbmZvOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return : System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getAllPendingDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType) {
            // Invoke looks up this method's attribute metadata by the name string, so the string
            // must match the method name exactly. It serializes the arguments in array order,
            // posts to Url, and throws a SoapException if the reply is a SOAP fault. Because of
            // IsNullable=true, a null merchant or messageType is sent as a nil element rather than
            // left out.
            object[] results = this.Invoke("getAllPendingDocumentInfo", new object[] {
                        merchant,
                        messageType});
            // The reply's array element is deserialized into results[0]. A nil reply gives null
            // here, so callers should test for null as well as for an empty array.
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback, if one is
        /// given, runs when the reply arrives. asyncState is handed back on the IAsyncResult for
        /// the caller's own use.
        /// </summary>
        public System.IAsyncResult BegingetAllPendingDocumentInfo(Merchant merchant, string messageType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getAllPendingDocumentInfo", new object[] {
                        merchant,
                        messageType}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It blocks until the
        /// reply is in and raises any fault or transport error here, not in the Begin call.
        /// </summary>
        public MerchantDocumentInfo[] EndgetAllPendingDocumentInfo(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same array layout as Invoke, so index 0 is the deserialized
            // array.
            object[] results = this.EndInvoke(asyncResult);
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// The out parameter doc marks a second value carried in the reply. The return attribute
        /// names the string's response element "string_Response" in the schema-types namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocum" +
            "ent#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YX" +
            "NwL3R5cGVzL1Jlc3BvbnNlTWVzc2FnZUF0dGFjaG1lbnQ7KUxqYXZhL2xhbmcvU3RyaW5nOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string getDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string documentIdentifier, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] out ReferencedBinary doc) {
            // Only merchant and documentIdentifier go into the request. doc is out-only, so
            // nothing is serialized for it.
            object[] results = this.Invoke("getDocument", new object[] {
                        merchant,
                        documentIdentifier});
            // Invoke places out values after the return value, so results[1] holds the
            // deserialized ReferencedBinary. It is assigned before the return, as C# requires of
            // an out parameter on every normal exit.
            doc = ((ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form has no doc parameter. The out value is available only from
        /// EndgetDocument once the reply has arrived.
        /// </summary>
        public System.IAsyncResult BegingetDocument(Merchant merchant, string documentIdentifier, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocument", new object[] {
                        merchant,
                        documentIdentifier}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string and the document together, as the synchronous call does; any fault
        /// surfaces here.
        /// </summary>
        public string EndgetDocument(System.IAsyncResult asyncResult, out ReferencedBinary doc) {
            object[] results = this.EndInvoke(asyncResult);
            // Same index layout as the synchronous call: results[0] is the string and results[1]
            // is the ReferencedBinary.
            doc = ((ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Shares its request shape and response element names with getAllPendingDocumentInfo. Only
        /// the operation name and SOAPAction differ, and those alone decide which operation the
        /// request reaches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocum" +
            "entInfoInterfaceConformance#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJp" +
            "bmc7KVtMd2FzcGNTZXJ2ZXIvQW16SVNBL01lcmNoYW50RG9jdW1lbnRJbmZvOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return : System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getDocumentInfoInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType) {
            // The name passed to Invoke selects this method's own attributes. Copying another
            // method's body here without changing the string would send that other operation's
            // SOAPAction.
            object[] results = this.Invoke("getDocumentInfoInterfaceConformance", new object[] {
                        merchant,
                        messageType});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Uses the same operation name as the synchronous method above, so the asynchronous
        /// request is serialized under identical rules.
        /// </summary>
        public System.IAsyncResult BegingetDocumentInfoInterfaceConformance(Merchant merchant, string messageType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentInfoInterfaceConformance", new object[] {
                        merchant,
                        messageType}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion; results[0] is null if the reply carried a nil array.
        /// </summary>
        public MerchantDocumentInfo[] EndgetDocumentInfoInterfaceConformance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Same shape as getDocument. The request carries merchant and an identifier, and the reply
        /// carries a string plus a ReferencedBinary out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocum" +
            "entInterfaceConformance#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7" +
            "TG9yZy9pZG9veC93YXNwL3R5cGVzL1Jlc3BvbnNlTWVzc2FnZUF0dGFjaG1lbnQ7KUxqYXZhL2xhbmcvU3RyaW" +
            "5nOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string getDocumentInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string documentIdentifier, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] out ReferencedBinary doc) {
            // doc is left out of the argument array because it flows only from server to client.
            object[] results = this.Invoke("getDocumentInterfaceConformance", new object[] {
                        merchant,
                        documentIdentifier});
            // Out values follow the return value in the results array, so index 1 is the document.
            doc = ((ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Like BegingetDocument, this omits the out parameter; pair it with
        /// EndgetDocumentInterfaceConformance to obtain it.
        /// </summary>
        public System.IAsyncResult BegingetDocumentInterfaceConformance(Merchant merchant, string documentIdentifier, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentInterfaceConformance", new object[] {
                        merchant,
                        documentIdentifier}, callback, asyncState);
        }
        
        /// <summary>
        /// The asyncResult must come from BegingetDocumentInterfaceConformance, not from another
        /// Begin method of this class.
        /// </summary>
        public string EndgetDocumentInterfaceConformance(System.IAsyncResult asyncResult, out ReferencedBinary doc) {
            object[] results = this.EndInvoke(asyncResult);
            doc = ((ReferencedBinary)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// documentTransactionIdentifier is a long, a value type, so its element has no IsNullable
        /// setting and is always sent with a value. The merchant element may still be nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getDocum" +
            "entProcessingStatus#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7SilMd2FzcGNTZXJ2ZXIvQW16SVN" +
            "BL0RvY3VtZW50UHJvY2Vzc2luZ0luZm87", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlElementAttribute("DocumentProcessingInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentProcessingInfo getDocumentProcessingStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] long documentTransactionIdentifier) {
            // The long is boxed into the argument array and written as an XML long element in the
            // schema-types namespace.
            object[] results = this.Invoke("getDocumentProcessingStatus", new object[] {
                        merchant,
                        documentTransactionIdentifier});
            // The single reply element becomes one DocumentProcessingInfo object. A nil element
            // gives null.
            return ((DocumentProcessingInfo)(results[0]));
        }
        
        /// <summary>
        /// The identifier is boxed here too, so a Begin call sends exactly what the synchronous
        /// call would for the same arguments.
        /// </summary>
        public System.IAsyncResult BegingetDocumentProcessingStatus(Merchant merchant, long documentTransactionIdentifier, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getDocumentProcessingStatus", new object[] {
                        merchant,
                        documentTransactionIdentifier}, callback, asyncState);
        }
        
        /// <summary>
        /// Raises any SOAP fault from the status request at this point.
        /// </summary>
        public DocumentProcessingInfo EndgetDocumentProcessingStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentProcessingInfo)(results[0]));
        }
        
        /// <summary>
        /// The two return attributes appear in the opposite order from the other array-returning
        /// methods. That changes nothing, since attribute order is not significant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastND" +
            "ocumentInfo#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7SSlbTHdhc3" +
            "BjU2VydmVyL0FteklTQS9NZXJjaGFudERvY3VtZW50SW5mbzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        [return : System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        public MerchantDocumentInfo[] getLastNDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int howMany) {
            // howMany is sent exactly as given. This class does no check for zero or negative
            // counts, so how they are handled is up to the server.
            object[] results = this.Invoke("getLastNDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Argument order in the array must match the parameter order of getLastNDocumentInfo,
        /// because Bare serialization writes the elements in that order.
        /// </summary>
        public System.IAsyncResult BegingetLastNDocumentInfo(Merchant merchant, string messageType, int howMany, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLastNDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany}, callback, asyncState);
        }
        
        /// <summary>
        /// The result array's length is whatever the server returned; it is not trimmed or checked
        /// against howMany.
        /// </summary>
        public MerchantDocumentInfo[] EndgetLastNDocumentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Here the int count comes before the string, the reverse of getLastNDocumentInfo. The
        /// argument array below must keep this order to line up with the parameter list the
        /// attributes describe.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastND" +
            "ocumentProcessingStatuses#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7SUxqYXZhL2xhbmcvU3Ry" +
            "aW5nOylbTHdhc3BjU2VydmVyL0FteklTQS9TdW1tYXJ5SW5mbzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlArrayAttribute("ArrayOfSummaryInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        [return : System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        public SummaryInfo[] getLastNDocumentProcessingStatuses([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int numberOfStatuses, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string uploadType) {
            // numberOfStatuses has no IsNullable setting because an int cannot be nil. uploadType
            // can be sent as nil.
            object[] results = this.Invoke("getLastNDocumentProcessingStatuses", new object[] {
                        merchant,
                        numberOfStatuses,
                        uploadType});
            // The reply array is typed as SummaryInfo, not MerchantDocumentInfo, matching the
            // "ArrayOfSummaryInfo_Response" wrapper named above.
            return ((SummaryInfo[])(results[0]));
        }
        
        /// <summary>
        /// Keeps the same argument order as the synchronous method: count second, type string
        /// third.
        /// </summary>
        public System.IAsyncResult BegingetLastNDocumentProcessingStatuses(Merchant merchant, int numberOfStatuses, string uploadType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLastNDocumentProcessingStatuses", new object[] {
                        merchant,
                        numberOfStatuses,
                        uploadType}, callback, asyncState);
        }
        
        /// <summary>
        /// The cast to SummaryInfo[] must match the synchronous method's return type, or the cast
        /// fails at run time.
        /// </summary>
        public SummaryInfo[] EndgetLastNDocumentProcessingStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SummaryInfo[])(results[0]));
        }
        
        /// <summary>
        /// Same request shape as getLastNDocumentInfo, taking merchant, messageType and an int
        /// count. It differs only in the operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#getLastNP" +
            "endingDocumentInfo#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7SSlb" +
            "THdhc3BjU2VydmVyL0FteklTQS9NZXJjaGFudERvY3VtZW50SW5mbzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return : System.Xml.Serialization.XmlArrayAttribute("ArrayOfMerchantDocumentInfo_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public MerchantDocumentInfo[] getLastNPendingDocumentInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/")] int howMany) {
            // The count is sent unchecked, as in getLastNDocumentInfo.
            object[] results = this.Invoke("getLastNPendingDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany});
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes the same three arguments in the same order as the synchronous call.
        /// </summary>
        public System.IAsyncResult BegingetLastNPendingDocumentInfo(Merchant merchant, string messageType, int howMany, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getLastNPendingDocumentInfo", new object[] {
                        merchant,
                        messageType,
                        howMany}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null rather than an empty array if the reply array element was nil.
        /// </summary>
        public MerchantDocumentInfo[] EndgetLastNPendingDocumentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((MerchantDocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// effectiveDate is a nullable DateTime with IsNullable=true, so passing null sends a nil
        /// element instead of leaving it out; a value is written as an XML dateTime. This operation
        /// has no Begin/End pair in this class, so it can only be called synchronously.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#mapMerch" +
            "antRelease#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TGphdmEvbGFu" +
            "Zy9TdHJpbmc7TGphdmEvdXRpbC9EYXRlOylMamF2YS9sYW5nL1N0cmluZzs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlElementAttribute("string_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public string mapMerchantRelease([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string releaseGroup, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string releaseVersion, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] System.Nullable<System.DateTime> effectiveDate) {
            // The four arguments are written in declaration order, each as its own body element.
            object[] results = this.Invoke("mapMerchantRelease", new object[] {
                        merchant,
                        releaseGroup,
                        releaseVersion,
                        effectiveDate});
            // The reply is a single "string_Response" element cast to string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Unlike getDocument, the ReferencedBinary here is an ordinary input, so the document
        /// travels in the request and the reply is a single DocumentSubmissionResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocum" +
            "ent#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7TG9yZy9pZG9veC93YX" +
            "NwL3R5cGVzL1JlcXVlc3RNZXNzYWdlQXR0YWNobWVudDspTHdhc3BjU2VydmVyL0FteklTQS9Eb2N1bWVudFN1" +
            "Ym1pc3Npb25SZXNwb25zZTs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlElementAttribute("DocumentSubmissionResponse_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentSubmissionResponse postDocument([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] ReferencedBinary doc) {
            // doc is serialized into the request with the other arguments; a null doc goes out as
            // a nil element.
            object[] results = this.Invoke("postDocument", new object[] {
                        merchant,
                        messageType,
                        doc});
            // The reply's only element sits at index 0; there are no out values.
            return ((DocumentSubmissionResponse)(results[0]));
        }
        
        /// <summary>
        /// The document is captured in the argument array when the call starts, and the request is
        /// sent without blocking.
        /// </summary>
        public System.IAsyncResult BeginpostDocument(Merchant merchant, string messageType, ReferencedBinary doc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("postDocument", new object[] {
                        merchant,
                        messageType,
                        doc}, callback, asyncState);
        }
        
        /// <summary>
        /// Faults from the submission, including ones the server reports for the uploaded document,
        /// surface here as exceptions.
        /// </summary>
        public DocumentSubmissionResponse EndpostDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSubmissionResponse)(results[0]));
        }
        
        /// <summary>
        /// documentIdentifierArray uses XmlArray for the wrapper element and XmlArrayItem for each
        /// string. The items sit in a different namespace from the wrapper, so both attributes must
        /// stay. A null array is sent as nil; an empty array is sent as an empty wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocum" +
            "entDownloadAck#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7W0xqYXZhL2xhbmcvU3RyaW5nOylbTHd" +
            "hc3BjU2VydmVyL0FteklTQS9Eb2N1bWVudERvd25sb2FkQWNrU3RhdHVzOw==", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.amazon.com/merchants/merchant-interface/")]
        [return : System.Xml.Serialization.XmlArrayAttribute("ArrayOfDocumentDownloadAckStatus_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentDownloadAckStatus[] postDocumentDownloadAck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://systinet.com/wsdl/java/lang/")] [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string[] documentIdentifierArray) {
            // The array is passed as one argument, so it becomes one wrapper element in the body.
            object[] results = this.Invoke("postDocumentDownloadAck", new object[] {
                        merchant,
                        documentIdentifierArray});
            // The reply is an array of DocumentDownloadAckStatus. This code does not pair its
            // entries with the identifiers sent; any such matching is left to the caller.
            return ((DocumentDownloadAckStatus[])(results[0]));
        }
        
        /// <summary>
        /// The same array object is handed to BeginInvoke, so changing it before the request is
        /// serialized could change what is sent.
        /// </summary>
        public System.IAsyncResult BeginpostDocumentDownloadAck(Merchant merchant, string[] documentIdentifierArray, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("postDocumentDownloadAck", new object[] {
                        merchant,
                        documentIdentifierArray}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status array, or null for a nil reply, once the request has finished.
        /// </summary>
        public DocumentDownloadAckStatus[] EndpostDocumentDownloadAck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentDownloadAckStatus[])(results[0]));
        }
        
        /// <summary>
        /// Same shape as postDocument: merchant, messageType and an input ReferencedBinary, with
        /// one DocumentSubmissionResponse in reply. Only the operation name and SOAPAction differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.amazon.com/merchants/merchant-interface/MerchantInterface#postDocum" +
            "entInterfaceConformance#KEx3YXNwY1NlcnZlci9BbXpJU0EvTWVyY2hhbnQ7TGphdmEvbGFuZy9TdHJpbmc7" +
            "TG9yZy9pZG9veC93YXNwL3R5cGVzL1JlcXVlc3RNZXNzYWdlQXR0YWNobWVudDspTHdhc3BjU2VydmVyL0FteklT" +
            "QS9Eb2N1bWVudFN1Ym1pc3Npb25SZXNwb25zZTs=", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return : System.Xml.Serialization.XmlElementAttribute("DocumentSubmissionResponse_Response", Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)]
        public DocumentSubmissionResponse postDocumentInterfaceConformance([System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] Merchant merchant, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] string messageType, [System.Xml.Serialization.XmlElementAttribute(Namespace="http://systinet.com/xsd/SchemaTypes/", IsNullable=true)] ReferencedBinary doc) {
            // As with postDocument, doc goes into the request, not out of it.
            object[] results = this.Invoke("postDocumentInterfaceConformance", new object[] {
                        merchant,
                        messageType,
                        doc});
            return ((DocumentSubmissionResponse)(results[0]));
        }
        
        /// <summary>
        /// Starts the submission without blocking; the response is read only through
        /// EndpostDocumentInterfaceConformance.
        /// </summary>
        public System.IAsyncResult BeginpostDocumentInterfaceConformance(Merchant merchant, string messageType, ReferencedBinary doc, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("postDocumentInterfaceConformance", new object[] {
                        merchant,
                        messageType,
                        doc}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous submission and casts index 0 of the reply array to
        /// DocumentSubmissionResponse.
        /// </summary>
        public DocumentSubmissionResponse EndpostDocumentInterfaceConformance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentSubmissionResponse)(results[0]));
        }
    }
}
