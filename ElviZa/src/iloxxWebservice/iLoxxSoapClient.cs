using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ElviZa.iloxxWebservice
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public enum ShipServiceType {
        
        /// <remarks/>
        dpdNormalpaket,
        
        /// <remarks/>
        dpdNormalpaketCOD,
        
        /// <remarks/>
        dpdNormalpaketFlex,
        
        /// <remarks/>
        dpdExpress10,
        
        /// <remarks/>
        dpdExpress10COD,
        
        /// <remarks/>
        dpdExpress12,
        
        /// <remarks/>
        dpdExpress12COD,
        
        /// <remarks/>
        dpdExpress18,
        
        /// <remarks/>
        dpdExpress18COD,
        
        /// <remarks/>
        dpdExpressSamstag12,
        
        /// <remarks/>
        dpdExpressSamstag12COD,
        
        /// <remarks/>
        dpdShopRetoure,
        
        /// <remarks/>
        dpdRetourePickup,
        
        /// <remarks/>
        NONE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public enum ZipCodeSettingType {
        
        /// <remarks/>
        ZipCodeAsSingleValue,
        
        /// <remarks/>
        ZipCodeInlineCityName,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public enum DeliveryTimeType {
        
        /// <remarks/>
        Before9,
        
        /// <remarks/>
        Before12,
        
        /// <remarks/>
        DeliverySaturday,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.233")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ppvapiSoap", Namespace="http://iloxx.de/")]
    public partial class ppvapi : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ppvapi() {
            this.Url = global::ElviZa.Properties.Settings.Default.AuctionStudio_de_iloxx_www_qa_ppvapi;
        }
        
        /// <remarks>Books (OrderAction addOrder) or checks the request's orders; the answer carries the parcel number
        /// and the label PDF, or iloxx's refusal.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://iloxx.de/ppvAddOrder", RequestNamespace="http://iloxx.de/", ResponseNamespace="http://iloxx.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ppvOrderResponse ppvAddOrder(ppvOrderRequest request) {
            object[] results = this.Invoke("ppvAddOrder", new object[] { request });
            return ((ppvOrderResponse)(results[0]));
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public partial class ppvOrderRequest {
        
        /// <remarks>addOrder books the orders, check only checks them.</remarks>
        public OrderActionType OrderAction { get; set; }
        
        /// <remarks/>
        public ppvOrderRequestUser User { get; set; }
        
        /// <remarks/>
        public string Token { get; set; }
        
        /// <remarks/>
        public string StandardPackageCode { get; set; }
        
        /// <remarks/>
        public ppvOrderData[] Data { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public partial class ppvOrderRequestUser {
        
        /// <remarks/>
        public int UserId { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public partial class ppvOrderData {
        
        public string OrderNo { get; set; }
        public string ReceiverCompanyName { get; set; }
        public string ReceiverFirstName { get; set; }
        public string ReceiverLastName { get; set; }
        public string ReceiverDisplayName { get; set; }
        public string ReceiverDisplayName2 { get; set; }
        public string ReceiverDisplayName3 { get; set; }
        public string ReceiverName1 { get; set; }
        public string ReceiverName2 { get; set; }
        public string ReceiverName3 { get; set; }
        public string ReceiverName4 { get; set; }
        public string ReceiverName5 { get; set; }
        public string ReceiverAddressLine1 { get; set; }
        public string ReceiverAddressLine2 { get; set; }
        public string ReceiverAddressLine3 { get; set; }
        public string ReceiverAddressLine4 { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public string ReceiverZipCode { get; set; }
        public string ReceiverCountry { get; set; }
        public string ReceiverCountryCode { get; set; }
        public string ReceiverPhone { get; set; }
        public string ReceiverEmail { get; set; }
        /// <remarks>The weight in grams.</remarks>
        public decimal Amount { get; set; }
        public decimal GoodsValue { get; set; }
        public string GoodsCurrencyCode { get; set; }
        public bool IsCompany { get; set; }
        public string CodAmount { get; set; }
        public string PreferredDeliveryTime { get; set; }
        public string PreferredDeliveryDate { get; set; }
        public ppvOrderShipmentInformation ShipmentInformation { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public partial class ppvOrderShipmentInformation {
        
        public string Ref1 { get; set; }
        public string Ref2 { get; set; }
        public string Ref3 { get; set; }
        public string Ref4 { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://iloxx.de/")]
    public partial class ppvOrderResponse {
        
        public AckType Ack { get; set; }
        /// <remarks>Why iloxx refused the order (Ack Failure).</remarks>
        public string ErrorMessage { get; set; }
        public string ClientOrderNo { get; set; }
        public string StandardPackageCode { get; set; }
        /// <remarks>The booked parcel's number.</remarks>
        public string ParcelNo { get; set; }
        /// <remarks>The parcel's label.</remarks>
        public byte[] LabelPDF { get; set; }
    }
}
