namespace ElviZa.Virtuemart_Products {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VM_ProductClient : System.ServiceModel.ClientBase<VM_Product>, VM_Product {
        
        public VM_ProductClient() {
        }
        
        public VM_ProductClient(string endpointConfigurationName) {
        }
        
        public VM_ProductClient(string endpointConfigurationName, string remoteAddress) {
        }
        
        public VM_ProductClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) {
        }
        
        public VM_ProductClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsFromCategoryResponse VM_Product.GetProductsFromCategory(GetProductsFromCategoryRequest request) {
            return null;
        }
        
        public Product[] GetProductsFromCategory(loginInfo loginInfo, string catgory_id, string product_publish, string with_childs, string include_prices, string limite_start, string limite_end) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChildsProductResponse VM_Product.GetChildsProduct(GetChildsProductRequest request) {
            return null;
        }
        
        public Product[] GetChildsProduct(loginInfo loginInfo, string product_id, string include_prices) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductFromIdResponse VM_Product.GetProductFromId(GetProductFromIdRequest request) {
            return null;
        }
        
        public string GetProductFromId(loginInfo loginInfo, ref string product_id, string include_prices, out string product_parent_id, out string product_sku, out string product_name, out string slug, out string product_s_desc, out string product_desc, out string product_weight, out string product_weight_uom, out string product_length, out string product_width, out string product_height, out string product_lwh_uom, out string product_url, out string product_in_stock, out string low_stock_notification, out string product_available_date, out string product_availability, out string product_special, out string ship_code_id, out string product_sales, out string product_unit, out string product_packaging, out string product_ordered, out string hits, out string intnotes, out string metadesc, out string metakey, out string metarobot, out string metaauthor, out string layout, out string published, out string product_categories, out string manufacturer_id, out string product_params, out string img_uri, out string img_thumb_uri, out string shared, out string ordering, out string customtitle, out string shopper_group_ids, out ProductPrice[] prices, out string product_gtin, out string product_mpn) {
            product_parent_id = null;
            product_sku = null;
            product_name = null;
            slug = null;
            product_s_desc = null;
            product_desc = null;
            product_weight = null;
            product_weight_uom = null;
            product_length = null;
            product_width = null;
            product_height = null;
            product_lwh_uom = null;
            product_url = null;
            product_in_stock = null;
            low_stock_notification = null;
            product_available_date = null;
            product_availability = null;
            product_special = null;
            ship_code_id = null;
            product_sales = null;
            product_unit = null;
            product_packaging = null;
            product_ordered = null;
            hits = null;
            intnotes = null;
            metadesc = null;
            metakey = null;
            metarobot = null;
            metaauthor = null;
            layout = null;
            published = null;
            product_categories = null;
            manufacturer_id = null;
            product_params = null;
            img_uri = null;
            img_thumb_uri = null;
            shared = null;
            ordering = null;
            customtitle = null;
            shopper_group_ids = null;
            prices = null;
            product_gtin = null;
            product_mpn = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductFromSKUResponse VM_Product.GetProductFromSKU(GetProductFromSKURequest request) {
            return null;
        }
        
        public string GetProductFromSKU(loginInfo loginInfo, ref string product_sku, string include_prices, out string virtuemart_vendor_id, out string product_parent_id, out string product_name, out string slug, out string product_s_desc, out string product_desc, out string product_weight, out string product_weight_uom, out string product_length, out string product_width, out string product_height, out string product_lwh_uom, out string product_url, out string product_in_stock, out string low_stock_notification, out string product_available_date, out string product_availability, out string product_special, out string ship_code_id, out string product_sales, out string product_unit, out string product_packaging, out string product_ordered, out string hits, out string intnotes, out string metadesc, out string metakey, out string metarobot, out string metaauthor, out string layout, out string published, out string product_categories, out string manufacturer_id, out string product_params, out string img_uri, out string img_thumb_uri, out string shared, out string ordering, out string customtitle, out string shopper_group_ids, out ProductPrice[] prices, out string product_gtin, out string product_mpn) {
            virtuemart_vendor_id = null;
            product_parent_id = null;
            product_name = null;
            slug = null;
            product_s_desc = null;
            product_desc = null;
            product_weight = null;
            product_weight_uom = null;
            product_length = null;
            product_width = null;
            product_height = null;
            product_lwh_uom = null;
            product_url = null;
            product_in_stock = null;
            low_stock_notification = null;
            product_available_date = null;
            product_availability = null;
            product_special = null;
            ship_code_id = null;
            product_sales = null;
            product_unit = null;
            product_packaging = null;
            product_ordered = null;
            hits = null;
            intnotes = null;
            metadesc = null;
            metakey = null;
            metarobot = null;
            metaauthor = null;
            layout = null;
            published = null;
            product_categories = null;
            manufacturer_id = null;
            product_params = null;
            img_uri = null;
            img_thumb_uri = null;
            shared = null;
            ordering = null;
            customtitle = null;
            shopper_group_ids = null;
            prices = null;
            product_gtin = null;
            product_mpn = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProductResponse VM_Product.UpdateProduct(UpdateProductRequest request) {
            return null;
        }
        
        public string UpdateProduct(loginInfo loginInfo, Product product, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsFromOrderIdResponse VM_Product.GetProductsFromOrderId(GetProductsFromOrderIdRequest request) {
            return null;
        }
        
        public OrderItemInfo[] GetProductsFromOrderId(loginInfo loginInfo, string order_id, string include_prices) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddProductResponse VM_Product.AddProduct(AddProductRequest request) {
            return null;
        }
        
        public string AddProduct(loginInfo loginInfo, Product product, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProductResponse VM_Product.DeleteProduct(DeleteProductRequest request) {
            return null;
        }
        
        public string DeleteProduct(loginInfo loginInfo, string product_id, string include_prices, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllCurrencyResponse VM_Product.GetAllCurrency(GetAllCurrencyRequest request) {
            return null;
        }
        
        public Currency[] GetAllCurrency(loginInfo loginInfo) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllTaxResponse VM_Product.GetAllTax(GetAllTaxRequest request) {
            return null;
        }

        public Tax[] GetAllTax(string login, string password, string isEncrypted, string lang) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddTaxResponse VM_Product.AddTax(AddTaxRequest request) {
            return null;
        }
        
        public string AddTax(loginInfo loginInfo, Tax[] taxes, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateTaxResponse VM_Product.UpdateTax(UpdateTaxRequest request) {
            return null;
        }
        public string UpdateTax(loginInfo loginInfo, Tax[] taxes, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteTaxResponse VM_Product.DeleteTax(DeleteTaxRequest request) {
            return null;
        }
        
        public string DeleteTax(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAllProductsResponse VM_Product.GetAllProducts(GetAllProductsRequest request) {
            return null;
        }
        
        public Product[] GetAllProducts(loginInfo loginInfo, string product_publish, string with_childs, string include_prices, string limite_start, string limite_end) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableImagesResponse VM_Product.GetAvailableImages(GetAvailableImagesRequest request) {
            return null;
        }
        
        public AvalaibleImage[] GetAvailableImages(loginInfo loginInfo, string img_type) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductPricesResponse VM_Product.GetProductPrices(GetProductPricesRequest request) {
            return null;
        }
        
        public ProductPrice[] GetProductPrices(loginInfo loginInfo, string product_id, string shopper_group_id, string product_currency) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddProductPricesResponse VM_Product.AddProductPrices(AddProductPricesRequest request) {
            return null;
        }
        
        public string AddProductPrices(loginInfo loginInfo, ProductPrice[] ProductPrices, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProductPricesResponse VM_Product.UpdateProductPrices(UpdateProductPricesRequest request) {
            return null;
        }
        
        public string UpdateProductPrices(loginInfo loginInfo, ProductPrice[] ProductPrices, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProductPricesResponse VM_Product.DeleteProductPrices(DeleteProductPricesRequest request) {
            return null;
        }
        
        public string DeleteProductPrices(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDiscountResponse VM_Product.GetDiscount(GetDiscountRequest request) {
            return null;
        }
        
        public Discount[] GetDiscount(loginInfo loginInfo, string discount_id, string calc_name, string calc_kind) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDiscountResponse VM_Product.AddDiscount(AddDiscountRequest request) {
            return null;
        }
        
        public string AddDiscount(loginInfo loginInfo, Discount[] Discounts, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateDiscountResponse VM_Product.UpdateDiscount(UpdateDiscountRequest request) {
            return null;
        }
        
        public string UpdateDiscount(loginInfo loginInfo, Discount[] Discounts, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteDiscountResponse VM_Product.DeleteDiscount(DeleteDiscountRequest request) {
            return null;
        }
        
        public string DeleteDiscount(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProductDiscountResponse VM_Product.UpdateProductDiscount(UpdateProductDiscountRequest request) {
            return null;
        }
        
        public string UpdateProductDiscount(loginInfo loginInfo, string discount_id, string product_id, string product_sku, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductFileResponse VM_Product.GetProductFile(GetProductFileRequest request) {
            return null;
        }
        
        public ProductFile[] GetProductFile(loginInfo loginInfo, string file_id, string file_product_id, string file_name, string file_published, string file_extension, string file_is_image) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddProductFileResponse VM_Product.AddProductFile(AddProductFileRequest request) {
            return null;
        }
        
        public string AddProductFile(loginInfo loginInfo, ProductFile[] ProductFiles, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateProductFileResponse VM_Product.UpdateProductFile(UpdateProductFileRequest request) {
            return null;
        }
        
        public string UpdateProductFile(loginInfo loginInfo, ProductFile[] ProductFiles, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteProductFileResponse VM_Product.DeleteProductFile(DeleteProductFileRequest request) {
            return null;
        }
        
        public string DeleteProductFile(loginInfo loginInfo, string[] ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableFilesResponse VM_Product.GetAvailableFiles(GetAvailableFilesRequest request) {
            return null;
        }
        
        public AvalaibleFile[] GetAvailableFiles(string login, string password, string isEncrypted, string lang) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchProductsResponse VM_Product.SearchProducts(SearchProductsRequest request) {
            return null;
        }
        
        public Product[] SearchProducts(loginInfo loginInfo, string product_id, string product_sku, string product_name, string product_desc, string product_sdesc, string product_categories, string product_sales, string price, string quantity, string parent_product_id, string product_publish, string product_currency, string manufacturer_id, string vendor_id, string shopper_group_id, string product_weight, string product_weight_uom, string product_length, string product_width, string product_height, string product_lwh_uom, string product_unit, string product_packaging, string product_url, string product_special, string with_childs, string @operator, string operator_more_less_equal, string limite_start, string limite_end, string include_prices) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductVoteResponse VM_Product.GetProductVote(GetProductVoteRequest request) {
            return null;
        }
        
        public ProductVote[] GetProductVote(loginInfo loginInfo, string product_id, string rates, string ratingcount, string rating, string moreless) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductReviewsResponse VM_Product.GetProductReviews(GetProductReviewsRequest request) {
            return null;
        }
        
        public ProductReview[] GetProductReviews(loginInfo loginInfo, string review_id, string product_id, string published) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PublishReviewsResponse VM_Product.PublishReviews(PublishReviewsRequest request) {
            return null;
        }
        
        public string PublishReviews(loginInfo loginInfo, string review_id, string published, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRelatedProductsResponse VM_Product.GetRelatedProducts(GetRelatedProductsRequest request) {
            return null;
        }
        
        public Product[] GetRelatedProducts(loginInfo loginInfo, string product_id, string include_prices) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetRelatedProductsResponse VM_Product.SetRelatedProducts(SetRelatedProductsRequest request) {
            return null;
        }
        
        public string SetRelatedProducts(loginInfo loginInfo, string product_id, string related_product_ids, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMediaProductResponse VM_Product.GetMediaProduct(GetMediaProductRequest request) {
            return null;
        }

        public Media[] GetMediaProduct(loginInfo loginInfo, string product_id, string published) {
            return null;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddMediaProductResponse VM_Product.AddMediaProduct(AddMediaProductRequest request) {
            return null;
        }

        public string AddMediaProduct(loginInfo loginInfo, string product_id, Media media, string filePath, string fileThumbPath, string replaceThumb, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomsListResponse VM_Product.GetCustomsList(GetCustomsListRequest request) {
            return null;
        }
        
        public Custom[] GetCustomsList(loginInfo loginInfo, string virtuemart_custom_id, string custom_parent_id, string field_type, string published) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCustomsFieldsResponse VM_Product.GetCustomsFields(GetCustomsFieldsRequest request) {
            return null;
        }
        
        public CustomField[] GetCustomsFields(loginInfo loginInfo, string virtuemart_customfield_id, string virtuemart_product_id, string virtuemart_custom_id, string published) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMediaProductResponse VM_Product.DeleteMediaProduct(DeleteMediaProductRequest request) {
            return null;
        }
        
        public string DeleteMediaProduct(loginInfo loginInfo, string product_id, string media_id, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCustomFieldResponse VM_Product.AddCustomField(AddCustomFieldRequest request) {
            return null;
        }
        
        public string AddCustomField(loginInfo loginInfo, CustomField CustomField, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCustomFieldResponse VM_Product.UpdateCustomField(UpdateCustomFieldRequest request) {
            return null;
        }
        
        public string UpdateCustomField(loginInfo loginInfo, CustomField CustomField, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCustomFieldResponse VM_Product.DeleteCustomField(DeleteCustomFieldRequest request) {
            return null;
        }
        
        public string DeleteCustomField(loginInfo loginInfo, CustomField CustomField, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorldZonesResponse VM_Product.GetWorldZones(GetWorldZonesRequest request) {
            return null;
        }
        
        public void GetWorldZones(loginInfo loginInfo, ref Worldzone Worldzone) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddWorldZonesResponse VM_Product.AddWorldZones(AddWorldZonesRequest request) {
            return null;
        }
        
        public string AddWorldZones(loginInfo loginInfo, Worldzone Worldzone, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateWorldZonesResponse VM_Product.UpdateWorldZones(UpdateWorldZonesRequest request) {
            return null;
        }
        
        public string UpdateWorldZones(loginInfo loginInfo, Worldzone Worldzone, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteWorldZonesResponse VM_Product.DeleteWorldZones(DeleteWorldZonesRequest request) {
            return null;
        }
        
        public string DeleteWorldZones(loginInfo loginInfo, Worldzone Worldzone, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddCustomsListResponse VM_Product.AddCustomsList(AddCustomsListRequest request) {
            return null;
        }
        
        public string AddCustomsList(loginInfo loginInfo, Custom Custom, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateCustomsListResponse VM_Product.UpdateCustomsList(UpdateCustomsListRequest request) {
            return null;
        }
        
        public string UpdateCustomsList(loginInfo loginInfo, Custom Custom, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteCustomsListResponse VM_Product.DeleteCustomsList(DeleteCustomsListRequest request) {
            return null;
        }
        
        public string DeleteCustomsList(loginInfo loginInfo, Custom Custom, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateStockResponse VM_Product.UpdateStock(UpdateStockRequest request) {
            return null;
        }
        
        public string UpdateStock(loginInfo loginInfo, UpdateStock[] UpdateStocks, out string message, out string returnData) {
            message = null;
            returnData = null;
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsByIdsResponse VM_Product.GetProductsByIds(GetProductsByIdsRequest request) {
            return null;
        }
        
        public Product[] GetProductsByIds(loginInfo loginInfo, string[] ids, string include_prices) {
            return null;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProductsBySkusResponse VM_Product.GetProductsBySkus(GetProductsBySkusRequest request) {
            return null;
        }
        
        public Product[] GetProductsBySkus(loginInfo loginInfo, string[] skus, string include_prices) {
            return null;
        }
    }
}
