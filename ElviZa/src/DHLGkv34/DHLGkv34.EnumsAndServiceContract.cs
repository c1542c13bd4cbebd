namespace ElviZa.DHLGkv34 {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum ServiceconfigurationActive {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum ServiceconfigurationDHActive {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum ServiceconfigurationAdditionalInsuranceActive {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum ServiceconfigurationCashOnDeliveryActive {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum PDDPActive {
        
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
        
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum GetLabelRequestLabelResponseType {
        
        URL,
        
        B64,
        
        ZPL2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://dhl.de/webservices/businesscustomershipping/3.0")]
    public enum GetExportDocRequestExportDocResponseType {
        
        URL,
        
        B64,
        
        ZPL2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":labelData")]
        labelData,
        
        [System.Xml.Serialization.XmlEnumAttribute(":labelUrl")]
        labelUrl,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", IncludeInSchema=false)]
    public enum Item1ChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":returnLabelData")]
        returnLabelData,
        
        [System.Xml.Serialization.XmlEnumAttribute(":returnLabelUrl")]
        returnLabelUrl,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", IncludeInSchema=false)]
    public enum Item2ChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":exportLabelData")]
        exportLabelData,
        
        [System.Xml.Serialization.XmlEnumAttribute(":exportLabelUrl")]
        exportLabelUrl,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", IncludeInSchema=false)]
    public enum Item3ChoiceType {
        
        [System.Xml.Serialization.XmlEnumAttribute(":codLabelData")]
        codLabelData,
        
        [System.Xml.Serialization.XmlEnumAttribute(":codLabelUrl")]
        codLabelUrl,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        
        [System.Xml.Serialization.XmlEnumAttribute(":exportDocData")]
        exportDocData,
        
        [System.Xml.Serialization.XmlEnumAttribute(":exportDocURL")]
        exportDocURL,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dhl.de/webservices/businesscustomershipping/3.0", ConfigurationName="DHLGkv34.GKV3XAPIServicePortType")]
    public interface GKV3XAPIServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createShipmentOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        createShipmentOrderResponse1 createShipmentOrder(createShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:createShipmentOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<createShipmentOrderResponse1> createShipmentOrderAsync(createShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:validateShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        validateShipmentResponse1 validateShipment(validateShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:validateShipment", ReplyAction="*")]
        System.Threading.Tasks.Task<validateShipmentResponse1> validateShipmentAsync(validateShipmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteShipmentOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        deleteShipmentOrderResponse1 deleteShipmentOrder(deleteShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:deleteShipmentOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteShipmentOrderResponse1> deleteShipmentOrderAsync(deleteShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:doManifest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        doManifestResponse1 doManifest(doManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:doManifest", ReplyAction="*")]
        System.Threading.Tasks.Task<doManifestResponse1> doManifestAsync(doManifestRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="urn:getLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        getLabelResponse1 getLabel(getLabelRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getLabel", ReplyAction="*")]
        System.Threading.Tasks.Task<getLabelResponse1> getLabelAsync(getLabelRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        getVersionResponse1 getVersion(getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getVersion", ReplyAction="*")]
        System.Threading.Tasks.Task<getVersionResponse1> getVersionAsync(getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getExportDoc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        getExportDocResponse1 getExportDoc(getExportDocRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getExportDoc", ReplyAction="*")]
        System.Threading.Tasks.Task<getExportDocResponse1> getExportDocAsync(getExportDocRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getManifest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        getManifestResponse1 getManifest(getManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:getManifest", ReplyAction="*")]
        System.Threading.Tasks.Task<getManifestResponse1> getManifestAsync(getManifestRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:updateShipmentOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDateOfDelivery))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDeliveryTimeframe))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetails))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDetailsResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationUnfree))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ServiceconfigurationDH))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupBookingInformationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupAddressType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PickupOrdererType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParcelShopType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PieceInformation))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ErrorType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PackstationType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(PostfilialeType1))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FurtherAddressesType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverNameType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeliveryAddressType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ReceiverTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipmentDetailsType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ShipperTypeType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(IdentityData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Ident))]
        updateShipmentOrderResponse1 updateShipmentOrder(updateShipmentOrderRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:updateShipmentOrder", ReplyAction="*")]
        System.Threading.Tasks.Task<updateShipmentOrderResponse1> updateShipmentOrderAsync(updateShipmentOrderRequest1 request);
    }
}
