namespace ElviZa.DPDCloudService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class getParcelLifeCycleResponseType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int versionField;
        
        private string languageField;
        
        private bool ackField;
        
        private System.DateTime timeStampField;
        
        private TrackingResult parcelLifeCycleDataField;
        
        private string systemInformationField;
        
        private ErrorDataType[] errorDataListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.versionField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.languageField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Ack {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.ackField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.ackField = value;
                this.RaisePropertyChanged("Ack");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime TimeStamp {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.timeStampField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.timeStampField = value;
                this.RaisePropertyChanged("TimeStamp");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrackingResult ParcelLifeCycleData {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.parcelLifeCycleDataField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.parcelLifeCycleDataField = value;
                this.RaisePropertyChanged("ParcelLifeCycleData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string SystemInformation {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.systemInformationField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.systemInformationField = value;
                this.RaisePropertyChanged("SystemInformation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public ErrorDataType[] ErrorDataList {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.errorDataListField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.errorDataListField = value;
                this.RaisePropertyChanged("ErrorDataList");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class ErrorDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int errorIDField;
        
        private string errorCodeField;
        
        private string errorMsgShortField;
        
        private string errorMsgLongField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ErrorID {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.errorIDField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.errorIDField = value;
                this.RaisePropertyChanged("ErrorID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorCode {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.errorCodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorMsgShort {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.errorMsgShortField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.errorMsgShortField = value;
                this.RaisePropertyChanged("ErrorMsgShort");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ErrorMsgLong {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.errorMsgLongField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.errorMsgLongField = value;
                this.RaisePropertyChanged("ErrorMsgLong");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class getParcelLifeCycleRequestType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int versionField;
        
        private string languageField;
        
        private PartnerCredentialType partnerCredentialsField;
        
        private UserCredentialType userCredentialsField;

        private string parcelNoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Version {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.versionField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Language {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.languageField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.languageField = value;
                this.RaisePropertyChanged("Language");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PartnerCredentialType PartnerCredentials {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.partnerCredentialsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.partnerCredentialsField = value;
                this.RaisePropertyChanged("PartnerCredentials");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public UserCredentialType UserCredentials {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.userCredentialsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.userCredentialsField = value;
                this.RaisePropertyChanged("UserCredentials");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ParcelNo {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.parcelNoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.parcelNoField = value;
                this.RaisePropertyChanged("ParcelNo");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class UserCredentialType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int cloudUserIDField;
        
        private string tokenField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int cloudUserID {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.cloudUserIDField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.cloudUserIDField = value;
                this.RaisePropertyChanged("cloudUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Token {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.tokenField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.tokenField = value;
                this.RaisePropertyChanged("Token");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class HolidayType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime holidayFromField;
        
        private System.DateTime holidayEndField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime HolidayFrom {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.holidayFromField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.holidayFromField = value;
                this.RaisePropertyChanged("HolidayFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime HolidayEnd {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.holidayEndField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.holidayEndField = value;
                this.RaisePropertyChanged("HolidayEnd");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class OpenTimeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string timeFromField;
        
        private string timeEndField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string TimeFrom {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.timeFromField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.timeFromField = value;
                this.RaisePropertyChanged("TimeFrom");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TimeEnd {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.timeEndField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.timeEndField = value;
                this.RaisePropertyChanged("TimeEnd");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class OpeningHoursType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string weekDayField;
        
        private OpenTimeType[] openTimeListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string WeekDay {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.weekDayField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.weekDayField = value;
                this.RaisePropertyChanged("WeekDay");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public OpenTimeType[] OpenTimeList {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.openTimeListField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.openTimeListField = value;
                this.RaisePropertyChanged("OpenTimeList");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class GeoDataType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double distanceField;
        
        private double longitudeField;
        
        private double latitudeField;
        
        private double coordinateXField;
        
        private double coordinateYField;
        
        private double coordinateZField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public double Distance {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.distanceField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.distanceField = value;
                this.RaisePropertyChanged("Distance");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Longitude {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.longitudeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double Latitude {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.latitudeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double CoordinateX {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.coordinateXField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.coordinateXField = value;
                this.RaisePropertyChanged("CoordinateX");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double CoordinateY {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.coordinateYField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.coordinateYField = value;
                this.RaisePropertyChanged("CoordinateY");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double CoordinateZ {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.coordinateZField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.coordinateZField = value;
                this.RaisePropertyChanged("CoordinateZ");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34283")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://cloud.dpd.com/")]
    public partial class ParcelShopType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int parcelShopIDField;
        
        private AddressType shopAddressField;
        
        private string homepageField;
        
        private GeoDataType geoDataField;
        
        private string expressCutOffField;
        
        private ShopServiceType[] shopServiceListField;
        
        private OpeningHoursType[] openingHoursListField;
        
        private HolidayType[] holidayListField;
        
        private string extraInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ParcelShopID {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.parcelShopIDField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.parcelShopIDField = value;
                this.RaisePropertyChanged("ParcelShopID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AddressType ShopAddress {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.shopAddressField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.shopAddressField = value;
                this.RaisePropertyChanged("ShopAddress");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Homepage {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.homepageField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.homepageField = value;
                this.RaisePropertyChanged("Homepage");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GeoDataType GeoData {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.geoDataField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.geoDataField = value;
                this.RaisePropertyChanged("GeoData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ExpressCutOff {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.expressCutOffField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.expressCutOffField = value;
                this.RaisePropertyChanged("ExpressCutOff");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ShopService", IsNullable=false)]
        public ShopServiceType[] ShopServiceList {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.shopServiceListField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.shopServiceListField = value;
                this.RaisePropertyChanged("ShopServiceList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OpeningHours")]
        public OpeningHoursType[] OpeningHoursList {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.openingHoursListField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.openingHoursListField = value;
                this.RaisePropertyChanged("OpeningHoursList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Holiday")]
        public HolidayType[] HolidayList {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.holidayListField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.holidayListField = value;
                this.RaisePropertyChanged("HolidayList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ExtraInfo {
            [MethodImpl(MethodImplOptions.NoInlining)]
get {
                return this.extraInfoField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
set {
                this.extraInfoField = value;
                this.RaisePropertyChanged("ExtraInfo");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
