namespace ElviZa.InternetMarke {
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShopOrderIdRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ElviZa.InternetMarke.CreateShopOrderIdRequest CreateShopOrderIdRequest;
        
        public createShopOrderIdRequest1() {
        }
        
        public createShopOrderIdRequest1(ElviZa.InternetMarke.CreateShopOrderIdRequest CreateShopOrderIdRequest) {
            this.CreateShopOrderIdRequest = CreateShopOrderIdRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class createShopOrderIdResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ElviZa.InternetMarke.CreateShopOrderIdResponse CreateShopOrderIdResponse;
        
        public createShopOrderIdResponse1() {
        }
        
        public createShopOrderIdResponse1(ElviZa.InternetMarke.CreateShopOrderIdResponse CreateShopOrderIdResponse) {
            this.CreateShopOrderIdResponse = CreateShopOrderIdResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public class RetrievePageFormatsRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public class PageFormat : object, System.ComponentModel.INotifyPropertyChanged {
        private int idField;

        private bool isAddressPossibleField;

        private bool isImagePossibleField;

        private string nameField;

        private string descriptionField;

        private ElviZa.InternetMarke.PageType pageTypeField;

        private ElviZa.InternetMarke.PageFormatPageLayout pageLayoutField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isAddressPossible {
            get {
                return this.isAddressPossibleField;
            }
            set {
                this.isAddressPossibleField = value;
                this.RaisePropertyChanged("isAddressPossible");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isImagePossible {
            get {
                return this.isImagePossibleField;
            }
            set {
                this.isImagePossibleField = value;
                this.RaisePropertyChanged("isImagePossible");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ElviZa.InternetMarke.PageType pageType {
            get {
                return this.pageTypeField;
            }
            set {
                this.pageTypeField = value;
                this.RaisePropertyChanged("pageType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ElviZa.InternetMarke.PageFormatPageLayout pageLayout {
            get {
                return this.pageLayoutField;
            }
            set {
                this.pageLayoutField = value;
                this.RaisePropertyChanged("pageLayout");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://oneclickforapp.dpag.de/V3")]
    public class PageFormatPageLayout : object, System.ComponentModel.INotifyPropertyChanged {
        private Dimension sizeField;
        
        private Orientation orientationField;
        
        private Dimension labelSpacingField;
        
        private Position labelCountField;
        
        private BorderDimension marginField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Dimension size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Orientation orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                this.RaisePropertyChanged("orientation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Dimension labelSpacing {
            get {
                return this.labelSpacingField;
            }
            set {
                this.labelSpacingField = value;
                this.RaisePropertyChanged("labelSpacing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Position labelCount {
            get {
                return this.labelCountField;
            }
            set {
                this.labelCountField = value;
                this.RaisePropertyChanged("labelCount");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public BorderDimension margin {
            get {
                return this.marginField;
            }
            set {
                this.marginField = value;
                this.RaisePropertyChanged("margin");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public class Dimension : object, System.ComponentModel.INotifyPropertyChanged {
        private double xField;

        private double yField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
                this.RaisePropertyChanged("x");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
                this.RaisePropertyChanged("y");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oneclickforapp.dpag.de/V3")]
    public class BorderDimension : object, System.ComponentModel.INotifyPropertyChanged {
        private double topField;

        private double bottomField;

        private double leftField;

        private double rightField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double top {
            get {
                return this.topField;
            }
            set {
                this.topField = value;
                this.RaisePropertyChanged("top");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double bottom {
            get {
                return this.bottomField;
            }
            set {
                this.bottomField = value;
                this.RaisePropertyChanged("bottom");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
                this.RaisePropertyChanged("left");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double right {
            get {
                return this.rightField;
            }
            set {
                this.rightField = value;
                this.RaisePropertyChanged("right");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged += value;
            }
            remove {
                this.propertyChanged -= value;
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChanged;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RetrievePageFormatsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrievePageFormatsRequest", Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        public ElviZa.InternetMarke.RetrievePageFormatsRequestType RetrievePageFormatsRequest1;
        
        public RetrievePageFormatsRequest() {
        }
        
        public RetrievePageFormatsRequest(ElviZa.InternetMarke.RetrievePageFormatsRequestType RetrievePageFormatsRequest1) {
            this.RetrievePageFormatsRequest1 = RetrievePageFormatsRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RetrievePageFormatsOutput {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://oneclickforapp.dpag.de/V3", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("pageFormat", IsNullable=false)]
        public ElviZa.InternetMarke.PageFormat[] RetrievePageFormatsResponse;
        
        public RetrievePageFormatsOutput() {
        }
        
        public RetrievePageFormatsOutput(ElviZa.InternetMarke.PageFormat[] RetrievePageFormatsResponse) {
            this.RetrievePageFormatsResponse = RetrievePageFormatsResponse;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://oneclickforapp.dpag.de/V3", ConfigurationName="InternetMarke.OneClickForAppPortTypeV3")]
    public interface OneClickForAppPortTypeV3 {

        [System.ServiceModel.OperationContractAttribute(Action="urn:retrieveContractProductsAction", ReplyAction="urn:retrieveContractProductsActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrieveContractProductsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrieveContractProductsActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrieveContractProductsActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrieveContractProductsActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrieveContractProductsActionresult:Fault4", Name="PartnerIdInvalid")]
        retrieveContractProductsResponse retrieveContractProducts(retrieveContractProductsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:retrievePublicGalleryAction", ReplyAction="urn:retrievePublicGalleryActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrievePublicGalleryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrievePublicGalleryActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrievePublicGalleryActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrievePublicGalleryActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrievePublicGalleryActionresult:Fault4", Name="PartnerIdInvalid")]
        retrievePublicGalleryResponse retrievePublicGallery(retrievePublicGalleryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:checkoutShoppingCartPDFAction", ReplyAction="urn:checkoutShoppingCartPDFActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="checkoutShoppingCartPDFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:checkoutShoppingCartPDFActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:checkoutShoppingCartPDFActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:checkoutShoppingCartPDFActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:checkoutShoppingCartPDFActionresult:Fault4", Name="PartnerIdInvalid")]
        checkoutShoppingCartPDFResponse checkoutShoppingCartPDF(checkoutShoppingCartPDFRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:checkoutShoppingCartPNGAction", ReplyAction="urn:checkoutShoppingCartPNGActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="checkoutShoppingCartPNGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:checkoutShoppingCartPNGActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:checkoutShoppingCartPNGActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:checkoutShoppingCartPNGActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:checkoutShoppingCartPNGActionresult:Fault4", Name="PartnerIdInvalid")]
        checkoutShoppingCartPNGResponse checkoutShoppingCartPNG(checkoutShoppingCartPNGRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:authenticateUserAction", ReplyAction="urn:authenticateUserActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="authenticateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:authenticateUserActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:authenticateUserActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:authenticateUserActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:authenticateUserActionresult:Fault4", Name="PartnerIdInvalid")]
        authenticateUserResponse authenticateUser(authenticateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:retrievePreviewVoucherPDFAction", ReplyAction="urn:retrievePreviewVoucherPDFActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrievePreviewVoucherPDFResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrievePreviewVoucherPDFActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrievePreviewVoucherPDFActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrievePreviewVoucherPDFActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrievePreviewVoucherPDFActionresult:Fault4", Name="PartnerIdInvalid")]
        retrievePreviewVoucherPDFResponse retrievePreviewVoucherPDF(retrievePreviewVoucherPDFRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:retrievePreviewVoucherPNGAction", ReplyAction="urn:retrievePreviewVoucherPNGActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrievePreviewVoucherPNGResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrievePreviewVoucherPNGActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrievePreviewVoucherPNGActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrievePreviewVoucherPNGActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrievePreviewVoucherPNGActionresult:Fault4", Name="PartnerIdInvalid")]
        retrievePreviewVoucherPNGResponse retrievePreviewVoucherPNG(retrievePreviewVoucherPNGRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:retrievePrivateGalleryAction", ReplyAction="urn:retrievePrivateGalleryActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrievePrivateGalleryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrievePrivateGalleryActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrievePrivateGalleryActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrievePrivateGalleryActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrievePrivateGalleryActionresult:Fault4", Name="PartnerIdInvalid")]
        retrievePrivateGalleryResponse retrievePrivateGallery(retrievePrivateGalleryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:retrieveOrderAction", ReplyAction="urn:retrieveOrderActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrieveOrderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrieveOrderActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrieveOrderActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrieveOrderActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrieveOrderActionresult:Fault4", Name="PartnerIdInvalid")]
        retrieveOrderResponse retrieveOrder(retrieveOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:createShopOrderIdAction", ReplyAction="urn:createShopOrderIdActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="createShopOrderIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:createShopOrderIdActionresult:Fault1", Name="Identify")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:createShopOrderIdActionresult:Fault2", Name="ShopOrder")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:createShopOrderIdActionresult:Fault3", Name="Voucher")]
        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:createShopOrderIdActionresult:Fault4", Name="PartnerIdInvalid")]
        createShopOrderIdResponse1 createShopOrderId(createShopOrderIdRequest1 request);

        // CODEGEN: Generating message contract since element name RetrievePageFormatsRequest from namespace http://oneclickforapp.dpag.de/V3 is not marked nillable
        [System.ServiceModel.OperationContractAttribute(Action="urn:retrievePageFormatsAction", ReplyAction="urn:retrievePageFormatsActionResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrievePageFormatsResponse")]

        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.IdentifyMsg), Action="urn:retrievePageFormatsActionresult:Fault1", Name="Identify")]

        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.ShopMsg), Action="urn:retrievePageFormatsActionresult:Fault2", Name="ShopOrder")]

        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.VoucherMsg), Action="urn:retrievePageFormatsActionresult:Fault3", Name="Voucher")]

        [System.ServiceModel.FaultContractAttribute(typeof(ElviZa.InternetMarke.PartnerIdMsg), Action="urn:retrievePageFormatsActionresult:Fault4", Name="PartnerIdInvalid")]
        ElviZa.InternetMarke.RetrievePageFormatsOutput retrievePageFormats(ElviZa.InternetMarke.RetrievePageFormatsRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OneClickForAppPortTypeV3Client : System.ServiceModel.ClientBase<OneClickForAppPortTypeV3>, OneClickForAppPortTypeV3 {
        
        public OneClickForAppPortTypeV3Client() {
        }
        
        public OneClickForAppPortTypeV3Client(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OneClickForAppPortTypeV3Client(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OneClickForAppPortTypeV3Client(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OneClickForAppPortTypeV3Client(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.retrieveContractProductsResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrieveContractProducts(ElviZa.InternetMarke.retrieveContractProductsRequest request) {
            return base.Channel.retrieveContractProducts(request);
        }
        
        public ElviZa.InternetMarke.ContractProductResponseType[] retrieveContractProducts(ElviZa.InternetMarke.RetrieveContractProductsRequestType RetrieveContractProductsRequest1) {
            ElviZa.InternetMarke.retrieveContractProductsRequest inValue = new ElviZa.InternetMarke.retrieveContractProductsRequest(RetrieveContractProductsRequest1);
            ElviZa.InternetMarke.retrieveContractProductsResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrieveContractProducts(inValue);
            return retVal.RetrieveContractProductsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.retrievePublicGalleryResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrievePublicGallery(ElviZa.InternetMarke.retrievePublicGalleryRequest request) {
            return base.Channel.retrievePublicGallery(request);
        }
        
        public ElviZa.InternetMarke.GalleryItem[] retrievePublicGallery(ElviZa.InternetMarke.RetrievePublicGalleryRequestType RetrievePublicGalleryRequest1) {
            ElviZa.InternetMarke.retrievePublicGalleryRequest inValue = new ElviZa.InternetMarke.retrievePublicGalleryRequest(RetrievePublicGalleryRequest1);
            ElviZa.InternetMarke.retrievePublicGalleryResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrievePublicGallery(inValue);
            return retVal.RetrievePublicGalleryResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.checkoutShoppingCartPDFResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.checkoutShoppingCartPDF(ElviZa.InternetMarke.checkoutShoppingCartPDFRequest request) {
            return base.Channel.checkoutShoppingCartPDF(request);
        }
        
        public ElviZa.InternetMarke.ShoppingCartResponseType checkoutShoppingCartPDF(ElviZa.InternetMarke.ShoppingCartPDFRequestType CheckoutShoppingCartPDFRequest1) {
            ElviZa.InternetMarke.checkoutShoppingCartPDFRequest inValue = new ElviZa.InternetMarke.checkoutShoppingCartPDFRequest(CheckoutShoppingCartPDFRequest1);
            ElviZa.InternetMarke.checkoutShoppingCartPDFResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).checkoutShoppingCartPDF(inValue);
            return retVal.CheckoutShoppingCartPDFResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.checkoutShoppingCartPNGResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.checkoutShoppingCartPNG(ElviZa.InternetMarke.checkoutShoppingCartPNGRequest request) {
            return base.Channel.checkoutShoppingCartPNG(request);
        }
        
        public ElviZa.InternetMarke.ShoppingCartResponseType checkoutShoppingCartPNG(ElviZa.InternetMarke.ShoppingCartPNGRequestType CheckoutShoppingCartPNGRequest1) {
            ElviZa.InternetMarke.checkoutShoppingCartPNGRequest inValue = new ElviZa.InternetMarke.checkoutShoppingCartPNGRequest(CheckoutShoppingCartPNGRequest1);
            ElviZa.InternetMarke.checkoutShoppingCartPNGResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).checkoutShoppingCartPNG(inValue);
            return retVal.CheckoutShoppingCartPNGResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.authenticateUserResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.authenticateUser(ElviZa.InternetMarke.authenticateUserRequest request) {
            return base.Channel.authenticateUser(request);
        }
        
        public ElviZa.InternetMarke.AuthenticateUserResponseType authenticateUser(ElviZa.InternetMarke.AuthenticateUserRequestType AuthenticateUserRequest1) {
            ElviZa.InternetMarke.authenticateUserRequest inValue = new ElviZa.InternetMarke.authenticateUserRequest(AuthenticateUserRequest1);
            ElviZa.InternetMarke.authenticateUserResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).authenticateUser(inValue);
            return retVal.AuthenticateUserResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.retrievePreviewVoucherPDFResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrievePreviewVoucherPDF(ElviZa.InternetMarke.retrievePreviewVoucherPDFRequest request) {
            return base.Channel.retrievePreviewVoucherPDF(request);
        }
        
        public ElviZa.InternetMarke.RetrievePreviewVoucherResponseType retrievePreviewVoucherPDF(ElviZa.InternetMarke.RetrievePreviewVoucherPDFRequestType RetrievePreviewVoucherPDFRequest1) {
            ElviZa.InternetMarke.retrievePreviewVoucherPDFRequest inValue = new ElviZa.InternetMarke.retrievePreviewVoucherPDFRequest(RetrievePreviewVoucherPDFRequest1);
            ElviZa.InternetMarke.retrievePreviewVoucherPDFResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrievePreviewVoucherPDF(inValue);
            return retVal.RetrievePreviewVoucherPDFResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.retrievePreviewVoucherPNGResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrievePreviewVoucherPNG(ElviZa.InternetMarke.retrievePreviewVoucherPNGRequest request) {
            return base.Channel.retrievePreviewVoucherPNG(request);
        }
        
        public ElviZa.InternetMarke.RetrievePreviewVoucherResponseType retrievePreviewVoucherPNG(ElviZa.InternetMarke.RetrievePreviewVoucherPNGRequestType RetrievePreviewVoucherPNGRequest1) {
            ElviZa.InternetMarke.retrievePreviewVoucherPNGRequest inValue = new ElviZa.InternetMarke.retrievePreviewVoucherPNGRequest(RetrievePreviewVoucherPNGRequest1);
            ElviZa.InternetMarke.retrievePreviewVoucherPNGResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrievePreviewVoucherPNG(inValue);
            return retVal.RetrievePreviewVoucherPNGResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.retrievePrivateGalleryResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrievePrivateGallery(ElviZa.InternetMarke.retrievePrivateGalleryRequest request) {
            return base.Channel.retrievePrivateGallery(request);
        }
        
        public ElviZa.InternetMarke.MotiveLink[] retrievePrivateGallery(ElviZa.InternetMarke.RetrievePrivateGalleryRequestType RetrievePrivateGalleryRequest1) {
            ElviZa.InternetMarke.retrievePrivateGalleryRequest inValue = new ElviZa.InternetMarke.retrievePrivateGalleryRequest(RetrievePrivateGalleryRequest1);
            ElviZa.InternetMarke.retrievePrivateGalleryResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrievePrivateGallery(inValue);
            return retVal.RetrievePrivateGalleryResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.retrieveOrderResponse ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrieveOrder(ElviZa.InternetMarke.retrieveOrderRequest request) {
            return base.Channel.retrieveOrder(request);
        }
        
        public ElviZa.InternetMarke.RetrieveOrderResponseType retrieveOrder(ElviZa.InternetMarke.RetrieveOrderRequestType RetrieveOrderRequest1) {
            ElviZa.InternetMarke.retrieveOrderRequest inValue = new ElviZa.InternetMarke.retrieveOrderRequest(RetrieveOrderRequest1);
            ElviZa.InternetMarke.retrieveOrderResponse retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrieveOrder(inValue);
            return retVal.RetrieveOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.createShopOrderIdResponse1 ElviZa.InternetMarke.OneClickForAppPortTypeV3.createShopOrderId(ElviZa.InternetMarke.createShopOrderIdRequest1 request) {
            return base.Channel.createShopOrderId(request);
        }
        
        public ElviZa.InternetMarke.CreateShopOrderIdResponse createShopOrderId(ElviZa.InternetMarke.CreateShopOrderIdRequest CreateShopOrderIdRequest) {
            ElviZa.InternetMarke.createShopOrderIdRequest1 inValue = new ElviZa.InternetMarke.createShopOrderIdRequest1(CreateShopOrderIdRequest);
            ElviZa.InternetMarke.createShopOrderIdResponse1 retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).createShopOrderId(inValue);
            return retVal.CreateShopOrderIdResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElviZa.InternetMarke.RetrievePageFormatsOutput ElviZa.InternetMarke.OneClickForAppPortTypeV3.retrievePageFormats(ElviZa.InternetMarke.RetrievePageFormatsRequest request) {
            return base.Channel.retrievePageFormats(request);
        }
        
        public ElviZa.InternetMarke.PageFormat[] retrievePageFormats(ElviZa.InternetMarke.RetrievePageFormatsRequestType RetrievePageFormatsRequest1) {
            ElviZa.InternetMarke.RetrievePageFormatsRequest inValue = new ElviZa.InternetMarke.RetrievePageFormatsRequest(RetrievePageFormatsRequest1);
            ElviZa.InternetMarke.RetrievePageFormatsOutput retVal = ((ElviZa.InternetMarke.OneClickForAppPortTypeV3)(this)).retrievePageFormats(inValue);
            return retVal.RetrievePageFormatsResponse;
        }
    }
    
    #pragma warning restore 1591
}
