/*
 * Defines the data and message classes used to exchange XML with a remote parcel-shipping web
 * service: parcel format limits, delivery destinations, service charges, an order with its
 * receiver address, a label image, and the request/response wrappers for a product-information
 * call. Each class is a plain bag of field-backed properties with no logic and no state shared
 * between instances. The XmlSerializer attributes set the element order and nil handling.
 * propsOrderSaveAndPrintLabelJpeg wraps a PropsOrder, which in turn holds an Address as its
 * receiver.
 */
namespace ElviZa.HermesWebservice {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public class ParcelFormat : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// All four ParcelFormat properties carry IsNullable=true, so a null value is written as an
        /// element marked xsi:nil instead of being left out.
        /// </summary>
        private string parcelClassField;
        
        /// <summary>
        /// Nullable int, so a missing or nil element reads back as null rather than 0; callers must
        /// check HasValue before comparing against it.
        /// </summary>
        private System.Nullable<int> shortestPlusLongestEdgeCmMaxField;
        
        private System.Nullable<int> shortestPlusLongestEdgeCmMinField;
        
        /// <summary>
        /// The XmlElementAttribute sets no ElementName, so the property name itself is the element
        /// name on the wire and must keep this exact spelling to match the service's messages.
        /// </summary>
        private System.Nullable<int> thridEdgeCmMaxField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string parcelClass {
            get {
                // Returns the stored field with no conversion or default; an unset limit comes
                // back as null.
                return this.parcelClassField;
            }
            set {
                // Stores the value unchecked, so a negative limit or a minimum above the maximum
                // is kept and sent as given.
                this.parcelClassField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public System.Nullable<int> shortestPlusLongestEdgeCmMax {
            get {
                return this.shortestPlusLongestEdgeCmMaxField;
            }
            set {
                this.shortestPlusLongestEdgeCmMaxField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public System.Nullable<int> shortestPlusLongestEdgeCmMin {
            get {
                return this.shortestPlusLongestEdgeCmMinField;
            }
            set {
                this.shortestPlusLongestEdgeCmMinField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public System.Nullable<int> thridEdgeCmMax {
            get {
                return this.thridEdgeCmMaxField;
            }
            set {
                this.thridEdgeCmMaxField = value;
            }
        }
        
        /// <summary>
        /// Declared to satisfy INotifyPropertyChanged; a subscriber is only notified when
        /// RaisePropertyChanged is invoked.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null and the method does nothing.
            if ((propertyChanged != null)) {
                // Sender is this instance, and the args carry the given name unchanged; the name
                // is not checked against the class's properties.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public class DeliveryDestination : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Plain string stored and sent verbatim; no parsing or splitting of its content is done
        /// here.
        /// </summary>
        private string exclusionsField;
        
        private string countryCodeField;
        
        /// <summary>
        /// Decimal keeps text such as 31.5 exact through the XML round trip, where a double could
        /// pick up binary rounding.
        /// </summary>
        private System.Nullable<decimal> weightMinKgField;
        
        /// <summary>
        /// The property name is the element name, so this spelling is what the service sends and
        /// expects.
        /// </summary>
        private System.Nullable<decimal> weigthMaxKgField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string exclusions {
            get {
                return this.exclusionsField;
            }
            set {
                // No check ties this value to weightMinKg; any pair, including a minimum above the
                // maximum, is stored as given.
                this.exclusionsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public System.Nullable<decimal> weightMinKg {
            get {
                return this.weightMinKgField;
            }
            set {
                this.weightMinKgField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public System.Nullable<decimal> weigthMaxKg {
            get {
                return this.weigthMaxKgField;
            }
            set {
                this.weigthMaxKgField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Same local-copy guard as the other classes, keeping the null check and the call on
            // one snapshot of the subscriber list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public class ServiceCharge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string displaynameField;
        
        /// <summary>
        /// A short holds at most 32767; an incoming value above that, such as 40000, makes
        /// deserialization of the response fail instead of being truncated.
        /// </summary>
        private System.Nullable<short> amountEurocentField;
        
        /// <summary>
        /// Kept as a separate string; nothing in this class links it to the amount or checks its
        /// format.
        /// </summary>
        private string currencyField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string displayname {
            get {
                return this.displaynameField;
            }
            set {
                // Stores the text as given; null is serialized as a nil element because of
                // IsNullable=true.
                this.displaynameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public System.Nullable<short> amountEurocent {
            get {
                return this.amountEurocentField;
            }
            set {
                this.amountEurocentField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Copying the event to a local avoids a race with unsubscription between test and
            // call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="propsProductlnformation", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsProductlnformation {
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="propsProductlnformationResponse", WrapperNamespace="http://hermes_api.service.hlg.de", IsWrapped=true)]
    public class propsProductlnformationResponse {
        
        /// <summary>
        /// With IsWrapped=true on the class, this member is the sole child inside the wrapper
        /// element, and Order=0 places it first.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://hermes_api.service.hlg.de", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public ElviZa.HermesWebservice.ListOfProductInfos propsProductlnformationReturn;
        
        /// <summary>
        /// Leaves the result field null; a null result is serialized as a nil element because
        /// IsNullable is true.
        /// </summary>
        public propsProductlnformationResponse() {
        }
        
        /// <summary>
        /// Lets a response be built with its result in one step; the reference is stored, not
        /// copied.
        /// </summary>
        public propsProductlnformationResponse(ElviZa.HermesWebservice.ListOfProductInfos propsProductlnformationReturn) {
            this.propsProductlnformationReturn = propsProductlnformationReturn;
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://hermes_api.service.hlg.de")]
    public class propsOrderSaveAndPrintLabelJpeg : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// AnonymousType=true means this type has no named schema type of its own; it is the inline
        /// content of its wrapper element and holds exactly one PropsOrder.
        /// </summary>
        private PropsOrder propsOrderField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public PropsOrder propsOrder {
            get {
                // Returns the same PropsOrder object that was set, so changes made through either
                // reference are seen by both.
                return this.propsOrderField;
            }
            set {
                // Assigns the reference only; the order is not copied or validated here.
                this.propsOrderField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Snapshot of the handler list taken before the null test, so the call uses the same
            // delegate that was tested.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public class PropsOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Serialized first (Order=0); IsNullable=true sends a null order number as a nil element.
        /// </summary>
        private string orderNoField;
        
        /// <summary>
        /// Address is declared in a different XML type namespace from PropsOrder, but its child
        /// elements are unqualified, so only the type names differ between namespaces.
        /// </summary>
        private Address receiverField;
        
        private string clientReferenceNumberField;
        
        /// <summary>
        /// Same name and type as ParcelFormat.parcelClass, but no code here links the two; any
        /// string is accepted.
        /// </summary>
        private string parcelClassField;
        
        /// <summary>
        /// Nothing here checks this amount against includeCashOnDelivery: includeCashOnDelivery
        /// false with an amount of 500 is serialized exactly as set.
        /// </summary>
        private System.Nullable<int> amountCashOnDeliveryEurocentField;
        
        /// <summary>
        /// A plain bool without IsNullable is always written; if never set it goes out as false.
        /// </summary>
        private bool includeCashOnDeliveryField;
        
        /// <summary>
        /// Like includeCashOnDelivery, this is always emitted and defaults to false.
        /// </summary>
        private bool withBulkGoodsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public Address receiver {
            get {
                return this.receiverField;
            }
            set {
                this.receiverField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string clientReferenceNumber {
            get {
                return this.clientReferenceNumberField;
            }
            set {
                this.clientReferenceNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string parcelClass {
            get {
                return this.parcelClassField;
            }
            set {
                this.parcelClassField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public System.Nullable<int> amountCashOnDeliveryEurocent {
            get {
                return this.amountCashOnDeliveryEurocentField;
            }
            set {
                this.amountCashOnDeliveryEurocentField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool includeCashOnDelivery {
            get {
                // Returns the stored flag; there is no unset state, unlike the nullable members.
                return this.includeCashOnDeliveryField;
            }
            set {
                // Stores the flag with no side effects on the cash-on-delivery amount.
                this.includeCashOnDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public bool withBulkGoods {
            get {
                // Returns false until set, because bool fields start at their default.
                return this.withBulkGoodsField;
            }
            set {
                // Changing this flag does not affect any other member of the order.
                this.withBulkGoodsField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the invocation on the same delegate that passed the null check.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }   
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://common.hermes_api.service.hlg.de")]
    public class Address : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Every Address member is a string with IsNullable=true, so any field left null is sent as
        /// a nil element rather than omitted.
        /// </summary>
        private string addressAddField;
        
        private string emailField;
        
        /// <summary>
        /// Kept as a string so house numbers with letters or ranges pass through unchanged.
        /// </summary>
        private string houseNumberField;
        
        private string countryCodeField;
        
        private string lastnameField;
        
        private string cityField;
        
        private string districtField;
        
        /// <summary>
        /// String rather than number, so a leading zero survives: "01067" stays "01067" instead of
        /// becoming 1067.
        /// </summary>
        private string postcodeField;
        
        private string streetField;
        
        /// <summary>
        /// The element order follows the Order values, not the field declarations: telephoneNumber
        /// is 9, firstname 10 and telephonePrefix 11, so the prefix is written after the first
        /// name.
        /// </summary>
        private string telephoneNumberField;
        
        private string firstnameField;
        
        /// <summary>
        /// Stored separately from telephoneNumber; no code here joins or checks the two parts.
        /// </summary>
        private string telephonePrefixField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public string addressAdd {
            // Getters return the stored text unchanged, with no trimming or casing.
            get {
                return this.addressAddField;
            }
            set {
                this.addressAddField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public string houseNumber {
            get {
                return this.houseNumberField;
            }
            set {
                // The setter stores any text, including empty or whitespace, without validation.
                this.houseNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public string countryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=4)]
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=5)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=6)]
        public string district {
            get {
                return this.districtField;
            }
            set {
                this.districtField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=7)]
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=8)]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=9)]
        public string telephoneNumber {
            get {
                return this.telephoneNumberField;
            }
            set {
                this.telephoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=10)]
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=11)]
        public string telephonePrefix {
            get {
                return this.telephonePrefixField;
            }
            set {
                this.telephonePrefixField = value;
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Raises the event synchronously on the calling thread, so handlers run before
                // this method returns.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18060")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://props.hermes_api.service.hlg.de")]
    public class ShippingLabelJpeg : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DataType base64Binary sends the bytes as base64 text, four characters per three bytes: a
        /// 30000-byte image becomes 40000 characters.
        /// </summary>
        private byte[] jpegDataField;
        
        /// <summary>
        /// IsNullable=true, so a null order number appears as a nil element after the image data.
        /// </summary>
        private string orderNoField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public byte[] jpegData {
            get {
                // Returns the stored array itself, so a caller that modifies it changes the bytes
                // held by this instance.
                return this.jpegDataField;
            }
            set {
                // Without IsNullable on jpegData, a null array is left out of the XML entirely
                // instead of being sent as nil.
                this.jpegDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public string orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
            }
        }
        
        /// <summary>
        /// Part of INotifyPropertyChanged; subscribers hear only what RaisePropertyChanged sends.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // Reading the event once into a local prevents a NullReferenceException if the last
            // subscriber leaves concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Passes this instance as sender and the caller's name as given in the event args.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
