using System;
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;


namespace ElviZa.UPSWebserviceShip {


	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[System.SerializableAttribute()]
	public class LabelDeliveryType {
		
		private EmailDetailsType eMailField;
		/// <remarks/>
		public EmailDetailsType EMail {
			get {
				return this.eMailField;
			}
			set {
				this.eMailField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	public class NotificationType {
		
		private string notificationCodeField;
		
		private EmailDetailsType eMailField;

		/// <remarks/>
		public string NotificationCode {
			get {
				return this.notificationCodeField;
			}
			set {
				this.notificationCodeField = value;
			}
		}
		
		/// <remarks/>
		public EmailDetailsType EMail {
			get {
				return this.eMailField;
			}
			set {
				this.eMailField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	public class CODType {
		
		private string cODFundsCodeField;
		
		private CurrencyMonetaryType cODAmountField;
		
		/// <remarks/>
		public string CODFundsCode {
			get {
				return this.cODFundsCodeField;
			}
			set {
				this.cODFundsCodeField = value;
			}
		}
		
		/// <remarks/>
		public CurrencyMonetaryType CODAmount {
			get {
				return this.cODAmountField;
			}
			set {
				this.cODAmountField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	public class OnCallType {
		
		private PickupDetailsType pickupDetailsField;
		
		/// <remarks/>
		public PickupDetailsType PickupDetails {
			get {
				return this.pickupDetailsField;
			}
			set {
				this.pickupDetailsField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	public class ShipmentServiceOptionsType {
		
		private string saturdayDeliveryIndicatorField;
		
		private OnCallType onCallField;
		
		private CODType cODField;
		
		private NotificationType[] notificationField;
		
		private LabelDeliveryType labelDeliveryField;
		
		private InternationalFormType internationalFormsField;
		
		private DeliveryConfirmationType deliveryConfirmationField;
		
		private string returnOfDocumentIndicatorField;
		
		/// <remarks/>
		public string SaturdayDeliveryIndicator {
			get {
				return this.saturdayDeliveryIndicatorField;
			}
			set {
				this.saturdayDeliveryIndicatorField = value;
			}
		}
		
		/// <remarks/>
		public OnCallType OnCall {
			get {
				return this.onCallField;
			}
			set {
				this.onCallField = value;
			}
		}
		
		/// <remarks/>
		public CODType COD {
			get {
				return this.cODField;
			}
			set {
				this.cODField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Notification")]
		public NotificationType[] Notification {
			get {
				return this.notificationField;
			}
			set {
				this.notificationField = value;
			}
		}
		
		/// <remarks/>
		public LabelDeliveryType LabelDelivery {
			get {
				return this.labelDeliveryField;
			}
			set {
				this.labelDeliveryField = value;
			}
		}
		
		/// <remarks/>
		public InternationalFormType InternationalForms {
			get {
				return this.internationalFormsField;
			}
			set {
				this.internationalFormsField = value;
			}
		}
		
		/// <remarks/>
		public DeliveryConfirmationType DeliveryConfirmation {
			get {
				return this.deliveryConfirmationField;
			}
			set {
				this.deliveryConfirmationField = value;
			}
		}
		
		/// <remarks/>
		public string ReturnOfDocumentIndicator {
			get {
				return this.returnOfDocumentIndicatorField;
			}
			set {
				this.returnOfDocumentIndicatorField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class ServiceType {
		
		private string codeField;
		
		private string descriptionField;
		
		/// <remarks/>
		public string Code {
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}
		
		/// <remarks/>
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class RateInfoType {
		
		private string negotiatedRatesIndicatorField;
		
		private string fRSShipmentIndicatorField;
		
		/// <remarks/>
		public string NegotiatedRatesIndicator {
			get {
				return this.negotiatedRatesIndicatorField;
			}
			set {
				this.negotiatedRatesIndicatorField = value;
			}
		}
		
		/// <remarks/>
		public string FRSShipmentIndicator {
			get {
				return this.fRSShipmentIndicatorField;
			}
			set {
				this.fRSShipmentIndicatorField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class PaymentType {
		
		private string codeField;
		
		private string descriptionField;
		
		/// <remarks/>
		public string Code {
			get {
				return this.codeField;
			}
			set {
				this.codeField = value;
			}
		}
		
		/// <remarks/>
		public string Description {
			get {
				return this.descriptionField;
			}
			set {
				this.descriptionField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class FRSPaymentInfoType {
		
		private PaymentType typeField;
		
		private string accountNumberField;
		
		private AccountAddressType addressField;
		
		/// <remarks/>
		public PaymentType Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		/// <remarks/>
		public string AccountNumber {
			get {
				return this.accountNumberField;
			}
			set {
				this.accountNumberField = value;
			}
		}
		
		/// <remarks/>
		public AccountAddressType Address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class AccountAddressType {
		
		private string postalCodeField;
		
		private string countryCodeField;
		
		/// <remarks/>
		public string PostalCode {
			get {
				return this.postalCodeField;
			}
			set {
				this.postalCodeField = value;
			}
		}
		
		/// <remarks/>
		public string CountryCode {
			get {
				return this.countryCodeField;
			}
			set {
				this.countryCodeField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class BillThirdPartyChargeType {
		
		private string accountNumberField;
		
		private AccountAddressType addressField;
		
		/// <remarks/>
		public string AccountNumber {
			get {
				return this.accountNumberField;
			}
			set {
				this.accountNumberField = value;
			}
		}
		
		/// <remarks/>
		public AccountAddressType Address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class BillReceiverAddressType {
		
		private string postalCodeField;
		
		/// <remarks/>
		public string PostalCode {
			get {
				return this.postalCodeField;
			}
			set {
				this.postalCodeField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class BillReceiverType {
		
		private string accountNumberField;
		
		private BillReceiverAddressType addressField;
		
		/// <remarks/>
		public string AccountNumber {
			get {
				return this.accountNumberField;
			}
			set {
				this.accountNumberField = value;
			}
		}
		
		/// <remarks/>
		public BillReceiverAddressType Address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class CreditCardAddressType {
		
		private string[] addressLineField;
		
		private string cityField;
		
		private string stateProvinceCodeField;
		
		private string postalCodeField;
		
		private string countryCodeField;
		
		/// <remarks/>
		[XmlElementAttribute("AddressLine")]
		public string[] AddressLine {
			get {
				return this.addressLineField;
			}
			set {
				this.addressLineField = value;
			}
		}
		
		/// <remarks/>
		public string City {
			get {
				return this.cityField;
			}
			set {
				this.cityField = value;
			}
		}
		
		/// <remarks/>
		public string StateProvinceCode {
			get {
				return this.stateProvinceCodeField;
			}
			set {
				this.stateProvinceCodeField = value;
			}
		}
		
		/// <remarks/>
		public string PostalCode {
			get {
				return this.postalCodeField;
			}
			set {
				this.postalCodeField = value;
			}
		}
		
		/// <remarks/>
		public string CountryCode {
			get {
				return this.countryCodeField;
			}
			set {
				this.countryCodeField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class CreditCardType {
		
		private string typeField;
		
		private string numberField;
		
		private string expirationDateField;
		
		private string securityCodeField;
		
		private CreditCardAddressType addressField;
		
		/// <remarks/>
		public string Type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		/// <remarks/>
		public string Number {
			get {
				return this.numberField;
			}
			set {
				this.numberField = value;
			}
		}
		
		/// <remarks/>
		public string ExpirationDate {
			get {
				return this.expirationDateField;
			}
			set {
				this.expirationDateField = value;
			}
		}
		
		/// <remarks/>
		public string SecurityCode {
			get {
				return this.securityCodeField;
			}
			set {
				this.securityCodeField = value;
			}
		}
		
		/// <remarks/>
		public CreditCardAddressType Address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}
	}
	
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.0.30319.225")]
	[DesignerCategoryAttribute("code")]
	[DebuggerStepThroughAttribute()]
	[XmlTypeAttribute(Namespace="http://www.ups.com/XMLSchema/XOLTWS/Ship/v1.0")]
	[SerializableAttribute()]
	public class BillShipperType {
		
		private string accountNumberField;
		
		private CreditCardType creditCardField;
		
		/// <remarks/>
		public string AccountNumber {
			get {
				return this.accountNumberField;
			}
			set {
				this.accountNumberField = value;
			}
		}
		
		/// <remarks/>
		public CreditCardType CreditCard {
			get {
				return this.creditCardField;
			}
			set {
				this.creditCardField = value;
			}
		}
	}
}
