namespace ElviZa.HermesWebservice {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class HermesLogin {
        
        private string userField;
        
        private string passwordField;
        
        /// <remarks>The account's user name (the connector setting's Hermes user).</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class ImportResult {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class ListOfProductInfos {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class ListOfProducts {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class ListOfPropsCollectionOrders {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class ListOfPropsOrders {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://hermes_api.service.hlg.de", ConfigurationName="HermesWebservice.ProPS")]
    public interface ProPS {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsGetPropsOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsGetPropsOrdersResponse propsGetPropsOrders(propsGetPropsOrders1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsProductlnformation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsProductlnformationResponse propsProductlnformation(propsProductlnformation request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrderSaveAndPrintLabelJpeg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrderSaveAndPrintLabelJpegResponse propsOrderSaveAndPrintLabelJpeg(propsOrderSaveAndPrintLabelJpeg1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsGetPropsOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsGetPropsOrderResponse propsGetPropsOrder(propsGetPropsOrder1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsCollectionRequest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsCollectionRequestResponse propsCollectionRequest(propsCollectionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsReadShipmentStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsReadShipmentStatusResponse propsReadShipmentStatus(propsReadShipmentStatus request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrderPrintLabelPdf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrderPrintLabelPdfResponse propsOrderPrintLabelPdf(propsOrderPrintLabelPdf1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsCheckAvailability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsCheckAvailabilityResponse propsCheckAvailability(propsCheckAvailability request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrderSave", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrderSaveResponse propsOrderSave(propsOrderSave1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrdersPrintLabelsPdf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrdersPrintLabelsPdfResponse propsOrdersPrintLabelsPdf(propsOrdersPrintLabelsPdf1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsCollectionCancel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsCollectionCancelResponse propsCollectionCancel(propsCollectionCancel1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsUserLogin", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsUserLoginResponse propsUserLogin(propsUserLogin request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrderSaveAndPrintLabelPdf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrderSaveAndPrintLabelPdfResponse propsOrderSaveAndPrintLabelPdf(propsOrderSaveAndPrintLabelPdf1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsListOfProductsATG", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsListOfProductsATGResponse propsListOfProductsATG(propsListOfProductsATG1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrderPrintLabelJpeg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrderPrintLabelJpegResponse propsOrderPrintLabelJpeg(propsOrderPrintLabelJpeg1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsOrderDelete", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsOrderDeleteResponse propsOrderDelete(propsOrderDelete1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsImportOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsImportOrdersResponse propsImportOrders(propsImportOrders1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://hermes_api.service.hlg.de/propsGetCollectionOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        propsGetCollectionOrdersResponse propsGetCollectionOrders(propsGetCollectionOrders1 request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class PropsOrderLong {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class ShippingStatus {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class exceptionObject {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsCollectionCancel1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsCollectionCancel propsCollectionCancel;
        
        public propsCollectionCancel1() {
        }
        
        public propsCollectionCancel1(string UserToken, propsCollectionCancel propsCollectionCancel) {
            this.UserToken = UserToken;
            this.propsCollectionCancel = propsCollectionCancel;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsCollectionCancelResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsCollectionCancelResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public bool propsCollectionCancelReturn;
        
        public propsCollectionCancelResponse() {
        }
        
        public propsCollectionCancelResponse(bool propsCollectionCancelReturn) {
            this.propsCollectionCancelReturn = propsCollectionCancelReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsCollectionRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsCollectionRequest1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsCollectionRequest propsCollectionRequest;
        
        public propsCollectionRequest1() {
        }
        
        public propsCollectionRequest1(string UserToken, propsCollectionRequest propsCollectionRequest) {
            this.UserToken = UserToken;
            this.propsCollectionRequest = propsCollectionRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsCollectionRequestResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsCollectionRequestResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string propsCollectionRequestReturn;
        
        public propsCollectionRequestResponse() {
        }
        
        public propsCollectionRequestResponse(string propsCollectionRequestReturn) {
            this.propsCollectionRequestReturn = propsCollectionRequestReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsGetCollectionOrders {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsGetCollectionOrders1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsGetCollectionOrders propsGetCollectionOrders;
        
        public propsGetCollectionOrders1() {
        }
        
        public propsGetCollectionOrders1(string UserToken, propsGetCollectionOrders propsGetCollectionOrders) {
            this.UserToken = UserToken;
            this.propsGetCollectionOrders = propsGetCollectionOrders;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsGetPropsOrder {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsGetPropsOrder1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsGetPropsOrder propsGetPropsOrder;
        
        public propsGetPropsOrder1() {
        }
        
        public propsGetPropsOrder1(string UserToken, propsGetPropsOrder propsGetPropsOrder) {
            this.UserToken = UserToken;
            this.propsGetPropsOrder = propsGetPropsOrder;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsGetPropsOrderResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsGetPropsOrderResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public PropsOrderLong propsGetPropsOrderReturn;
        
        public propsGetPropsOrderResponse() {
        }
        
        public propsGetPropsOrderResponse(PropsOrderLong propsGetPropsOrderReturn) {
            this.propsGetPropsOrderReturn = propsGetPropsOrderReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsGetPropsOrders {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsGetPropsOrders1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsGetPropsOrders propsGetPropsOrders;
        
        public propsGetPropsOrders1() {
        }
        
        public propsGetPropsOrders1(string UserToken, propsGetPropsOrders propsGetPropsOrders) {
            this.UserToken = UserToken;
            this.propsGetPropsOrders = propsGetPropsOrders;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsGetPropsOrdersResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsGetPropsOrdersResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public ListOfPropsOrders propsGetPropsOrdersReturn;
        
        public propsGetPropsOrdersResponse() {
        }
        
        public propsGetPropsOrdersResponse(ListOfPropsOrders propsGetPropsOrdersReturn) {
            this.propsGetPropsOrdersReturn = propsGetPropsOrdersReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsImportOrders {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsImportOrders1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsImportOrders propsImportOrders;
        
        public propsImportOrders1() {
        }
        
        public propsImportOrders1(string UserToken, propsImportOrders propsImportOrders) {
            this.UserToken = UserToken;
            this.propsImportOrders = propsImportOrders;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsImportOrdersResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsImportOrdersResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public ImportResult propsImportOrdersReturn;
        
        public propsImportOrdersResponse() {
        }
        
        public propsImportOrdersResponse(ImportResult propsImportOrdersReturn) {
            this.propsImportOrdersReturn = propsImportOrdersReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsListOfProductsATG {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsListOfProductsATG1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsListOfProductsATG propsListOfProductsATG;
        
        public propsListOfProductsATG1() {
        }
        
        public propsListOfProductsATG1(string UserToken, propsListOfProductsATG propsListOfProductsATG) {
            this.UserToken = UserToken;
            this.propsListOfProductsATG = propsListOfProductsATG;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsListOfProductsATGResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsListOfProductsATGResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public ListOfProducts propsListOfProductsATGReturn;
        
        public propsListOfProductsATGResponse() {
        }
        
        public propsListOfProductsATGResponse(ListOfProducts propsListOfProductsATGReturn) {
            this.propsListOfProductsATGReturn = propsListOfProductsATGReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsOrderDelete {
        
        /// <remarks>The order's element as the ProPS 1.4 client spells propsOrderDelete's orderNo.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string orderNo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsOrderDelete1 {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public propsOrderDelete propsOrderDelete;
        
        public propsOrderDelete1() {
        }
        
        public propsOrderDelete1(string UserToken, propsOrderDelete propsOrderDelete) {
            this.UserToken = UserToken;
            this.propsOrderDelete = propsOrderDelete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsOrderDeleteResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsOrderDeleteResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public bool propsOrderDeleteReturn;
        
        public propsOrderDeleteResponse() {
        }
        
        public propsOrderDeleteResponse(bool propsOrderDeleteReturn) {
            this.propsOrderDeleteReturn = propsOrderDeleteReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsOrderPrintLabelJpeg {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsOrderPrintLabelJpeg1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsOrderPrintLabelJpeg propsOrderPrintLabelJpeg;
        
        public propsOrderPrintLabelJpeg1() {
        }
        
        public propsOrderPrintLabelJpeg1(string UserToken, propsOrderPrintLabelJpeg propsOrderPrintLabelJpeg) {
            this.UserToken = UserToken;
            this.propsOrderPrintLabelJpeg = propsOrderPrintLabelJpeg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsOrderPrintLabelJpegResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsOrderPrintLabelJpegResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public ShippingLabelJpeg propsOrderPrintLabelJpegReturn;
        
        public propsOrderPrintLabelJpegResponse() {
        }
        
        public propsOrderPrintLabelJpegResponse(ShippingLabelJpeg propsOrderPrintLabelJpegReturn) {
            this.propsOrderPrintLabelJpegReturn = propsOrderPrintLabelJpegReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsOrderSaveAndPrintLabelJpeg1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsOrderSaveAndPrintLabelJpeg propsOrderSaveAndPrintLabelJpeg;
        
        public propsOrderSaveAndPrintLabelJpeg1() {
        }
        
        public propsOrderSaveAndPrintLabelJpeg1(string UserToken, propsOrderSaveAndPrintLabelJpeg propsOrderSaveAndPrintLabelJpeg) {
            this.UserToken = UserToken;
            this.propsOrderSaveAndPrintLabelJpeg = propsOrderSaveAndPrintLabelJpeg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsOrderSaveAndPrintLabelJpegResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsOrderSaveAndPrintLabelJpegResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public ShippingLabelJpeg propsOrderSaveAndPrintLabelJpegReturn;
        
        public propsOrderSaveAndPrintLabelJpegResponse() {
        }
        
        public propsOrderSaveAndPrintLabelJpegResponse(ShippingLabelJpeg propsOrderSaveAndPrintLabelJpegReturn) {
            this.propsOrderSaveAndPrintLabelJpegReturn = propsOrderSaveAndPrintLabelJpegReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public partial class propsOrderSaveAndPrintLabelPdf {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class propsOrderSaveAndPrintLabelPdf1 {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string UserToken;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://hermes_api.service.hlg.de")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=1)]
        public propsOrderSaveAndPrintLabelPdf propsOrderSaveAndPrintLabelPdf;
        
        public propsOrderSaveAndPrintLabelPdf1() {
        }
        
        public propsOrderSaveAndPrintLabelPdf1(string UserToken, propsOrderSaveAndPrintLabelPdf propsOrderSaveAndPrintLabelPdf) {
            this.UserToken = UserToken;
            this.propsOrderSaveAndPrintLabelPdf = propsOrderSaveAndPrintLabelPdf;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsOrderSaveAndPrintLabelPdfResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsOrderSaveAndPrintLabelPdfResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public ShippingLabelPdf propsOrderSaveAndPrintLabelPdfReturn;
        
        public propsOrderSaveAndPrintLabelPdfResponse() {
        }
        
        public propsOrderSaveAndPrintLabelPdfResponse(ShippingLabelPdf propsOrderSaveAndPrintLabelPdfReturn) {
            this.propsOrderSaveAndPrintLabelPdfReturn = propsOrderSaveAndPrintLabelPdfReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsReadShipmentStatus", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsReadShipmentStatus {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string shippingId;
        
        public propsReadShipmentStatus() {
        }
        
        public propsReadShipmentStatus(string shippingId) {
            this.shippingId = shippingId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsUserLogin", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsUserLogin {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public HermesLogin login;
        
        public propsUserLogin() {
        }
        
        public propsUserLogin(HermesLogin login) {
            this.login = login;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="propsUserLoginResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsUserLoginResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        public string propsUserLoginReturn;
        
        public propsUserLoginResponse() {
        }
        
        public propsUserLoginResponse(string propsUserLoginReturn) {
            this.propsUserLoginReturn = propsUserLoginReturn;
        }
    }
}
