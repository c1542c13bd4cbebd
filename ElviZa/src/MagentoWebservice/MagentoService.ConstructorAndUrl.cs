/*
 * Sets up the SOAP client's endpoint and credentials. The constructor gives Url a fixed endpoint
 * and turns on default credentials, and the two `new` properties pass reads and writes straight
 * through to the inherited SoapHttpClientProtocol members. The SoapInclude list tells the XML
 * serializer which entity types it may meet in SOAP-encoded messages. Warning 1591, the compiler
 * warning for public members without XML doc comments, is switched off for this file and switched
 * back on at its end.
 */
#pragma warning disable 1591

namespace ElviZa.MagentoWebservice {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    // XmlSerializer only handles SOAP-encoded types it knows about. A type that shows up in a
    // message without being listed, such as a derived type in an array, makes serialization throw
    // an InvalidOperationException. Attributes from every part of a partial class apply to the one
    // class, so these lists add up across the parts.
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(directoryCountryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(directoryRegionEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(existsFaltureEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(apiEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(apiMethodEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(complexFilter))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderCreditmemoItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderInvoiceCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderInvoiceItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogInventoryStockItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderCreditmemoCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderStatusHistoryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderItemEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(orderItemIdQty))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentCommentEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderShipmentTrackEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartTotalsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkSampleEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkFileInfoEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartShippingMethodEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartCustomerAddressEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(shoppingCartLicenseEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductDownloadableLinkEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(giftMessageAssociativeProductsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTagListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAttributeOptionEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTierPriceEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeSetEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(associativeMultiEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogCategoryEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(customerGroupEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogCategoryEntityNoChildren))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAttributeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogAssignedProduct))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeFrontendLabelEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(salesOrderListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionAdditionalFieldsEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductLinkAttributeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionValueListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionValueAddEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionTypesEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeOptionLabelEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductCustomOptionListEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductAttributeMediaTypeEntity))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(catalogProductTypeEntity))]
    public partial class MagentoService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        // The debugger steps over this constructor. Url is set first and credentials second, and a
        // caller can overwrite either one after construction to use another endpoint or account.
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public MagentoService() {
            this.Url = "https://shop.example/api/v2_soap/?wsdl";
            // When this is true, requests carry the credentials of the account the process runs
            // under (CredentialCache.DefaultCredentials). Set it to false before assigning
            // explicit Credentials.
            this.UseDefaultCredentials = true;
        }

        // `new` hides the inherited property rather than overriding it. Both accessors only
        // forward to base.Url, so reads and writes give the same result whether the object is
        // reached as MagentoService or through a base-class reference.
        public new string Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }

        // Hides the inherited property the same way Url does and forwards to
        // base.UseDefaultCredentials, so there is no separate state here that could drift out of
        // step with the base class.
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
            }
        }
    }
}

#pragma warning restore 1591
