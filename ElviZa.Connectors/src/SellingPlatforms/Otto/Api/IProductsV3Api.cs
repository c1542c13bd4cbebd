using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;
using ActiveStatusListResponseProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListResponseProductsV3;
using BrandListResponseProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.BrandListResponseProductsV3;
using CategoryGroupsProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.CategoryGroupsProductsV3;
using ContentChangesApiResultProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ContentChangesApiResultProductsV3;
using MarketPlaceStatusApiResultProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusApiResultProductsV3;
using MarketPlaceStatusProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.MarketPlaceStatusProductsV3;
using PriceApiResultProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.PriceApiResultProductsV3;
using ProductProcessProgressProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessProgressProductsV3;
using ProductProcessResultProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductProcessResultProductsV3;
using ProductVariationApiResultProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationApiResultProductsV3;
using ProductVariationProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ProductVariationProductsV3;
using ActiveStatusProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusProductsV3;
using SkuPricingProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.SkuPricingProductsV3;
using ActiveStatusListRequestProductsV3 = ElviZa.Connectors.SellingPlatforms.Otto.Model.ActiveStatusListRequestProductsV3;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    public interface IProductsV3Api : IApiAccessor
    {
        /// <param name="body">list of product attributes  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        ProductProcessProgressProductsV3 ProductsV3CreateOrUpdateProductVariations(List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null);

        /// <param name="body">list of product attributes  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        ApiResponse<ProductProcessProgressProductsV3> ProductsV3CreateOrUpdateProductVariationsWithHttpInfo(List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ProductProcessResultProductsV3</returns>
        ProductProcessResultProductsV3 ProductsV3FailedByProcessId(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ApiResponse of ProductProcessResultProductsV3</returns>
        ApiResponse<ProductProcessResultProductsV3> ProductsV3FailedByProcessIdWithHttpInfo(string processUuid);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ActiveStatusListResponseProductsV3</returns>
        ActiveStatusListResponseProductsV3 ProductsV3GetActiveStatus(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ApiResponse of ActiveStatusListResponseProductsV3</returns>
        ApiResponse<ActiveStatusListResponseProductsV3> ProductsV3GetActiveStatusWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);
        /// <param name="ifMatch">List of entity tags. Execute GET request only, if any of these ETags match the representation&#x27;s ETag stored at the server. This allows clients to GET data conditionally. The result of the validation is   **True** if there is a match   **False** otherwise  (optional)</param>
        /// <param name="ifNoneMatch">List of entity tags. Execute GET request only, if none of these ETags match the representations ETag stored at the server. This allows clients to GET data conditionally The result of the validation is   **True** if there is no match   **False** otherwise Please note that If-None-Match has a higher precedence than If-Modified-Since.  (optional)</param>
        /// <param name="ifModifiedSince">Apply GET of resource only, if it has been modified since a specific time.  (optional)</param>
        /// <param name="ifUnmodifiedSince">Apply GET of resource only if it has been modified until a specific time.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>BrandListResponseProductsV3</returns>
        BrandListResponseProductsV3 ProductsV3GetBrands(string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null);

        /// <param name="ifMatch">List of entity tags. Execute GET request only, if any of these ETags match the representation&#x27;s ETag stored at the server. This allows clients to GET data conditionally. The result of the validation is   **True** if there is a match   **False** otherwise  (optional)</param>
        /// <param name="ifNoneMatch">List of entity tags. Execute GET request only, if none of these ETags match the representations ETag stored at the server. This allows clients to GET data conditionally The result of the validation is   **True** if there is no match   **False** otherwise Please note that If-None-Match has a higher precedence than If-Modified-Since.  (optional)</param>
        /// <param name="ifModifiedSince">Apply GET of resource only, if it has been modified since a specific time.  (optional)</param>
        /// <param name="ifUnmodifiedSince">Apply GET of resource only if it has been modified until a specific time.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ApiResponse of BrandListResponseProductsV3</returns>
        ApiResponse<BrandListResponseProductsV3> ProductsV3GetBrandsWithHttpInfo(string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null);
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="category">Product category path  (optional)</param>
        /// <returns>CategoryGroupsProductsV3</returns>
        CategoryGroupsProductsV3 ProductsV3GetCategoryGroups(int? page = null, int? limit = null, string category = null);

        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="category">Product category path  (optional)</param>
        /// <returns>ApiResponse of CategoryGroupsProductsV3</returns>
        ApiResponse<CategoryGroupsProductsV3> ProductsV3GetCategoryGroupsWithHttpInfo(int? page = null, int? limit = null, string category = null);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ContentChangesApiResultProductsV3</returns>
        ContentChangesApiResultProductsV3 ProductsV3GetContentChanges(string sku, DateTime? fromDate = null, int? page = null, int? limit = null);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ApiResponse of ContentChangesApiResultProductsV3</returns>
        ApiResponse<ContentChangesApiResultProductsV3> ProductsV3GetContentChangesWithHttpInfo(string sku, DateTime? fromDate = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product reference  (optional)</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ContentChangesApiResultProductsV3</returns>
        ContentChangesApiResultProductsV3 ProductsV3GetContentChanges2(List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null);

        /// <param name="sku">Vendor&#x27;s unique product reference  (optional)</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ApiResponse of ContentChangesApiResultProductsV3</returns>
        ApiResponse<ContentChangesApiResultProductsV3> ProductsV3GetContentChanges2WithHttpInfo(List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product string to get marketplace status for.</param>
        /// <returns>MarketPlaceStatusProductsV3</returns>
        MarketPlaceStatusProductsV3 ProductsV3GetMarketPlaceStatus(string sku);

        /// <param name="sku">Vendor&#x27;s unique product string to get marketplace status for.</param>
        /// <returns>ApiResponse of MarketPlaceStatusProductsV3</returns>
        ApiResponse<MarketPlaceStatusProductsV3> ProductsV3GetMarketPlaceStatusWithHttpInfo(string sku);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="fromDate">Minimum timestamp of the variation apply. Default value is six days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="marketPlaceStatus">Marketplace status  (optional)</param>
        /// <param name="sortOrder">Order by SKU sorts the response list by SKU alphabetically  (optional)</param>
        /// <returns>MarketPlaceStatusApiResultProductsV3</returns>
        MarketPlaceStatusApiResultProductsV3 ProductsV3GetMarketPlaceStatusList(string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="fromDate">Minimum timestamp of the variation apply. Default value is six days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="marketPlaceStatus">Marketplace status  (optional)</param>
        /// <param name="sortOrder">Order by SKU sorts the response list by SKU alphabetically  (optional)</param>
        /// <returns>ApiResponse of MarketPlaceStatusApiResultProductsV3</returns>
        ApiResponse<MarketPlaceStatusApiResultProductsV3> ProductsV3GetMarketPlaceStatusListWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ProductVariationApiResultProductsV3</returns>
        ProductVariationApiResultProductsV3 ProductsV3GetPartnerProducts(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ApiResponse of ProductVariationApiResultProductsV3</returns>
        ApiResponse<ProductVariationApiResultProductsV3> ProductsV3GetPartnerProductsWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>ProductVariationProductsV3</returns>
        ProductVariationProductsV3 ProductsV3GetProductVariation(string sku);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>ApiResponse of ProductVariationProductsV3</returns>
        ApiResponse<ProductVariationProductsV3> ProductsV3GetProductVariationWithHttpInfo(string sku);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>SkuPricingProductsV3</returns>
        SkuPricingProductsV3 ProductsV3GetProductVariationPrice(string sku);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>ApiResponse of SkuPricingProductsV3</returns>
        ApiResponse<SkuPricingProductsV3> ProductsV3GetProductVariationPriceWithHttpInfo(string sku);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>PriceApiResultProductsV3</returns>
        PriceApiResultProductsV3 ProductsV3GetProductVariationPrices(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>ApiResponse of PriceApiResultProductsV3</returns>
        ApiResponse<PriceApiResultProductsV3> ProductsV3GetProductVariationPricesWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>ActiveStatusProductsV3</returns>
        ActiveStatusProductsV3 ProductsV3GetVariationActiveStatus(string sku);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>ApiResponse of ActiveStatusProductsV3</returns>
        ApiResponse<ActiveStatusProductsV3> ProductsV3GetVariationActiveStatusWithHttpInfo(string sku);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        ProductProcessProgressProductsV3 ProductsV3ProgressByProcessId(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        ApiResponse<ProductProcessProgressProductsV3> ProductsV3ProgressByProcessIdWithHttpInfo(string processUuid);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ProductProcessResultProductsV3</returns>
        ProductProcessResultProductsV3 ProductsV3SucceededByProcessId(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ApiResponse of ProductProcessResultProductsV3</returns>
        ApiResponse<ProductProcessResultProductsV3> ProductsV3SucceededByProcessIdWithHttpInfo(string processUuid);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ProductProcessResultProductsV3</returns>
        ProductProcessResultProductsV3 ProductsV3UnchangedByProcessId(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>ApiResponse of ProductProcessResultProductsV3</returns>
        ApiResponse<ProductProcessResultProductsV3> ProductsV3UnchangedByProcessIdWithHttpInfo(string processUuid);
        /// <param name="body">list of active statuses of specific product variations  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        ProductProcessProgressProductsV3 ProductsV3UpdateActiveStatus(ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null);

        /// <param name="body">list of active statuses of specific product variations  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        ApiResponse<ProductProcessProgressProductsV3> ProductsV3UpdateActiveStatusWithHttpInfo(ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null);
        /// <param name="body">List of skus with content changes (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>ProductProcessProgressProductsV3</returns>
        ProductProcessProgressProductsV3 ProductsV3UpdateProductVariationPrices(List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null);

        /// <param name="body">List of skus with content changes (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>ApiResponse of ProductProcessProgressProductsV3</returns>
        ApiResponse<ProductProcessProgressProductsV3> ProductsV3UpdateProductVariationPricesWithHttpInfo(List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null);
        /// <param name="body">list of product attributes  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3CreateOrUpdateProductVariationsAsync(List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null);

        /// <param name="body">list of product attributes  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3CreateOrUpdateProductVariationsAsyncWithHttpInfo(List<ProductVariationProductsV3> body = null, string xRequestTimestamp = null);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ProductProcessResultProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessResultProductsV3> ProductsV3FailedByProcessIdAsync(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessResultProductsV3>> ProductsV3FailedByProcessIdAsyncWithHttpInfo(string processUuid);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ActiveStatusListResponseProductsV3</returns>
        System.Threading.Tasks.Task<ActiveStatusListResponseProductsV3> ProductsV3GetActiveStatusAsync(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ApiResponse (ActiveStatusListResponseProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ActiveStatusListResponseProductsV3>> ProductsV3GetActiveStatusAsyncWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);
        /// <param name="ifMatch">List of entity tags. Execute GET request only, if any of these ETags match the representation&#x27;s ETag stored at the server. This allows clients to GET data conditionally. The result of the validation is   **True** if there is a match   **False** otherwise  (optional)</param>
        /// <param name="ifNoneMatch">List of entity tags. Execute GET request only, if none of these ETags match the representations ETag stored at the server. This allows clients to GET data conditionally The result of the validation is   **True** if there is no match   **False** otherwise Please note that If-None-Match has a higher precedence than If-Modified-Since.  (optional)</param>
        /// <param name="ifModifiedSince">Apply GET of resource only, if it has been modified since a specific time.  (optional)</param>
        /// <param name="ifUnmodifiedSince">Apply GET of resource only if it has been modified until a specific time.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of BrandListResponseProductsV3</returns>
        System.Threading.Tasks.Task<BrandListResponseProductsV3> ProductsV3GetBrandsAsync(string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null);

        /// <param name="ifMatch">List of entity tags. Execute GET request only, if any of these ETags match the representation&#x27;s ETag stored at the server. This allows clients to GET data conditionally. The result of the validation is   **True** if there is a match   **False** otherwise  (optional)</param>
        /// <param name="ifNoneMatch">List of entity tags. Execute GET request only, if none of these ETags match the representations ETag stored at the server. This allows clients to GET data conditionally The result of the validation is   **True** if there is no match   **False** otherwise Please note that If-None-Match has a higher precedence than If-Modified-Since.  (optional)</param>
        /// <param name="ifModifiedSince">Apply GET of resource only, if it has been modified since a specific time.  (optional)</param>
        /// <param name="ifUnmodifiedSince">Apply GET of resource only if it has been modified until a specific time.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ApiResponse (BrandListResponseProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<BrandListResponseProductsV3>> ProductsV3GetBrandsAsyncWithHttpInfo(string ifMatch = null, string ifNoneMatch = null, string ifModifiedSince = null, string ifUnmodifiedSince = null, int? page = null, int? limit = null);
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="category">Product category path  (optional)</param>
        /// <returns>Task of CategoryGroupsProductsV3</returns>
        System.Threading.Tasks.Task<CategoryGroupsProductsV3> ProductsV3GetCategoryGroupsAsync(int? page = null, int? limit = null, string category = null);

        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="category">Product category path  (optional)</param>
        /// <returns>Task of ApiResponse (CategoryGroupsProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<CategoryGroupsProductsV3>> ProductsV3GetCategoryGroupsAsyncWithHttpInfo(int? page = null, int? limit = null, string category = null);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ContentChangesApiResultProductsV3</returns>
        System.Threading.Tasks.Task<ContentChangesApiResultProductsV3> ProductsV3GetContentChangesAsync(string sku, DateTime? fromDate = null, int? page = null, int? limit = null);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ApiResponse (ContentChangesApiResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ContentChangesApiResultProductsV3>> ProductsV3GetContentChangesAsyncWithHttpInfo(string sku, DateTime? fromDate = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product reference  (optional)</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ContentChangesApiResultProductsV3</returns>
        System.Threading.Tasks.Task<ContentChangesApiResultProductsV3> ProductsV3GetContentChanges2Async(List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null);

        /// <param name="sku">Vendor&#x27;s unique product reference  (optional)</param>
        /// <param name="fromDate">Start date from which on content changes of products shall be retrieved. Default value is 10 days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ApiResponse (ContentChangesApiResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ContentChangesApiResultProductsV3>> ProductsV3GetContentChanges2AsyncWithHttpInfo(List<string> sku = null, DateTime? fromDate = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product string to get marketplace status for.</param>
        /// <returns>Task of MarketPlaceStatusProductsV3</returns>
        System.Threading.Tasks.Task<MarketPlaceStatusProductsV3> ProductsV3GetMarketPlaceStatusAsync(string sku);

        /// <param name="sku">Vendor&#x27;s unique product string to get marketplace status for.</param>
        /// <returns>Task of ApiResponse (MarketPlaceStatusProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<MarketPlaceStatusProductsV3>> ProductsV3GetMarketPlaceStatusAsyncWithHttpInfo(string sku);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="fromDate">Minimum timestamp of the variation apply. Default value is six days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="marketPlaceStatus">Marketplace status  (optional)</param>
        /// <param name="sortOrder">Order by SKU sorts the response list by SKU alphabetically  (optional)</param>
        /// <returns>Task of MarketPlaceStatusApiResultProductsV3</returns>
        System.Threading.Tasks.Task<MarketPlaceStatusApiResultProductsV3> ProductsV3GetMarketPlaceStatusListAsync(string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="fromDate">Minimum timestamp of the variation apply. Default value is six days before now.  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <param name="marketPlaceStatus">Marketplace status  (optional)</param>
        /// <param name="sortOrder">Order by SKU sorts the response list by SKU alphabetically  (optional)</param>
        /// <returns>Task of ApiResponse (MarketPlaceStatusApiResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<MarketPlaceStatusApiResultProductsV3>> ProductsV3GetMarketPlaceStatusListAsyncWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, DateTime? fromDate = null, int? page = null, int? limit = null, List<string> marketPlaceStatus = null, string sortOrder = null);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ProductVariationApiResultProductsV3</returns>
        System.Threading.Tasks.Task<ProductVariationApiResultProductsV3> ProductsV3GetPartnerProductsAsync(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ApiResponse (ProductVariationApiResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductVariationApiResultProductsV3>> ProductsV3GetPartnerProductsAsyncWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>Task of ProductVariationProductsV3</returns>
        System.Threading.Tasks.Task<ProductVariationProductsV3> ProductsV3GetProductVariationAsync(string sku);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>Task of ApiResponse (ProductVariationProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductVariationProductsV3>> ProductsV3GetProductVariationAsyncWithHttpInfo(string sku);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>Task of SkuPricingProductsV3</returns>
        System.Threading.Tasks.Task<SkuPricingProductsV3> ProductsV3GetProductVariationPriceAsync(string sku);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>Task of ApiResponse (SkuPricingProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<SkuPricingProductsV3>> ProductsV3GetProductVariationPriceAsyncWithHttpInfo(string sku);
        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of PriceApiResultProductsV3</returns>
        System.Threading.Tasks.Task<PriceApiResultProductsV3> ProductsV3GetProductVariationPricesAsync(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);

        /// <param name="sku">Unique vendor&#x27;s product reference that has a maximum length of 32 __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="productReference">Product Reference, valid range: max 32 characters __Combination of SKU, Product reference, Category and Brand is unique__  (optional)</param>
        /// <param name="category">Product category path ⚠️ If once defined a product category hierarchy, cannot be changed  (optional)</param>
        /// <param name="brandId">Brand technical ID ⚠️ Valid brands are described at Brands API  (optional)</param>
        /// <param name="page">Page number that defines the returned page out of total list of available elements  (optional, default to 1)</param>
        /// <param name="limit">Maximum number of returned elements per page  (optional, default to 10)</param>
        /// <returns>Task of ApiResponse (PriceApiResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<PriceApiResultProductsV3>> ProductsV3GetProductVariationPricesAsyncWithHttpInfo(string sku = null, string productReference = null, string category = null, string brandId = null, int? page = null, int? limit = null);
        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>Task of ActiveStatusProductsV3</returns>
        System.Threading.Tasks.Task<ActiveStatusProductsV3> ProductsV3GetVariationActiveStatusAsync(string sku);

        /// <param name="sku">Vendor&#x27;s unique product reference</param>
        /// <returns>Task of ApiResponse (ActiveStatusProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ActiveStatusProductsV3>> ProductsV3GetVariationActiveStatusAsyncWithHttpInfo(string sku);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3ProgressByProcessIdAsync(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3ProgressByProcessIdAsyncWithHttpInfo(string processUuid);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ProductProcessResultProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessResultProductsV3> ProductsV3SucceededByProcessIdAsync(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessResultProductsV3>> ProductsV3SucceededByProcessIdAsyncWithHttpInfo(string processUuid);
        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ProductProcessResultProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessResultProductsV3> ProductsV3UnchangedByProcessIdAsync(string processUuid);

        /// <param name="processUuid">Process UUID as identifier returned by process-based API returns </param>
        /// <returns>Task of ApiResponse (ProductProcessResultProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessResultProductsV3>> ProductsV3UnchangedByProcessIdAsyncWithHttpInfo(string processUuid);
        /// <param name="body">list of active statuses of specific product variations  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3UpdateActiveStatusAsync(ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null);

        /// <param name="body">list of active statuses of specific product variations  (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3UpdateActiveStatusAsyncWithHttpInfo(ActiveStatusListRequestProductsV3 body = null, string xRequestTimestamp = null);
        /// <param name="body">List of skus with content changes (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>Task of ProductProcessProgressProductsV3</returns>
        System.Threading.Tasks.Task<ProductProcessProgressProductsV3> ProductsV3UpdateProductVariationPricesAsync(List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null);

        /// <param name="body">List of skus with content changes (optional)</param>
        /// <param name="xRequestTimestamp">Timestamp when the HTTP-request was initiated, e.g. with usage of current OffsetDateTime.toString() ⚠️ Warning: This parameter is deprecated! Please do not set it anymore.  (optional)</param>
        /// <returns>Task of ApiResponse (ProductProcessProgressProductsV3)</returns>
        System.Threading.Tasks.Task<ApiResponse<ProductProcessProgressProductsV3>> ProductsV3UpdateProductVariationPricesAsyncWithHttpInfo(List<SkuPricingProductsV3> body = null, string xRequestTimestamp = null);
    }
}
