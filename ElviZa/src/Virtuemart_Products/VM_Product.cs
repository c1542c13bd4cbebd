namespace ElviZa.Virtuemart_Products {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.virtuemart.net/VM_Product/", ConfigurationName="Virtuemart_Products.VM_Product")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface VM_Product {
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductsFromCategory", ReplyAction="*")]
        GetProductsFromCategoryResponse GetProductsFromCategory(GetProductsFromCategoryRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetChildsProduct", ReplyAction="*")]
        GetChildsProductResponse GetChildsProduct(GetChildsProductRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductFromId", ReplyAction="*")]
        GetProductFromIdResponse GetProductFromId(GetProductFromIdRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductFromSKU", ReplyAction="*")]
        GetProductFromSKUResponse GetProductFromSKU(GetProductFromSKURequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateProduct", ReplyAction="*")]
        UpdateProductResponse UpdateProduct(UpdateProductRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductsFromOrderId", ReplyAction="*")]
        GetProductsFromOrderIdResponse GetProductsFromOrderId(GetProductsFromOrderIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddProductResponse AddProduct(AddProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteProductResponse DeleteProduct(DeleteProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetAllCurrency", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllCurrencyResponse GetAllCurrency(GetAllCurrencyRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetAllTax", ReplyAction="*")]
        GetAllTaxResponse GetAllTax(GetAllTaxRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddTax", ReplyAction="*")]
        AddTaxResponse AddTax(AddTaxRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateTax", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateTaxResponse UpdateTax(UpdateTaxRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteTax", ReplyAction="*")]
        DeleteTaxResponse DeleteTax(DeleteTaxRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetAllProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAllProductsResponse GetAllProducts(GetAllProductsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetAvailableImages", ReplyAction="*")]
        GetAvailableImagesResponse GetAvailableImages(GetAvailableImagesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductPrices", ReplyAction="*")]
        GetProductPricesResponse GetProductPrices(GetProductPricesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddProductPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddProductPricesResponse AddProductPrices(AddProductPricesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateProductPrices", ReplyAction="*")]
        UpdateProductPricesResponse UpdateProductPrices(UpdateProductPricesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteProductPrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteProductPricesResponse DeleteProductPrices(DeleteProductPricesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetDiscount", ReplyAction="*")]
        GetDiscountResponse GetDiscount(GetDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddDiscountResponse AddDiscount(AddDiscountRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateDiscount", ReplyAction="*")]
        UpdateDiscountResponse UpdateDiscount(UpdateDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteDiscountResponse DeleteDiscount(DeleteDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateProductDiscount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateProductDiscountResponse UpdateProductDiscount(UpdateProductDiscountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductFileResponse GetProductFile(GetProductFileRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddProductFile", ReplyAction="*")]
        AddProductFileResponse AddProductFile(AddProductFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateProductFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateProductFileResponse UpdateProductFile(UpdateProductFileRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteProductFile", ReplyAction="*")]
        DeleteProductFileResponse DeleteProductFile(DeleteProductFileRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetAvailableFiles", ReplyAction="*")]
        GetAvailableFilesResponse GetAvailableFiles(GetAvailableFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/SearchProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SearchProductsResponse SearchProducts(SearchProductsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductVote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductVoteResponse GetProductVote(GetProductVoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductReviews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductReviewsResponse GetProductReviews(GetProductReviewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/PublishReviews", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PublishReviewsResponse PublishReviews(PublishReviewsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetRelatedProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetRelatedProductsResponse GetRelatedProducts(GetRelatedProductsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/SetRelatedProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetRelatedProductsResponse SetRelatedProducts(SetRelatedProductsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetMediaProduct", ReplyAction="*")]
        GetMediaProductResponse GetMediaProduct(GetMediaProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddMediaProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddMediaProductResponse AddMediaProduct(AddMediaProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetCustomsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCustomsListResponse GetCustomsList(GetCustomsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetCustomsFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCustomsFieldsResponse GetCustomsFields(GetCustomsFieldsRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteMediaProduct", ReplyAction="*")]
        DeleteMediaProductResponse DeleteMediaProduct(DeleteMediaProductRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddCustomField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddCustomFieldResponse AddCustomField(AddCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateCustomField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateCustomFieldResponse UpdateCustomField(UpdateCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteCustomField", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCustomFieldResponse DeleteCustomField(DeleteCustomFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetWorldZones", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetWorldZonesResponse GetWorldZones(GetWorldZonesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddWorldZones", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddWorldZonesResponse AddWorldZones(AddWorldZonesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateWorldZones", ReplyAction="*")]
        UpdateWorldZonesResponse UpdateWorldZones(UpdateWorldZonesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteWorldZones", ReplyAction="*")]
        DeleteWorldZonesResponse DeleteWorldZones(DeleteWorldZonesRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/AddCustomsList", ReplyAction="*")]
        AddCustomsListResponse AddCustomsList(AddCustomsListRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateCustomsList", ReplyAction="*")]
        UpdateCustomsListResponse UpdateCustomsList(UpdateCustomsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/DeleteCustomsList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCustomsListResponse DeleteCustomsList(DeleteCustomsListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/UpdateStock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateStockResponse UpdateStock(UpdateStockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductsByIds", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductsByIdsResponse GetProductsByIds(GetProductsByIdsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.virtuemart.net/VM_Product/GetProductsBySkus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetProductsBySkusResponse GetProductsBySkus(GetProductsBySkusRequest request);
    }
}
