using System;
using System.Collections.Generic;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ProductOptionsApi : IProductOptionsApi, ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.IApiAccessor
    {
        /// <summary>
        /// Holds whatever ExceptionFactory the property below was last given. It stays null until
        /// something assigns it, because none of the constructors set it.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory _exceptionFactory;
        /// <summary>
        /// Backing field for the Configuration property. None of the constructors set it, including
        /// the one that takes a Configuration, so it stays null until the property is assigned.
        /// </summary>
        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOptionsApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="basePath">The base path</param>
        public ProductOptionsApi(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOptionsApi"/> class
        /// </summary>
        public ProductOptionsApi()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProductOptionsApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public ProductOptionsApi(Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {

        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration Configuration
        {
            // Returns the stored instance as is, so changes made through it are seen by every
            // holder of this client. It may be null.
            get { return _configuration; }
            // Stores the value without checks, so null is accepted, and a later read returns
            // exactly this instance.
            set { _configuration = value; }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory ExceptionFactory
        {
            // Returns the stored hook as is, which is null unless it was assigned.
            get { return _exceptionFactory; }
            // Replaces any previous hook. Null is accepted and is not checked.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            return default(IDictionary<String, String>);
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {

        }

        /// <summary>
        /// Create a productOptions It is possible adding a single productOption or multiple productOptions.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>ProductOptionsOptionsCreatedResponse</returns>
        public ProductOptionsOptionsCreatedResponse CreateProductOption(List<ProductOptionsproductOptionsCreationInner> body, int? productId)
        {
            return null;

        }

        /// <summary>
        /// Create a productOptions It is possible adding a single productOption or multiple productOptions.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>ApiResponse of ProductOptionsOptionsCreatedResponse</returns>
        public ApiResponse<ProductOptionsOptionsCreatedResponse> CreateProductOptionWithHttpInfo(List<ProductOptionsproductOptionsCreationInner> body, int? productId)
        {
            return null;

        }
        /// <summary>
        /// Create a productOptions It is possible adding a single productOption or multiple productOptions.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of ProductOptionsOptionsCreatedResponse</returns>
        public async System.Threading.Tasks.Task<ProductOptionsOptionsCreatedResponse> CreateProductOptionAsync(List<ProductOptionsproductOptionsCreationInner> body, int? productId)
        {
            return null;
        }

        /// <summary>
        /// Create a productOptions It is possible adding a single productOption or multiple productOptions.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of ApiResponse (ProductOptionsOptionsCreatedResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductOptionsOptionsCreatedResponse>> CreateProductOptionAsyncWithHttpInfo(List<ProductOptionsproductOptionsCreationInner> body, int? productId)
        {
            return null;
        }/// <summary>
         /// Delete all **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
         /// </summary>
         /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
         /// <param name="productId">Products identifier (optional)</param>
        public void DeleteAllProductOptions(int? productId)
        {

        }

        /// <summary>
        /// Delete all **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteAllProductOptionsWithHttpInfo(int? productId)
        {
            return null;

        }
        /// <summary>
        /// Delete all **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteAllProductOptionsAsync(int? productId)
        {
        }

        /// <summary>
        /// Delete all **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteAllProductOptionsAsyncWithHttpInfo(int? productId)
        {
            return null;
        }
        /// <summary>
        /// Delete one or many particular **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="ids">A comma separated list of ProductOption Ids that should be deleted.  The provided ids must be **greater than 0** otherwise a 400 Bad Request response is returned. Neither **empty strings** nor **blank spaces** are allowed.</param>
        public void DeleteProductOptions(int? productId, string ids)
        {

        }

        /// <summary>
        /// Delete one or many particular **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="ids">A comma separated list of ProductOption Ids that should be deleted.  The provided ids must be **greater than 0** otherwise a 400 Bad Request response is returned. Neither **empty strings** nor **blank spaces** are allowed.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteProductOptionsWithHttpInfo(int? productId, string ids)
        {
            return null;

        }
        /// <summary>
        /// Delete one or many particular **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="ids">A comma separated list of ProductOption Ids that should be deleted.  The provided ids must be **greater than 0** otherwise a 400 Bad Request response is returned. Neither **empty strings** nor **blank spaces** are allowed.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteProductOptionsAsync(int? productId, string ids)
        {
        }

        /// <summary>
        /// Delete one or many particular **ProductOptions** from a given **Product** The result is a summary of how many **ProductOptions** have been deleted.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="ids">A comma separated list of ProductOption Ids that should be deleted.  The provided ids must be **greater than 0** otherwise a 400 Bad Request response is returned. Neither **empty strings** nor **blank spaces** are allowed.</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteProductOptionsAsyncWithHttpInfo(int? productId, string ids)
        {
            return null;
        }
        /// <summary>
        /// Return a single particular **ProductOption** from a given **Product** Available options: ### includes - `includes[]=attributes` - `includes[]=product` - `includes[]=language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort=asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields=id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="optionId">ProductOption ID</param>
        /// <returns>ProductOptionsProductOptionResponse</returns>
        public ProductOptionsProductOptionResponse GetProductOptionById(int? productId, int? optionId)
        {
            return null;

        }

        /// <summary>
        /// Return a single particular **ProductOption** from a given **Product** Available options: ### includes - `includes[]&#x3D;attributes` - `includes[]&#x3D;product` - `includes[]&#x3D;language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort&#x3D;asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields&#x3D;id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="optionId">ProductOption ID</param>
        /// <returns>ApiResponse of ProductOptionsProductOptionResponse</returns>
        public ApiResponse<ProductOptionsProductOptionResponse> GetProductOptionByIdWithHttpInfo(int? productId, int? optionId)
        {
            return null;

        }
        /// <summary>
        /// Return a single particular **ProductOption** from a given **Product** Available options: ### includes - `includes[]=attributes` - `includes[]=product` - `includes[]=language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort=asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields=id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="optionId">ProductOption ID</param>
        /// <returns>Task of ProductOptionsProductOptionResponse</returns>
        public async System.Threading.Tasks.Task<ProductOptionsProductOptionResponse> GetProductOptionByIdAsync(int? productId, int? optionId)
        {
            return null;
        }

        /// <summary>
        /// Return a single particular **ProductOption** from a given **Product** Available options: ### includes - `includes[]=attributes` - `includes[]=product` - `includes[]=language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort=asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields=id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="optionId">ProductOption ID</param>
        /// <returns>Task of ApiResponse (ProductOptionsProductOptionResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductOptionsProductOptionResponse>> GetProductOptionByIdAsyncWithHttpInfo(int? productId, int? optionId)
        {
            return null;
        }
        /// <summary>
        /// Return **ProductOptions** from a given **Product** Available options: ### includes - `includes[]&#x3D;attributes` - `includes[]&#x3D;product` - `includes[]&#x3D;language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort&#x3D;asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields&#x3D;id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="fields">Allows you to modify the properties which should be included or excluded from the response. Needs to be a comma separated value.</param>
        /// <param name="page">Page you want to list (default 1) (optional)</param>
        /// <param name="perPage">Amount of results per page (default 25) (optional, default to 25)</param>
        /// <param name="sort">Allows you to choose which field should be used to sort the results. Use a **minus** for descending order.</param>
        /// <returns>ProductOptionsProductOptionsResponse</returns>
        public ProductOptionsProductOptionsResponse GetProductOptions(int? productId, string fields = null, int? page = default, int? perPage = default, string sort = null)
        {
            return null;

        }

        /// <summary>
        /// Return **ProductOptions** from a given **Product** Available options: ### includes - `includes[]&#x3D;attributes` - `includes[]&#x3D;product` - `includes[]&#x3D;language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort&#x3D;asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields&#x3D;id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="fields">Allows you to modify the properties which should be included or excluded from the response. Needs to be a comma separated value.</param>
        /// <param name="page">Page you want to list (default 1) (optional)</param>
        /// <param name="perPage">Amount of results per page (default 25) (optional, default to 25)</param>
        /// <param name="sort">Allows you to choose which field should be used to sort the results. Use a **minus** for descending order.</param>
        /// <returns>ApiResponse of ProductOptionsProductOptionsResponse</returns>
        public ApiResponse<ProductOptionsProductOptionsResponse> GetProductOptionsWithHttpInfo(int? productId, string fields = null, int? page = default, int? perPage = default, string sort = null)
        {
            return null;

        }
        /// <summary>
        /// Return **ProductOptions** from a given **Product** Available options: ### includes - `includes[]=attributes` - `includes[]=product` - `includes[]=language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort=asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields=id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="fields">Allows you to modify the properties which should be included or excluded from the response. Needs to be a comma separated value.</param>
        /// <param name="page">Page you want to list (default 1) (optional)</param>
        /// <param name="perPage">Amount of results per page (default 25) (optional, default to 25)</param>
        /// <param name="sort">Allows you to choose which field should be used to sort the results. Use a **minus** for descending order.</param>
        /// <returns>Task of ProductOptionsProductOptionsResponse</returns>
        public async System.Threading.Tasks.Task<ProductOptionsProductOptionsResponse> GetProductOptionsAsync(int? productId, string fields = null, int? page = default, int? perPage = default, string sort = null)
        {
            return null;
        }

        /// <summary>
        /// Return **ProductOptions** from a given **Product** Available options: ### includes - `includes[]=attributes` - `includes[]=product` - `includes[]=language` ### sorting You can sort all returned Orders using the `sort` parameter property. The sort possibilities are divided in **#### asc**ending and **#### desc**ending order. A comma separated list of propertys is possible. You can use the prefixes `asc` and `desc` ``` ?sort=asc(id) ``` ### fields Selecting the correct `fields` to sort by will have an impact on the responsiveness and amount of data sent from the API. ``` fields=id,optionName ```
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="productId">Products identifier (optional)</param>
        /// <param name="fields">Allows you to modify the properties which should be included or excluded from the response. Needs to be a comma separated value.</param>
        /// <param name="page">Page you want to list (default 1) (optional)</param>
        /// <param name="perPage">Amount of results per page (default 25) (optional, default to 25)</param>
        /// <param name="sort">Allows you to choose which field should be used to sort the results. Use a **minus** for descending order.</param>
        /// <returns>Task of ApiResponse (ProductOptionsProductOptionsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<ProductOptionsProductOptionsResponse>> GetProductOptionsAsyncWithHttpInfo(int? productId, string fields = null, int? page = default, int? perPage = default, string sort = null)
        {
            return null;
        }
        /// <summary>
        /// Update existing **ProductOptions** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        public void PatchProductOptions(List<ProductOptionsPatchInner> body, int? productId)
        {

        }

        /// <summary>
        /// Update existing **ProductOptions** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> PatchProductOptionsWithHttpInfo(List<ProductOptionsPatchInner> body, int? productId)
        {
            return null;

        }
        /// <summary>
        /// Update existing **ProductOptions** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PatchProductOptionsAsync(List<ProductOptionsPatchInner> body, int? productId)
        {
        }

        /// <summary>
        /// Update existing **ProductOptions** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> PatchProductOptionsAsyncWithHttpInfo(List<ProductOptionsPatchInner> body, int? productId)
        {
            return null;
        }
        /// <summary>
        /// Update an **ProductOption** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        public void UpdateProductOption(List<ProductOptionsproductOptionsInner> body, int? productId)
        {

        }

        /// <summary>
        /// Update an **ProductOption** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateProductOptionWithHttpInfo(List<ProductOptionsproductOptionsInner> body, int? productId)
        {
            return null;

        }
        /// <summary>
        /// Update an **ProductOption** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateProductOptionAsync(List<ProductOptionsproductOptionsInner> body, int? productId)
        {
        }

        /// <summary>
        /// Update an **ProductOption** of a **Product** identified by its **ProductId**.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="productId">Products identifier (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateProductOptionAsyncWithHttpInfo(List<ProductOptionsproductOptionsInner> body, int? productId)
        {
            return null;
        }

    }
}
