using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ElviZa.DHLIntrashipWebservice
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class BookPickupResponse : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Version versionField;

        private Statusinformation statusField;

        private string confirmationNumberField;

        private string shipmentNumberField;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public Statusinformation Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public string ConfirmationNumber
        {
            get
            {
                return this.confirmationNumberField;
            }
            set
            {
                this.confirmationNumberField = value;
                this.RaisePropertyChanged("ConfirmationNumber");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string ShipmentNumber
        {
            get
            {
                return this.shipmentNumberField;
            }
            set
            {
                this.shipmentNumberField = value;
                this.RaisePropertyChanged("ShipmentNumber");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

    }


    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class bookPickupRequest1
    {

        [MessageHeaderAttribute(Namespace = "http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;

        [MessageHeaderAttribute(Namespace = "http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public BookPickupRequest BookPickupRequest;

        public bookPickupRequest1()
        {
        }

        public bookPickupRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, BookPickupRequest BookPickupRequest)
        {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.BookPickupRequest = BookPickupRequest;
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class bookPickupResponse1
    {

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public BookPickupResponse BookPickupResponse;

        public bookPickupResponse1()
        {
        }

        public bookPickupResponse1(BookPickupResponse BookPickupResponse)
        {
            this.BookPickupResponse = BookPickupResponse;
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class CancelPickupRequest : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Version versionField;

        private string bookingConfirmationNumberField;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string BookingConfirmationNumber
        {
            get
            {
                return this.bookingConfirmationNumberField;
            }
            set
            {
                this.bookingConfirmationNumberField = value;
                this.RaisePropertyChanged("BookingConfirmationNumber");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class CancelPickupResponse : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Version versionField;

        private Statusinformation statusField;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public Statusinformation Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("Status");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class cancelPickupRequest1
    {

        [MessageHeaderAttribute(Namespace = "http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;

        [MessageHeaderAttribute(Namespace = "http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public CancelPickupRequest CancelPickupRequest;

        public cancelPickupRequest1()
        {
        }

        public cancelPickupRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, CancelPickupRequest CancelPickupRequest)
        {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.CancelPickupRequest = CancelPickupRequest;
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class cancelPickupResponse1
    {

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public CancelPickupResponse CancelPickupResponse;

        public cancelPickupResponse1()
        {
        }

        public cancelPickupResponse1(CancelPickupResponse CancelPickupResponse)
        {
            this.CancelPickupResponse = CancelPickupResponse;
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class GetVersionResponse : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Version versionField;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class getVersionRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version;

        public getVersionRequest()
        {
        }

        public getVersionRequest(Version Version)
        {
            this.Version = Version;
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class getVersionResponse1
    {

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public GetVersionResponse GetVersionResponse;

        public getVersionResponse1()
        {
        }

        public getVersionResponse1(GetVersionResponse GetVersionResponse)
        {
            this.GetVersionResponse = GetVersionResponse;
        }
    }


    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class GetExportDocTDRequest : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Version versionField;

        private ShipmentNumberType[] shipmentNumberField;

        private GetExportDocTDRequestDocType docTypeField;

        private bool docTypeFieldSpecified;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        [XmlElementAttribute("ShipmentNumber", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public ShipmentNumberType[] ShipmentNumber
        {
            get
            {
                return this.shipmentNumberField;
            }
            set
            {
                this.shipmentNumberField = value;
                this.RaisePropertyChanged("ShipmentNumber");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public GetExportDocTDRequestDocType DocType
        {
            get
            {
                return this.docTypeField;
            }
            set
            {
                this.docTypeField = value;
                this.RaisePropertyChanged("DocType");
            }
        }

        [XmlIgnoreAttribute()]
        public bool DocTypeSpecified
        {
            get
            {
                return this.docTypeFieldSpecified;
            }
            set
            {
                this.docTypeFieldSpecified = value;
                this.RaisePropertyChanged("DocTypeSpecified");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class GetExportDocResponse : object, System.ComponentModel.INotifyPropertyChanged
    {
        private Version versionField;

        private Statusinformation statusField;

        private ExportDocData[] exportDocDataField;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public Statusinformation status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }

        [XmlElementAttribute("ExportDocData", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public ExportDocData[] ExportDocData
        {
            get
            {
                return this.exportDocDataField;
            }
            set
            {
                this.exportDocDataField = value;
                this.RaisePropertyChanged("ExportDocData");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class getExportDocTDRequest1
    {

        [MessageHeaderAttribute(Namespace = "http://dhl.de/webservice/cisbase")]
        public AuthentificationType Authentification;

        [MessageHeaderAttribute(Namespace = "http://de.ws.intraship")]
        public DeveloperAuthentification DeveloperAuthentification;

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public GetExportDocTDRequest GetExportDocTDRequest;

        public getExportDocTDRequest1()
        {
        }

        public getExportDocTDRequest1(AuthentificationType Authentification, DeveloperAuthentification DeveloperAuthentification, GetExportDocTDRequest GetExportDocTDRequest)
        {
            this.Authentification = Authentification;
            this.DeveloperAuthentification = DeveloperAuthentification;
            this.GetExportDocTDRequest = GetExportDocTDRequest;
        }
    }

    [MessageContractAttribute(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class getExportDocTDResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://de.ws.intraship", Order = 0)]
        public GetExportDocResponse GetExportDocResponse;

        public getExportDocTDResponse()
        {
        }

        public getExportDocTDResponse(GetExportDocResponse GetExportDocResponse)
        {
            this.GetExportDocResponse = GetExportDocResponse;
        }
    }
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://de.ws.intraship")]
    public class GetExportDocDDRequest : object, System.ComponentModel.INotifyPropertyChanged
    {

        private Version versionField;

        private ShipmentNumberType[] shipmentNumberField;

        private GetExportDocDDRequestDocType docTypeField;

        private bool docTypeFieldSpecified;

        [XmlElementAttribute(Namespace = "http://dhl.de/webservice/cisbase", Order = 0)]
        public Version Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
                this.RaisePropertyChanged("Version");
            }
        }

        [XmlElementAttribute("ShipmentNumber", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public ShipmentNumberType[] ShipmentNumber
        {
            get
            {
                return this.shipmentNumberField;
            }
            set
            {
                this.shipmentNumberField = value;
                this.RaisePropertyChanged("ShipmentNumber");
            }
        }

        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public GetExportDocDDRequestDocType DocType
        {
            get
            {
                return this.docTypeField;
            }
            set
            {
                this.docTypeField = value;
                this.RaisePropertyChanged("DocType");
            }
        }

        [XmlIgnoreAttribute()]
        public bool DocTypeSpecified
        {
            get
            {
                return this.docTypeFieldSpecified;
            }
            set
            {
                this.docTypeFieldSpecified = value;
                this.RaisePropertyChanged("DocTypeSpecified");
            }
        }

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.propertyChangedHandler += value;
            }
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
