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
}
