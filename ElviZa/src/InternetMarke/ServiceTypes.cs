namespace ElviZa.InternetMarke {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class AddressBinding {
        private NamedAddress senderField;
        
        /// <remarks>The sender printed on the stamp (the connector setting's user and address).</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NamedAddress sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        private NamedAddress receiverField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NamedAddress receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class NamedAddress {
        private string salutationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
            }
        }
        
        private string firstnameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        private string lastnameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        private string companyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        private string streetField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        private string houseNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string houseNo {
            get {
                return this.houseNoField;
            }
            set {
                this.houseNoField = value;
            }
        }
        
        private string zipField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        private string cityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        private string countryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class AuthenticateUserRequestType {
        private string usernameField;
        
        /// <remarks>The account's login, named as the REST client of the same service (ElviZa.Connectors Internetmarke UserBody) names it.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        private string passwordField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class AuthenticateUserResponseType {
        private string userTokenField;
        
        /// <remarks>The token the other calls carry (RetrieveContractProductsRequestType.userToken).</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userToken {
            get {
                return this.userTokenField;
            }
            set {
                this.userTokenField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class CreateShopOrderIdRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class CreateShopOrderIdResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class GalleryItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class IdentifyMsg {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class MotiveLink {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class Orientation {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class PageType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class PartnerIdMsg {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class Position {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrieveOrderRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrieveOrderResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrievePreviewVoucherPDFRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrievePreviewVoucherPNGRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrievePreviewVoucherResponseType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrievePrivateGalleryRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class RetrievePublicGalleryRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class ShopMsg {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class ShoppingCartPDFRequestType {
        private string userTokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userToken {
            get {
                return this.userTokenField;
            }
            set {
                this.userTokenField = value;
            }
        }
        
        private int productCodeField;
        
        /// <remarks>The stamp product (ContractProductResponseType.productCode).</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int productCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        private AddressBinding addressField;
        
        /// <remarks>The stamp's sender and receiver.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AddressBinding address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class ShoppingCartPNGRequestType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class ShoppingCartResponseType {
        private VoucherType[] voucherListField;
        
        /// <remarks>The bought stamps, named as the REST client's ShoppingCart names them.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VoucherType[] voucherList {
            get {
                return this.voucherListField;
            }
            set {
                this.voucherListField = value;
            }
        }
        
        private string linkField;
        
        /// <remarks>Where the bought stamps' PDF is downloaded.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class VoucherType {
        private string voucherIdField;
        
        /// <remarks>A stamp of the cart, named as the REST client's Voucher names it.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string voucherId {
            get {
                return this.voucherIdField;
            }
            set {
                this.voucherIdField = value;
            }
        }
        
        private string trackIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string trackId {
            get {
                return this.trackIdField;
            }
            set {
                this.trackIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public partial class VoucherMsg {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class authenticateUserRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public AuthenticateUserRequestType AuthenticateUserRequest;
        
        public authenticateUserRequest() {
        }
        
        public authenticateUserRequest(AuthenticateUserRequestType AuthenticateUserRequest) {
            this.AuthenticateUserRequest = AuthenticateUserRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class authenticateUserResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("AuthenticateUserResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AuthenticateUserResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public AuthenticateUserResponseType AuthenticateUserResponse1;
        
        public authenticateUserResponse() {
        }
        
        public authenticateUserResponse(AuthenticateUserResponseType AuthenticateUserResponse1) {
            this.AuthenticateUserResponse1 = AuthenticateUserResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class checkoutShoppingCartPDFRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ShoppingCartPDFRequestType CheckoutShoppingCartPDFRequest;
        
        public checkoutShoppingCartPDFRequest() {
        }
        
        public checkoutShoppingCartPDFRequest(ShoppingCartPDFRequestType CheckoutShoppingCartPDFRequest) {
            this.CheckoutShoppingCartPDFRequest = CheckoutShoppingCartPDFRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class checkoutShoppingCartPDFResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CheckoutShoppingCartPDFResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckoutShoppingCartPDFResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ShoppingCartResponseType CheckoutShoppingCartPDFResponse1;
        
        public checkoutShoppingCartPDFResponse() {
        }
        
        public checkoutShoppingCartPDFResponse(ShoppingCartResponseType CheckoutShoppingCartPDFResponse1) {
            this.CheckoutShoppingCartPDFResponse1 = CheckoutShoppingCartPDFResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class checkoutShoppingCartPNGRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ShoppingCartPNGRequestType CheckoutShoppingCartPNGRequest;
        
        public checkoutShoppingCartPNGRequest() {
        }
        
        public checkoutShoppingCartPNGRequest(ShoppingCartPNGRequestType CheckoutShoppingCartPNGRequest) {
            this.CheckoutShoppingCartPNGRequest = CheckoutShoppingCartPNGRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class checkoutShoppingCartPNGResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("CheckoutShoppingCartPNGResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckoutShoppingCartPNGResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ShoppingCartResponseType CheckoutShoppingCartPNGResponse1;
        
        public checkoutShoppingCartPNGResponse() {
        }
        
        public checkoutShoppingCartPNGResponse(ShoppingCartResponseType CheckoutShoppingCartPNGResponse1) {
            this.CheckoutShoppingCartPNGResponse1 = CheckoutShoppingCartPNGResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrieveContractProductsRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrieveContractProductsRequestType RetrieveContractProductsRequest;
        
        public retrieveContractProductsRequest() {
        }
        
        public retrieveContractProductsRequest(RetrieveContractProductsRequestType RetrieveContractProductsRequest) {
            this.RetrieveContractProductsRequest = RetrieveContractProductsRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrieveContractProductsResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RetrieveContractProductsResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveContractProductsResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ContractProductResponseType[] RetrieveContractProductsResponse1;
        
        public retrieveContractProductsResponse() {
        }
        
        public retrieveContractProductsResponse(ContractProductResponseType[] RetrieveContractProductsResponse1) {
            this.RetrieveContractProductsResponse1 = RetrieveContractProductsResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrieveOrderRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrieveOrderRequestType RetrieveOrderRequest;
        
        public retrieveOrderRequest() {
        }
        
        public retrieveOrderRequest(RetrieveOrderRequestType RetrieveOrderRequest) {
            this.RetrieveOrderRequest = RetrieveOrderRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrieveOrderResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RetrieveOrderResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveOrderResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrieveOrderResponseType RetrieveOrderResponse1;
        
        public retrieveOrderResponse() {
        }
        
        public retrieveOrderResponse(RetrieveOrderResponseType RetrieveOrderResponse1) {
            this.RetrieveOrderResponse1 = RetrieveOrderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePreviewVoucherPDFRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrievePreviewVoucherPDFRequestType RetrievePreviewVoucherPDFRequest;
        
        public retrievePreviewVoucherPDFRequest() {
        }
        
        public retrievePreviewVoucherPDFRequest(RetrievePreviewVoucherPDFRequestType RetrievePreviewVoucherPDFRequest) {
            this.RetrievePreviewVoucherPDFRequest = RetrievePreviewVoucherPDFRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePreviewVoucherPDFResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RetrievePreviewVoucherPDFResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrievePreviewVoucherPDFResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrievePreviewVoucherResponseType RetrievePreviewVoucherPDFResponse1;
        
        public retrievePreviewVoucherPDFResponse() {
        }
        
        public retrievePreviewVoucherPDFResponse(RetrievePreviewVoucherResponseType RetrievePreviewVoucherPDFResponse1) {
            this.RetrievePreviewVoucherPDFResponse1 = RetrievePreviewVoucherPDFResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePreviewVoucherPNGRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrievePreviewVoucherPNGRequestType RetrievePreviewVoucherPNGRequest;
        
        public retrievePreviewVoucherPNGRequest() {
        }
        
        public retrievePreviewVoucherPNGRequest(RetrievePreviewVoucherPNGRequestType RetrievePreviewVoucherPNGRequest) {
            this.RetrievePreviewVoucherPNGRequest = RetrievePreviewVoucherPNGRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePreviewVoucherPNGResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RetrievePreviewVoucherPNGResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrievePreviewVoucherPNGResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrievePreviewVoucherResponseType RetrievePreviewVoucherPNGResponse1;
        
        public retrievePreviewVoucherPNGResponse() {
        }
        
        public retrievePreviewVoucherPNGResponse(RetrievePreviewVoucherResponseType RetrievePreviewVoucherPNGResponse1) {
            this.RetrievePreviewVoucherPNGResponse1 = RetrievePreviewVoucherPNGResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePrivateGalleryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrievePrivateGalleryRequestType RetrievePrivateGalleryRequest;
        
        public retrievePrivateGalleryRequest() {
        }
        
        public retrievePrivateGalleryRequest(RetrievePrivateGalleryRequestType RetrievePrivateGalleryRequest) {
            this.RetrievePrivateGalleryRequest = RetrievePrivateGalleryRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePrivateGalleryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RetrievePrivateGalleryResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrievePrivateGalleryResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public MotiveLink[] RetrievePrivateGalleryResponse1;
        
        public retrievePrivateGalleryResponse() {
        }
        
        public retrievePrivateGalleryResponse(MotiveLink[] RetrievePrivateGalleryResponse1) {
            this.RetrievePrivateGalleryResponse1 = RetrievePrivateGalleryResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePublicGalleryRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public RetrievePublicGalleryRequestType RetrievePublicGalleryRequest;
        
        public retrievePublicGalleryRequest() {
        }
        
        public retrievePublicGalleryRequest(RetrievePublicGalleryRequestType RetrievePublicGalleryRequest) {
            this.RetrievePublicGalleryRequest = RetrievePublicGalleryRequest;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class retrievePublicGalleryResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("RetrievePublicGalleryResponse", Namespace="http://oneclickforapp.dpag.de/V3")]
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrievePublicGalleryResponse", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public GalleryItem[] RetrievePublicGalleryResponse1;
        
        public retrievePublicGalleryResponse() {
        }
        
        public retrievePublicGalleryResponse(GalleryItem[] RetrievePublicGalleryResponse1) {
            this.RetrievePublicGalleryResponse1 = RetrievePublicGalleryResponse1;
        }
    }
}
