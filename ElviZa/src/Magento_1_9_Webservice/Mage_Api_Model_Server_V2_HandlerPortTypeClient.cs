using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ElviZa.Magento_1_9_Webservice
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class Mage_Api_Model_Server_V2_HandlerPortTypeClient :
        ClientBase<Mage_Api_Model_Server_V2_HandlerPortType>,
        Mage_Api_Model_Server_V2_HandlerPortType
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mage_Api_Model_Server_V2_HandlerPortTypeClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool endSession(string sessionId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string login(string username, string apiKey)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string startSession()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public apiEntity[] resources(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public existsFaltureEntity[] globalFaults(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public existsFaltureEntity[] resourceFaults(string resourceName, string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public storeEntity[] storeList(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public storeEntity storeInfo(string sessionId, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public magentoInfoEntity magentoInfo(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public directoryCountryEntity[] directoryCountryList(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public directoryRegionEntity[] directoryRegionList(string sessionId, string country)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public customerCustomerEntity[] customerCustomerList(string sessionId, filters filters)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int customerCustomerCreate(string sessionId, customerCustomerEntityToCreate customerData)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public customerCustomerEntity customerCustomerInfo(string sessionId, int customerId, string[] attributes)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool customerCustomerUpdate(string sessionId, int customerId, customerCustomerEntityToCreate customerData)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool customerCustomerDelete(string sessionId, int customerId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public customerGroupEntity[] customerGroupList(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public customerAddressEntityItem[] customerAddressList(string sessionId, int customerId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int customerAddressCreate(string sessionId, int customerId, customerAddressEntityCreate addressData)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public customerAddressEntityItem customerAddressInfo(string sessionId, int addressId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool customerAddressUpdate(string sessionId, int addressId, customerAddressEntityCreate addressData)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool customerAddressDelete(string sessionId, int addressId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void catalogCategoryCurrentStore(out int storeView1, string sessionId, string storeView)
        {
            storeView1 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogCategoryTree catalogCategoryTree(string sessionId, string parentId, string storeView)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogCategoryEntityNoChildren[] catalogCategoryLevel(string sessionId, string website, string storeView, string parentCategory)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogCategoryInfo catalogCategoryInfo(string sessionId, int categoryId, string storeView, string[] attributes)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogCategoryCreate(string sessionId, int parentId, catalogCategoryEntityCreate categoryData, string storeView)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogCategoryUpdate(string sessionId, int categoryId, catalogCategoryEntityCreate categoryData, string storeView)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogCategoryMove(string sessionId, int categoryId, int parentId, string afterId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogCategoryDelete(string sessionId, int categoryId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAssignedProduct[] catalogCategoryAssignedProducts(string sessionId, int categoryId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogCategoryAssignProduct(string sessionId, int categoryId, string product, string position, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogCategoryUpdateProduct(string sessionId, int categoryId, string product, string position, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogCategoryRemoveProduct(string sessionId, int categoryId, string product, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void catalogCategoryAttributeCurrentStore(out int storeView1, string sessionId, string storeView)
        {
            storeView1 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAttributeEntity[] catalogCategoryAttributeList(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAttributeOptionEntity[] catalogCategoryAttributeOptions(string sessionId, string attributeId, string storeView)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void catalogProductCurrentStore(out int storeView1, string sessionId, string storeView)
        {
            storeView1 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void catalogProductList(out catalogProductEntity[] storeView1, string sessionId, filters filters, string storeView)
        {
            storeView1 = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductReturnEntity catalogProductInfo(string sessionId, string productId, string storeView, catalogProductRequestAttributes attributes, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductCreate(string sessionId, string type, string set, string sku, catalogProductCreateEntity productData, string storeView)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductUpdate(string sessionId, string product, catalogProductCreateEntity productData, string storeView, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductMultiUpdate(string sessionId, string[] productIds, catalogProductCreateEntity[] productData, string store, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductSetSpecialPrice(string sessionId, string product, string specialPrice, string fromDate, string toDate, string storeView, string identifierType)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductSpecialPriceReturnEntity catalogProductGetSpecialPrice(string sessionId, string product, string storeView, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductDelete(string sessionId, string product, string identifierType)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void catalogProductAttributeCurrentStore(out int storeView1, string sessionId, string storeView)
        {
            storeView1 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAttributeEntity[] catalogProductListOfAdditionalAttributes(string sessionId, string productType, string attributeSetId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAttributeEntity[] catalogProductAttributeList(string sessionId, int setId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAttributeOptionEntity[] catalogProductAttributeOptions(string sessionId, string attributeId, string storeView)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductAttributeSetCreate(string sessionId, string attributeSetName, string skeletonSetId)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeSetRemove(string sessionId, string attributeSetId, string forceProductsRemove)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductAttributeSetEntity[] catalogProductAttributeSetList(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeSetAttributeAdd(string sessionId, string attributeId, string attributeSetId, string attributeGroupId, string sortOrder)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeSetAttributeRemove(string sessionId, string attributeId, string attributeSetId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductAttributeSetGroupAdd(string sessionId, string attributeSetId, string groupName)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeSetGroupRename(string sessionId, string groupId, string groupName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeSetGroupRemove(string sessionId, string attributeGroupId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogAttributeOptionEntity[] catalogProductAttributeTypes(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductAttributeCreate(string sessionId, catalogProductAttributeEntityToCreate data)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeRemove(string sessionId, string attribute)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductAttributeEntity catalogProductAttributeInfo(string sessionId, string attribute)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeUpdate(string sessionId, string attribute, catalogProductAttributeEntityToUpdate data)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeAddOption(string sessionId, string attribute, catalogProductAttributeOptionEntityToAdd data)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeRemoveOption(string sessionId, string attribute, string optionId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductTypeEntity[] catalogProductTypeList(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductTierPriceEntity[] catalogProductAttributeTierPriceInfo(string sessionId, string product, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductAttributeTierPriceUpdate(string sessionId, string product, catalogProductTierPriceEntity[] tier_price, string identifierType)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void catalogProductAttributeMediaCurrentStore(out int storeView1, string sessionId, string storeView)
        {
            storeView1 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductImageEntity[] catalogProductAttributeMediaList(string sessionId, string product, string storeView, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductImageEntity catalogProductAttributeMediaInfo(string sessionId, string product, string file, string storeView, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductAttributeMediaTypeEntity[] catalogProductAttributeMediaTypes(string sessionId, string setId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string catalogProductAttributeMediaCreate(string sessionId, string product, catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeMediaUpdate(string sessionId, string product, string file, catalogProductAttributeMediaCreateEntity data, string storeView, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductAttributeMediaRemove(string sessionId, string product, string file, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductLinkEntity[] catalogProductLinkList(string sessionId, string type, string product, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductLinkAssign(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductLinkUpdate(string sessionId, string type, string product, string linkedProduct, catalogProductLinkEntity data, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductLinkRemove(string sessionId, string type, string product, string linkedProduct, string identifierType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string[] catalogProductLinkTypes(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductLinkAttributeEntity[] catalogProductLinkAttributes(string sessionId, string type)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductCustomOptionAdd(string sessionId, string productId, catalogProductCustomOptionToAdd data, string store)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductCustomOptionUpdate(string sessionId, string optionId, catalogProductCustomOptionToUpdate data, string store)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductCustomOptionTypesEntity[] catalogProductCustomOptionTypes(string sessionId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductCustomOptionInfoEntity catalogProductCustomOptionInfo(string sessionId, string optionId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductCustomOptionListEntity[] catalogProductCustomOptionList(string sessionId, string productId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductCustomOptionRemove(string sessionId, string optionId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductCustomOptionValueInfoEntity catalogProductCustomOptionValueInfo(string sessionId, string valueId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductCustomOptionValueListEntity[] catalogProductCustomOptionValueList(string sessionId, string optionId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductCustomOptionValueAdd(string sessionId, string optionId, catalogProductCustomOptionValueAddEntity[] data, string store)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductCustomOptionValueUpdate(string sessionId, string valueId, catalogProductCustomOptionValueUpdateEntity data, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductCustomOptionValueRemove(string sessionId, string valueId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderListEntity[] salesOrderList(string sessionId, filters filters)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderEntity salesOrderInfo(string sessionId, string orderIncrementId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderAddComment(string sessionId, string orderIncrementId, string status, string comment, string notify)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderHold(string sessionId, string orderIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderUnhold(string sessionId, string orderIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderCancel(string sessionId, string orderIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderShipmentEntity[] salesOrderShipmentList(string sessionId, filters filters)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderShipmentEntity salesOrderShipmentInfo(string sessionId, string shipmentIncrementId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string salesOrderShipmentCreate(string sessionId, string orderIncrementId, orderItemIdQty[] itemsQty, string comment, int email, int includeComment)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void salesOrderShipmentAddComment(out bool shipmentIncrementId1, string sessionId, string shipmentIncrementId, string comment, string email, string includeInEmail)
        {
            shipmentIncrementId1 = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int salesOrderShipmentAddTrack(string sessionId, string shipmentIncrementId, string carrier, string title, string trackNumber)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderShipmentSendInfo(string sessionId, string shipmentIncrementId, string comment)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderShipmentRemoveTrack(string sessionId, string shipmentIncrementId, string trackId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public associativeEntity[] salesOrderShipmentGetCarriers(string sessionId, string orderIncrementId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderInvoiceEntity[] salesOrderInvoiceList(string sessionId, filters filters)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderInvoiceEntity salesOrderInvoiceInfo(string sessionId, string invoiceIncrementId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string salesOrderInvoiceCreate(string sessionId, string invoiceIncrementId, orderItemIdQty[] itemsQty, string comment, string email, string includeComment)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderInvoiceAddComment(string sessionId, string invoiceIncrementId, string comment, string email, string includeComment)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderInvoiceCapture(string sessionId, string invoiceIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderInvoiceVoid(string sessionId, string invoiceIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderInvoiceCancel(string sessionId, string invoiceIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderCreditmemoEntity[] salesOrderCreditmemoList(string sessionId, filters filters)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public salesOrderCreditmemoEntity salesOrderCreditmemoInfo(string sessionId, string creditmemoIncrementId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string salesOrderCreditmemoCreate(string sessionId, string orderIncrementId, salesOrderCreditmemoData creditmemoData, string comment, int notifyCustomer, int includeComment, string refundToStoreCreditAmount)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderCreditmemoAddComment(string sessionId, string creditmemoIncrementId, string comment, int notifyCustomer, int includeComment)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool salesOrderCreditmemoCancel(string sessionId, string creditmemoIncrementId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogInventoryStockItemEntity[] catalogInventoryStockItemList(string sessionId, string[] products)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogInventoryStockItemUpdate(string sessionId, string product, catalogInventoryStockItemUpdateEntity data)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogInventoryStockItemMultiUpdate(string sessionId, string[] productIds, catalogInventoryStockItemUpdateEntity[] productData)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int shoppingCartCreate(string sessionId, string storeId)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public shoppingCartInfoEntity shoppingCartInfo(string sessionId, int quoteId, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string shoppingCartOrder(string sessionId, int quoteId, string storeId, string[] licenses)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public shoppingCartTotalsEntity[] shoppingCartTotals(string sessionId, int quoteId, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public shoppingCartLicenseEntity[] shoppingCartLicense(string sessionId, int quoteId, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartProductAdd(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartProductUpdate(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartProductRemove(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductEntity[] shoppingCartProductList(string sessionId, int quoteId, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartProductMoveToCustomerQuote(string sessionId, int quoteId, shoppingCartProductEntity[] products, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartCustomerSet(string sessionId, int quoteId, shoppingCartCustomerEntity customer, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartCustomerAddresses(string sessionId, int quoteId, shoppingCartCustomerAddressEntity[] customer, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartShippingMethod(string sessionId, int quoteId, string method, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public shoppingCartShippingMethodEntity[] shoppingCartShippingList(string sessionId, int quoteId, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartPaymentMethod(string sessionId, int quoteId, shoppingCartPaymentMethodEntity method, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public shoppingCartPaymentMethodResponseEntity[] shoppingCartPaymentList(string sessionId, int quoteId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartCouponAdd(string sessionId, int quoteId, string couponCode, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool shoppingCartCouponRemove(string sessionId, int quoteId, string storeId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductTagListEntity[] catalogProductTagList(string sessionId, string productId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductTagInfoEntity catalogProductTagInfo(string sessionId, string tagId, string store)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public associativeEntity[] catalogProductTagAdd(string sessionId, catalogProductTagAddEntity data)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductTagUpdate(string sessionId, string tagId, catalogProductTagUpdateEntity data, string store)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductTagRemove(string sessionId, string tagId)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public giftMessageResponse giftMessageSetForQuote(string sessionId, string quoteId, giftMessageEntity giftMessage, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public giftMessageResponse giftMessageSetForQuoteItem(string sessionId, string quoteItemId, giftMessageEntity giftMessage, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public giftMessageResponse[] giftMessageSetForQuoteProduct(string sessionId, string quoteId, giftMessageAssociativeProductsEntity[] productsAndMessages, string storeId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int catalogProductDownloadableLinkAdd(string sessionId, string productId, catalogProductDownloadableLinkAddEntity resource, string resourceType, string store, string identifierType)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public catalogProductDownloadableLinkInfoEntity catalogProductDownloadableLinkList(string sessionId, string productId, string store, string identifierType)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool catalogProductDownloadableLinkRemove(string sessionId, string linkId, string resourceType)
        {
            return true;
        }
    }
}
