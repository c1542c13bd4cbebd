using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ElviZa.DHLGkv34
{
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class FurtherAddressesTypeDeliveryAdress : INotifyPropertyChanged
    {
        private NameType companyField;

        private string name3Field;

        private NativeAddressType addressField;

        private CommunicationType communicationField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public NameType Company
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.companyField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.companyField = value;
                this.RaisePropertyChanged("Company");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string Name3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name3Field;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name3Field = value;
                this.RaisePropertyChanged("Name3");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public NativeAddressType Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.addressField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.addressField = value;
                this.RaisePropertyChanged("Address");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public CommunicationType Communication
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.communicationField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.communicationField = value;
                this.RaisePropertyChanged("Communication");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationUnfree : INotifyPropertyChanged
    {
        private ServiceconfigurationUnfreeActive activeField;

        private ServiceconfigurationUnfreePaymentType paymentTypeField;

        private string customerNumberField;

        [XmlAttribute]
        public ServiceconfigurationUnfreeActive active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.activeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }

        [XmlAttribute]
        public ServiceconfigurationUnfreePaymentType PaymentType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.paymentTypeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.paymentTypeField = value;
                this.RaisePropertyChanged("PaymentType");
            }
        }

        [XmlAttribute]
        public string CustomerNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.customerNumberField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.customerNumberField = value;
                this.RaisePropertyChanged("CustomerNumber");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationDateOfDelivery : INotifyPropertyChanged
    {
        private ServiceconfigurationDateOfDeliveryActive activeField;

        private string detailsField;

        [XmlAttribute]
        public ServiceconfigurationDateOfDeliveryActive active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.activeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }

        [XmlAttribute]
        public string details
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.detailsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.detailsField = value;
                this.RaisePropertyChanged("details");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationDeliveryTimeframe : INotifyPropertyChanged
    {
        private ServiceconfigurationDeliveryTimeframeActive activeField;

        private ServiceconfigurationDeliveryTimeframeType typeField;

        [XmlAttribute]
        public ServiceconfigurationDeliveryTimeframeActive active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.activeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }

        [XmlAttribute]
        public ServiceconfigurationDeliveryTimeframeType type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.typeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("type");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationDH : INotifyPropertyChanged
    {
        private ServiceconfigurationDHActive activeField;

        private string daysField;

        [XmlAttribute]
        public ServiceconfigurationDHActive active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.activeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }

        [XmlAttribute]
        public string Days
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.daysField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.daysField = value;
                this.RaisePropertyChanged("Days");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationType : INotifyPropertyChanged
    {
        private ServiceconfigurationTypeActive activeField;

        private string typeField;

        [XmlAttribute]
        public ServiceconfigurationTypeActive active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.activeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }

        [XmlAttribute]
        public string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.typeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationDetailsResponse : INotifyPropertyChanged
    {
        private string detailsField;

        [XmlAttribute]
        public string details
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.detailsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.detailsField = value;
                this.RaisePropertyChanged("details");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class ServiceconfigurationDetails : INotifyPropertyChanged
    {
        private ServiceconfigurationDetailsActive activeField;

        private string detailsField;

        [XmlAttribute]
        public ServiceconfigurationDetailsActive active
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.activeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }

        [XmlAttribute]
        public string details
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.detailsField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.detailsField = value;
                this.RaisePropertyChanged("details");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class Ident : INotifyPropertyChanged
    {
        private string firstNameField;

        private string lastNameField;

        private string streetField;

        private string houseNumberField;

        private string postcodeField;

        private string cityField;

        private string dateOfBirthField;

        private string nationalityField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public string FirstName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.firstNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
        public string LastName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.lastNameField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
        public string Street
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.streetField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.streetField = value;
                this.RaisePropertyChanged("Street");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
        public string HouseNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.houseNumberField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.houseNumberField = value;
                this.RaisePropertyChanged("HouseNumber");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
        public string Postcode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.postcodeField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.postcodeField = value;
                this.RaisePropertyChanged("Postcode");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
        public string City
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.cityField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.cityField = value;
                this.RaisePropertyChanged("City");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
        public string DateOfBirth
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.dateOfBirthField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.dateOfBirthField = value;
                this.RaisePropertyChanged("DateOfBirth");
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
        public string Nationality
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.nationalityField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.nationalityField = value;
                this.RaisePropertyChanged("Nationality");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservices/businesscustomershipping/3.0")]
    public class PieceInformation : INotifyPropertyChanged
    {
        private ShipmentNumberType pieceNumberField;

        [XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
        public ShipmentNumberType PieceNumber
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.pieceNumberField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.pieceNumberField = value;
                this.RaisePropertyChanged("PieceNumber");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://dhl.de/webservice/cisbase")]
    public class ShipmentNumberType : INotifyPropertyChanged
    {
        private string itemField;

        [XmlElement("shipmentNumber", Order = 0)]
        public string Item
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.itemField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        private PropertyChangedEventHandler propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                this.propertyChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                this.propertyChanged -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
