namespace ElviZa.Magento_1_4_Webservice {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Mage_Api_Model_Server_V2_HandlerPortTypeClient : System.ServiceModel.ClientBase<ElviZa.Magento_1_4_Webservice.Mage_Api_Model_Server_V2_HandlerPortType>, ElviZa.Magento_1_4_Webservice.Mage_Api_Model_Server_V2_HandlerPortType {
        
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient() {
        }
        
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool endSession(string sessionId) {
            return true;
        }
        
        public string login(string username, string apiKey) {
            return null;
        }
        
        public string startSession() {
            return null;
        }
        
        public apiEntity[] resources(string sessionId) {
            return null;
        }
        
        public existsFaltureEntity[] globalFaults(string sessionId) {
            return null;
        }
        
        public existsFaltureEntity[] resourceFaults(string resourceName, string sessionId) {
            return null;
        }
        
        public directoryCountryEntity[] directoryCountryList(string sessionId) {
            return null;
        }
        
        public directoryRegionEntity[] directoryRegionList(string sessionId, string country) {
            return null;
        }
        
        public customerCustomerEntity[] customerCustomerList(string sessionId, filters filters) {
            return null;
        }
        
        public int customerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData) {
            return 0;
        }
        
        public customerCustomerEntity customerCustomerInfo(string sessionId, int customerId, string[] attributes) {
            return null;
        }
        
