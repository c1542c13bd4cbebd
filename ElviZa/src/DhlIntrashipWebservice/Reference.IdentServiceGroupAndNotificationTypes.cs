using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ElviZa.DHLIntrashipWebservice {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class IdentityDataIdentityCard : System.ComponentModel.INotifyPropertyChanged {
        private string cardNumberField;
        
        private string cardAuthorityField;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string CardNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.cardNumberField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.cardNumberField = value; this.RaisePropertyChanged("CardNumber"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string CardAuthority {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.cardAuthorityField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.cardAuthorityField = value; this.RaisePropertyChanged("CardAuthority"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class DDShipmentServiceGroupIdentTypeIdentPremium : System.ComponentModel.INotifyPropertyChanged {
        private string firstnameField;
        
        private string nameField;
        
        private string identityCardTypeField;
        
        private string identityCardNumberField;
        
        private string minimumAgeField;
        
        private string dateOfBirthField;
        
        private string streetAndHouseNumberField;
        
        private string postcodeAndCityField;
        
        private string districtField;
        
        private bool withIDPContractField;
        
        private bool withIDPContractFieldSpecified;
        
        private string contractIDField;
        
        private string nationalityField;
        
        private string freeText1Field;
        
        private string freeText2Field;
        
        private bool corrOfNameAllowedField;
        
        private bool corrOfNameAllowedFieldSpecified;
        
        private bool corrOfFirstNameAllowedField;
        
        private bool corrOfFirstNameAllowedFieldSpecified;
        
        private bool corrOfDayOfBirthAllowedField;
        
        private bool corrOfDayOfBirthAllowedFieldSpecified;
        
        private bool corrOfMinimumAgeAllowedField;
        
        private bool corrOfMinimumAgeAllowedFieldSpecified;
        
        private bool corrOfIdentityCardTypeAllowedField;
        
        private bool corrOfIdentityCardTypeAllowedFieldSpecified;
        
        private bool corrOfIdentityCardNumberAllowedField;
        
        private bool corrOfIdentityCardNumberAllowedFieldSpecified;
        
        private bool corrOfAddressAllowedField;
        
        private bool corrOfAddressAllowedFieldSpecified;
        
        private bool corrOfContractAllowedField;
        
        private bool corrOfContractAllowedFieldSpecified;
        
        private bool corrOfContractIdAllowedField;
        
        private bool corrOfContractIdAllowedFieldSpecified;
        
        private bool corrOfNationalityAllowedField;
        
        private bool corrOfNationalityAllowedFieldSpecified;
        
        private bool corrOfFreetextsAllowedField;
        
        private bool corrOfFreetextsAllowedFieldSpecified;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string Firstname {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.firstnameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.firstnameField = value; this.RaisePropertyChanged("Firstname"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.nameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.nameField = value; this.RaisePropertyChanged("Name"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string IdentityCardType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.identityCardTypeField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.identityCardTypeField = value; this.RaisePropertyChanged("IdentityCardType"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string IdentityCardNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.identityCardNumberField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.identityCardNumberField = value; this.RaisePropertyChanged("IdentityCardNumber"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string MinimumAge {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.minimumAgeField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.minimumAgeField = value; this.RaisePropertyChanged("MinimumAge"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string DateOfBirth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.dateOfBirthField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.dateOfBirthField = value; this.RaisePropertyChanged("DateOfBirth"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string StreetAndHouseNumber {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.streetAndHouseNumberField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.streetAndHouseNumberField = value; this.RaisePropertyChanged("StreetAndHouseNumber"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string PostcodeAndCity {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.postcodeAndCityField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.postcodeAndCityField = value; this.RaisePropertyChanged("PostcodeAndCity"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string District {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.districtField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.districtField = value; this.RaisePropertyChanged("District"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public bool WithIDPContract {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.withIDPContractField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.withIDPContractField = value; this.RaisePropertyChanged("WithIDPContract"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool WithIDPContractSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.withIDPContractFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.withIDPContractFieldSpecified = value; this.RaisePropertyChanged("WithIDPContractSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string ContractID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.contractIDField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.contractIDField = value; this.RaisePropertyChanged("ContractID"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string Nationality {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.nationalityField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.nationalityField = value; this.RaisePropertyChanged("Nationality"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string FreeText1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.freeText1Field; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.freeText1Field = value; this.RaisePropertyChanged("FreeText1"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string FreeText2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.freeText2Field; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.freeText2Field = value; this.RaisePropertyChanged("FreeText2"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public bool CorrOfNameAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfNameAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfNameAllowedField = value; this.RaisePropertyChanged("CorrOfNameAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfNameAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfNameAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfNameAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfNameAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public bool CorrOfFirstNameAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfFirstNameAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfFirstNameAllowedField = value; this.RaisePropertyChanged("CorrOfFirstNameAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfFirstNameAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfFirstNameAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfFirstNameAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfFirstNameAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public bool CorrOfDayOfBirthAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfDayOfBirthAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfDayOfBirthAllowedField = value; this.RaisePropertyChanged("CorrOfDayOfBirthAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfDayOfBirthAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfDayOfBirthAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfDayOfBirthAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfDayOfBirthAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public bool CorrOfMinimumAgeAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfMinimumAgeAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfMinimumAgeAllowedField = value; this.RaisePropertyChanged("CorrOfMinimumAgeAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfMinimumAgeAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfMinimumAgeAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfMinimumAgeAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfMinimumAgeAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public bool CorrOfIdentityCardTypeAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfIdentityCardTypeAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfIdentityCardTypeAllowedField = value; this.RaisePropertyChanged("CorrOfIdentityCardTypeAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfIdentityCardTypeAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfIdentityCardTypeAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfIdentityCardTypeAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfIdentityCardTypeAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public bool CorrOfIdentityCardNumberAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfIdentityCardNumberAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfIdentityCardNumberAllowedField = value; this.RaisePropertyChanged("CorrOfIdentityCardNumberAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfIdentityCardNumberAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfIdentityCardNumberAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfIdentityCardNumberAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfIdentityCardNumberAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public bool CorrOfAddressAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfAddressAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfAddressAllowedField = value; this.RaisePropertyChanged("CorrOfAddressAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfAddressAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfAddressAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfAddressAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfAddressAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public bool CorrOfContractAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfContractAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfContractAllowedField = value; this.RaisePropertyChanged("CorrOfContractAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfContractAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfContractAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfContractAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfContractAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public bool CorrOfContractIdAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfContractIdAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfContractIdAllowedField = value; this.RaisePropertyChanged("CorrOfContractIdAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfContractIdAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfContractIdAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfContractIdAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfContractIdAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public bool CorrOfNationalityAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfNationalityAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfNationalityAllowedField = value; this.RaisePropertyChanged("CorrOfNationalityAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfNationalityAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfNationalityAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfNationalityAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfNationalityAllowedSpecified"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public bool CorrOfFreetextsAllowed {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfFreetextsAllowedField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfFreetextsAllowedField = value; this.RaisePropertyChanged("CorrOfFreetextsAllowed"); }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool CorrOfFreetextsAllowedSpecified {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.corrOfFreetextsAllowedFieldSpecified; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.corrOfFreetextsAllowedFieldSpecified = value; this.RaisePropertyChanged("CorrOfFreetextsAllowedSpecified"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true)]
    public class DDShipmentServiceGroupIdentTypeSMSAviso : System.ComponentModel.INotifyPropertyChanged {
        private string mobilePhoneNumberSenderField;
        
        private string mobilePhoneNumberReceiverField;
        
        private string avisoIdentField;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string MobilePhoneNumberSender {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.mobilePhoneNumberSenderField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.mobilePhoneNumberSenderField = value; this.RaisePropertyChanged("MobilePhoneNumberSender"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string MobilePhoneNumberReceiver {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.mobilePhoneNumberReceiverField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.mobilePhoneNumberReceiverField = value; this.RaisePropertyChanged("MobilePhoneNumberReceiver"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string AvisoIdent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.avisoIdentField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.avisoIdentField = value; this.RaisePropertyChanged("AvisoIdent"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://de.ws.intraship")]
    public class DDShipmentServiceGroupPickupType : System.ComponentModel.INotifyPropertyChanged {
        private bool itemField;

        private ItemChoiceType2 itemElementNameField;
        
        /// <remarks/>
        [XmlElement("PickupSaturday", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlElement("PickupLate", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        [XmlChoiceIdentifier("ItemElementName")]
        public bool Item {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.itemField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.itemField = value; this.RaisePropertyChanged("Item"); }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        [XmlElement(Order=1)]
        public ItemChoiceType2 ItemElementName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.itemElementNameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.itemElementNameField = value; this.RaisePropertyChanged("ItemElementName"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://de.ws.intraship")]
    public class ShipmentNotificationType : System.ComponentModel.INotifyPropertyChanged {
        private string recipientNameField;
        
        private string recipientEmailAddressField;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string RecipientName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.recipientNameField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.recipientNameField = value; this.RaisePropertyChanged("RecipientName"); }
        }
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string RecipientEmailAddress {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.recipientEmailAddressField; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.recipientEmailAddressField = value; this.RaisePropertyChanged("RecipientEmailAddress"); }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