        public bool customerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData) {
            return true;
        }
        
        public bool customerCustomerDelete(string sessionId, int customerId) {
            return true;
        }
        
        public customerGroupEntity[] customerGroupList(string sessionId) {
            return null;
        }
        
        public customerAddressEntityItem[] customerAddressList(string sessionId, int customerId) {
            return null;
        }
        
        public int customerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData) {
            return 0;
        }
        
        public customerAddressEntityItem customerAddressInfo(string sessionId, int addressId) {
            return null;
        }
        
        public bool customerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData) {
            return true;
        }
        
        public bool customerAddressDelete(string sessionId, int addressId) {
            return true;
        }
        
        public void catalogCategoryCurrentStore(out int storeView1, string sessionId, string storeView) {
            storeView1 = 0;
        }
        
        public catalogCategoryTree catalogCategoryTree(string sessionId, string parentId, string storeView) {
            return null;
        }
        
        public catalogCategoryEntityNoChildren[] catalogCategoryLevel(string sessionId, string website, string storeView, string parentCategory) {
            return null;
        }
        
        public catalogCategoryInfo catalogCategoryInfo(string sessionId, int categoryId, string storeView, string[] attributes) {
            return null;
        }
        
        public int catalogCategoryCreate(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string storeView) {
            return 0;
        }
        
        public bool catalogCategoryUpdate(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string storeView) {
            return true;
        }
        
        public bool catalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId) {
            return true;
        }
        
        public bool catalogCategoryDelete(string sessionId, int categoryId) {
            return true;
        }
        
        public catalogAssignedProduct[] catalogCategoryAssignedProducts(string sessionId, int categoryId) {
            return null;
        }
        
        public bool catalogCategoryAssignProduct(string sessionId, int categoryId, string product, string position, string productIdentifierType) {
            return true;
        }
        
        public bool catalogCategoryUpdateProduct(string sessionId, int categoryId, string product, string position, string productIdentifierType) {
            return true;
        }
        
        public bool catalogCategoryRemoveProduct(string sessionId, int categoryId, string product, string productIdentifierType) {
            return true;
        }
        
        public void catalogCategoryAttributeCurrentStore(out int storeView1, string sessionId, string storeView) {
            storeView1 = 0;
        }
        
        public catalogAttributeEntity[] catalogCategoryAttributeList(string sessionId) {
            return null;
        }
        
        public catalogAttributeOptionEntity[] catalogCategoryAttributeOptions(string sessionId, string attributeId, string storeView) {
            return null;
        }
        
        public void catalogProductCurrentStore(out int storeView1, string sessionId, string storeView) {
            storeView1 = 0;
        }
        
        public void catalogProductList(out catalogProductEntity[] storeView1, string sessionId, filters filters, string storeView) {
            storeView1 = null;
        }
        
        public catalogProductReturnEntity catalogProductInfo(string sessionId, string product, string storeView, catalogProductRequestAttributes attributes, string productIdentifierType) {
            return null;
        }
        
        public int catalogProductCreate(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData) {
            return 0;
        }
        
        public bool catalogProductUpdate(string sessionId, string product, catalogProductCreateEntity productData, string storeView, string productIdentifierType) {
            return true;
        }
        
        public int catalogProductSetSpecialPrice(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string productIdentifierType) {
            return 0;
        }
        
        public catalogProductReturnEntity catalogProductGetSpecialPrice(string sessionId, string product, string storeView, string productIdentifierType) {
            return null;
        }
        
        public int catalogProductDelete(string sessionId, string product, string productIdentifierType) {
            return 0;
        }
        
        public void catalogProductAttributeCurrentStore(out int storeView1, string sessionId, string storeView) {
            storeView1 = 0;
        }
        
        public catalogAttributeEntity[] catalogProductAttributeList(string sessionId, int setId) {
            return null;
        }
        
        public catalogAttributeOptionEntity[] catalogProductAttributeOptions(string sessionId, string attributeId, string storeView) {
            return null;
        }
        
        public catalogProductAttributeSetEntity[] catalogProductAttributeSetList(string sessionId) {
            return null;
        }
        
        public catalogProductTypeEntity[] catalogProductTypeList(string sessionId) {
            return null;
        }
        
        public catalogProductTierPriceEntity[] catalogProductAttributeTierPriceInfo(string sessionId, string product, string productIdentifierType) {
            return null;
        }
        
        public int catalogProductAttributeTierPriceUpdate(string sessionId, string product, catalogProductTierPriceEntity[] tier_price, string productIdentifierType) {
            return 0;
        }
        
        public void catalogProductAttributeMediaCurrentStore(out int storeView1, string sessionId, string storeView) {
            storeView1 = 0;
        }
        
        public catalogProductImageEntity[] catalogProductAttributeMediaList(string sessionId, string product, string storeView, string productIdentifierType) {
            return null;
        }
        
        public catalogProductImageEntity catalogProductAttributeMediaInfo(string sessionId, string product, string file, string storeView, string productIdentifierType) {
            return null;
        }
        
        public catalogProductAttributeMediaTypeEntity[] catalogProductAttributeMediaTypes(string sessionId, string setId) {
            return null;
        }
        
        public string catalogProductAttributeMediaCreate(string sessionId, string product, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType) {
            return null;
        }
        
        public int catalogProductAttributeMediaUpdate(string sessionId, string product, string file, catalogProductAttributeMediaCreateEntity data, string storeView, string productIdentifierType) {
            return 0;
        }
        
        public int catalogProductAttributeMediaRemove(string sessionId, string product, string file, string productIdentifierType) {
            return 0;
        }
        
        public catalogProductLinkEntity[] catalogProductLinkList(string sessionId, string type, string product, string productIdentifierType) {
            return null;
        }
        
        public string catalogProductLinkAssign(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType) {
            return null;
        }
        
        public string catalogProductLinkUpdate(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string productIdentifierType) {
            return null;
        }
        
        public string catalogProductLinkRemove(string sessionId, string type, string product, string linkedProduct, string productIdentifierType) {
            return null;
        }
        
        public string[] catalogProductLinkTypes(string sessionId) {
            return null;
        }
        
        public catalogProductLinkAttributeEntity[] catalogProductLinkAttributes(string sessionId, string type) {
            return null;
        }
        
        public salesOrderEntity[] salesOrderList(string sessionId, filters filters) {
            return null;
        }
        
        public salesOrderEntity salesOrderInfo(string sessionId, string orderIncrementId) {
            return null;
        }
        
        public int salesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, string notify) {
            return 0;
        }
        
        public int salesOrderHold(string sessionId, string orderIncrementId) {
            return 0;
        }
        
        public int salesOrderUnhold(string sessionId, string orderIncrementId) {
            return 0;
        }
        
        public int salesOrderCancel(string sessionId, string orderIncrementId) {
            return 0;
        }
        
        public salesOrderShipmentEntity[] salesOrderShipmentList(string sessionId, filters filters) {
            return null;
        }
        
        public salesOrderShipmentEntity salesOrderShipmentInfo(string sessionId, string shipmentIncrementId) {
            return null;
        }
        
        public string salesOrderShipmentCreate(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment) {
            return null;
        }
        
        public void salesOrderShipmentAddComment(out int shipmentIncrementId1, string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail) {
            shipmentIncrementId1 = 0;
        }
        
        public int salesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber) {
            return 0;
        }
        
        public int salesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId) {
            return 0;
        }
        
        public ElviZa.Magento_1_4_Webservice.associativeEntity[] salesOrderShipmentGetCarriers(string sessionId, string orderIncrementId) {
            return null;
        }
        
        public salesOrderInvoiceEntity[] salesOrderInvoiceList(string sessionId, filters filters) {
            return null;
        }
        
        public salesOrderInvoiceEntity salesOrderInvoiceInfo(string sessionId, string invoiceIncrementId) {
            return null;
        }
        
        public string salesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment) {
            return null;
        }
        
        public string salesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment) {
            return null;
        }
        
        public string salesOrderInvoiceCapture(string sessionId, string invoiceIncrementId) {
            return null;
        }
        
        public string salesOrderInvoiceVoid(string sessionId, string invoiceIncrementId) {
            return null;
        }
        
        public string salesOrderInvoiceCancel(string sessionId, string invoiceIncrementId) {
            return null;
        }
        
        public catalogInventoryStockItemEntity[] catalogInventoryStockItemList(string sessionId, string[] products) {
            return null;
        }
        
        public int catalogInventoryStockItemUpdate(string sessionId, string product, catalogInventoryStockItemUpdateEntity data) {
            return 0;
        }
        
        public int shoppingCartCreate(string sessionId, string storeId) {
            return 0;
        }
    }
}
