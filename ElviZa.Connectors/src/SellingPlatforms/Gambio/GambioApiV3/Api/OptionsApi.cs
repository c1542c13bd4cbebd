using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class OptionsApi : IOptionsApi, IApiAccessor
    {
        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory _exceptionFactory;

        private ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="basePath"> The target host.</param>
        /// <returns></returns>
        public OptionsApi(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsApi"/> class.
        /// </summary>
        public OptionsApi()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public OptionsApi(ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The target host</value>
        /// <returns></returns>
        public String GetBasePath()
        {
            // Always returns null, whichever constructor ran. The basePath given to
            // OptionsApi(String) is not stored anywhere, so it cannot be read back through this
            // method.
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The target host</value>
        /// <returns></returns>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        /// <returns></returns>
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration Configuration {
            // Reads always yield null, whatever was assigned earlier. Configuration is a reference
            // type, as the null default on the constructor parameter shows, so this default is
            // null.
            get { return default(ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.Configuration); }
            // The assigned value is dropped and _configuration is left untouched, so a following
            // get still returns null.
            set { }
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        /// <value>An instance of the Exception Factory.</value>
        /// <returns></returns>
        public ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory ExceptionFactory {
            // Reads always yield the default value of ExceptionFactory. Nothing passed to the
            // setter below is returned here.
            get { return default(ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ExceptionFactory); }
            // The assigned value is dropped and _exceptionFactory keeps its default value.
            set { }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // Returns null rather than an empty dictionary, so enumerating the result or calling
            // ContainsKey on it throws NullReferenceException. AddDefaultHeader stores nothing
            // that could appear here.
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        /// <returns></returns>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // do nothing
        }
        /// <summary>
        /// Create Option Creates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>OptionsOptionIdsResponse</returns>
        public OptionsOptionIdsResponse CreateOption(List<OptionsOptionCreation> body)
        {
            // Returns null for every body, including a null or empty list. No IDs come back, so
            // code that reads the result must check for null first.
            return null;
        }

        /// <summary>
        /// Create Option Creates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of OptionsOptionIdsResponse</returns>
        public ApiResponse<OptionsOptionIdsResponse> CreateOptionWithHttpInfo(List<OptionsOptionCreation> body)
        {
            // Returns null rather than an ApiResponse, so there is no status code or header set to
            // inspect.
            return null;
        }
        /// <summary>
        /// Create Option Creates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of OptionsOptionIdsResponse</returns>
        public async System.Threading.Tasks.Task<OptionsOptionIdsResponse> CreateOptionAsync(List<OptionsoptionscreationInner> body)
        {
            // With no await in the body, the method runs to completion synchronously, and the task
            // it returns has already finished with a null result. This form takes
            // List<OptionsoptionscreationInner>, not the List<OptionsOptionCreation> of the plain
            // and HttpInfo forms, so one list cannot be passed to both.
            return default(OptionsOptionIdsResponse);
        }

        /// <summary>
        /// Create Option Creates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse (OptionsOptionIdsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<OptionsOptionIdsResponse>> CreateOptionAsyncWithHttpInfo(List<OptionsoptionscreationInner> body)
        {
            // The task completes at once with null. Awaiting it yields no ApiResponse, so reading
            // StatusCode or Data from the result throws NullReferenceException.
            return default(ApiResponse<OptionsOptionIdsResponse>);
        }
        /// <summary>
        /// Create OptionValue Creates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>OptionsOptionValueIdsResponse</returns>
        public OptionsOptionValueIdsResponse CreateOptionValues(List<OptionsOptionValue> body, int? optionId)
        {
            // Returns null whatever optionId holds, including null, zero or a negative value. The
            // body list is not inspected.
            return null;
        }

        /// <summary>
        /// Create OptionValue Creates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>ApiResponse of OptionsOptionValueIdsResponse</returns>
        public ApiResponse<OptionsOptionValueIdsResponse> CreateOptionValuesWithHttpInfo(List<OptionsOptionValue> body, int? optionId)
        {
            // Returns null, so neither the created value IDs nor a status code can be read from
            // the result.
            return null;
        }
        /// <summary>
        /// Create OptionValue Creates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of OptionsOptionValueIdsResponse</returns>
        public async System.Threading.Tasks.Task<OptionsOptionValueIdsResponse> CreateOptionValuesAsync(List<OptionsOptionValueCreateInner> body, int? optionId)
        {
            // This form takes List<OptionsOptionValueCreateInner>, while the plain and HttpInfo
            // forms take List<OptionsOptionValue>. The task finishes synchronously with a null
            // result.
            return default(OptionsOptionValueIdsResponse);
        }

        /// <summary>
        /// Create OptionValue Creates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of ApiResponse (OptionsOptionValueIdsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<OptionsOptionValueIdsResponse>> CreateOptionValuesAsyncWithHttpInfo(List<OptionsOptionValueCreateInner> body, int? optionId)
        {
            // The task completes at once with null, the same result as the plain and HttpInfo
            // forms.
            return default(ApiResponse<OptionsOptionValueIdsResponse>);
        }
        /// <summary>
        /// Delete OptionValue Deletes OptionValue Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities of the given Option. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueIds">Option Value IDs</param>
        /// <returns></returns>
        public void DeleteOptionValues(int? optionId, string optionValueIds)
        {

        }

        /// <summary>
        /// Delete OptionValue Deletes OptionValue Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities of the given Option. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueIds">Option Value IDs</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteOptionValuesWithHttpInfo(int? optionId, string optionValueIds)
        {
            // Returns null. Neither optionId nor optionValueIds is read, so a null or empty ID
            // string gives the same result as a populated one.
            return null;
        }
        /// <summary>
        /// Delete OptionValue Deletes OptionValue Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities of the given Option. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueIds">Option Value IDs</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteOptionValuesAsync(int? optionId, string optionValueIds)
        {

        }

        /// <summary>
        /// Delete OptionValue Deletes OptionValue Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities of the given Option. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueIds">Option Value IDs</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteOptionValuesAsyncWithHttpInfo(int? optionId, string optionValueIds)
        {
            // The task is already complete when returned and carries null instead of a response
            // object.
            return default(ApiResponse<Object>);
        }
        /// <summary>
        /// Delete Option Deletes Option Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs</param>
        /// <returns></returns>
        public void DeleteOptions(string optionIds)
        {

        }

        /// <summary>
        /// Delete Option Deletes Option Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> DeleteOptionsWithHttpInfo(string optionIds)
        {
            // Returns null for any optionIds, so the empty-list case described above makes no
            // difference to this return.
            return null;
        }
        /// <summary>
        /// Delete Option Deletes Option Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task DeleteOptionsAsync(string optionIds)
        {

        }

        /// <summary>
        /// Delete Option Deletes Option Entities. Use the query parameter for the IDs to filter the deleted options. If this parameter is provided only the listed entities will be deleted and an empty array will return all entities. The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> DeleteOptionsAsyncWithHttpInfo(string optionIds)
        {
            // The task finishes synchronously with null, and neither the IDs nor the outcome of a
            // delete can be learned from it.
            return default(ApiResponse<Object>);
        }
        /// <summary>
        /// Get All Options Returns all Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Fields which should be shown in the response (optional)</param>
        /// <param name="sort">Sorting of the result set (optional)</param>
        /// <returns>OptionsOptions</returns>
        public OptionsOptions GetAllOptions(string fields = null, string sort = null)
        {
            // Returns null. The fields and sort arguments are not read, and unlike GetOptions this
            // form has no page or perPage argument.
            return null;
        }
        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Fields which should be shown in the response (optional)</param>
        /// <param name="page">Page number which should be shown (optional)</param>
        /// <param name="perPage">Number of results which should be returned (optional)</param>
        /// <param name="sort">Sorting of the result set (optional)</param>
        /// <returns>OptionsOptionsResponse</returns>
        public OptionsOptionsResponse GetOptions(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            // Returns null. The page and perPage arguments are not checked, so zero, negative and
            // null values are all accepted without an exception.
            return null;
        }

        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Fields which should be shown in the response (optional)</param>
        /// <param name="page">Page number which should be shown (optional)</param>
        /// <param name="perPage">Number of results which should be returned (optional)</param>
        /// <param name="sort">Sorting of the result set (optional)</param>
        /// <returns>ApiResponse of OptionsOptionsResponse</returns>
        public ApiResponse<OptionsOptionsResponse> GetOptionsWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            // Returns null, so paging data and headers cannot be read from the result.
            return null;
        }
        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Fields which should be shown in the response (optional)</param>
        /// <param name="page">Page number which should be shown (optional)</param>
        /// <param name="perPage">Number of results which should be returned (optional)</param>
        /// <param name="sort">Sorting of the result set (optional)</param>
        /// <returns>Task of OptionsOptionsResponse</returns>
        public async System.Threading.Tasks.Task<OptionsOptionsResponse> GetOptionsAsync(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            // The task finishes synchronously with null. All four optional arguments may be left
            // null and still produce the same result.
            return default(OptionsOptionsResponse);
        }

        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Fields which should be shown in the response (optional)</param>
        /// <param name="page">Page number which should be shown (optional)</param>
        /// <param name="perPage">Number of results which should be returned (optional)</param>
        /// <param name="sort">Sorting of the result set (optional)</param>
        /// <returns>Task of ApiResponse (OptionsOptionsResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<OptionsOptionsResponse>> GetOptionsAsyncWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            // The task completes at once with null instead of an ApiResponse.
            return default(ApiResponse<OptionsOptionsResponse>);
        }
        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>OptionsOptionResponse</returns>
        public OptionsOptionResponse GetOptionsById(int? optionId)
        {
            // Returns null for any optionId, including null or an ID that matches no option, so a
            // missing option and a found one look the same to the caller.
            return null;
        }

        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>ApiResponse of OptionsOptionResponse</returns>
        public ApiResponse<OptionsOptionResponse> GetOptionsByIdWithHttpInfo(int? optionId)
        {
            // Returns null, so the status code cannot be used to tell a missing option apart from
            // an existing one.
            return null;
        }
        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of OptionsOptionResponse</returns>
        public async System.Threading.Tasks.Task<OptionsOptionResponse> GetOptionsByIdAsync(int? optionId)
        {
            // The task finishes synchronously with a null result, whatever optionId holds.
            return default(OptionsOptionResponse);
        }

        /// <summary>
        /// Get Options Returns Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of ApiResponse (OptionsOptionResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<OptionsOptionResponse>> GetOptionsByIdAsyncWithHttpInfo(int? optionId)
        {
            // The task completes at once with null instead of an ApiResponse.
            return default(ApiResponse<OptionsOptionResponse>);
        }
        /// <summary>
        /// Get OptionValues Returns OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>OptionsOptionValuesResponse</returns>
        public OptionsOptionValuesResponse GetOptionsValues(int? optionId)
        {
            // Returns null whatever optionId holds. Callers iterating the values must guard
            // against null first.
            return null;
        }

        /// <summary>
        /// Get OptionValues Returns OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>ApiResponse of OptionsOptionValuesResponse</returns>
        public ApiResponse<OptionsOptionValuesResponse> GetOptionsValuesWithHttpInfo(int? optionId)
        {
            // Returns null, so no status or headers are available from the result.
            return null;
        }
        /// <summary>
        /// Get OptionValues Returns OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of OptionsOptionValuesResponse</returns>
        public async System.Threading.Tasks.Task<OptionsOptionValuesResponse> GetOptionsValuesAsync(int? optionId)
        {
            // The task finishes synchronously with a null result.
            return default(OptionsOptionValuesResponse);
        }

        /// <summary>
        /// Get OptionValues Returns OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of ApiResponse (OptionsOptionValuesResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<OptionsOptionValuesResponse>> GetOptionsValuesAsyncWithHttpInfo(int? optionId)
        {
            // The task completes at once with null instead of an ApiResponse.
            return default(ApiResponse<OptionsOptionValuesResponse>);
        }
        /// <summary>
        /// Update Option Updates Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns></returns>
        public void PatchOptions(List<OptionsoptionPatchesInner> body)
        {

        }

        /// <summary>
        /// Update Option Updates Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> PatchOptionsWithHttpInfo(List<OptionsoptionPatchesInner> body)
        {
            // Returns null. The body shares the OptionsoptionPatchesInner element type with
            // PatchOptionsValues, so the same list type fits both calls.
            return null;
        }
        /// <summary>
        /// Update Option Updates Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PatchOptionsAsync(List<OptionsoptionPatchesInner> body)
        {

        }

        /// <summary>
        /// Update Option Updates Option Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> PatchOptionsAsyncWithHttpInfo(List<OptionsoptionPatchesInner> body)
        {
            // The task finishes synchronously with null. A null or empty body list leads to the
            // same result.
            return default(ApiResponse<Object>);
        }
        /// <summary>
        /// Update OptionValue Partially Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns></returns>
        public void PatchOptionsValues(List<OptionsoptionPatchesInner> body, int? optionId)
        {

        }

        /// <summary>
        /// Update OptionValue Partially Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> PatchOptionsValuesWithHttpInfo(List<OptionsoptionPatchesInner> body, int? optionId)
        {
            // Returns null whatever optionId or body holds, including null for either.
            return null;
        }
        /// <summary>
        /// Update OptionValue Partially Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task PatchOptionsValuesAsync(List<OptionsoptionPatchesInner> body, int? optionId)
        {

        }

        /// <summary>
        /// Update OptionValue Partially Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> PatchOptionsValuesAsyncWithHttpInfo(List<OptionsoptionPatchesInner> body, int? optionId)
        {
            // The task is already complete when returned and carries null instead of a response
            // object.
            return default(ApiResponse<Object>);
        }
        /// <summary>
        /// Update Option Updates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns></returns>
        public void UpdateOption(List<OptionsoptionsupdateInner> body)
        {

        }

        /// <summary>
        /// Update Option Updates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateOptionWithHttpInfo(List<OptionsoptionsupdateInner> body)
        {
            // Returns null. The body uses OptionsoptionsupdateInner, a different element type from
            // the OptionsoptionPatchesInner taken by PatchOptions, so the two lists are not
            // interchangeable.
            return null;
        }
        /// <summary>
        /// Update Option Updates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateOptionAsync(List<OptionsoptionsupdateInner> body)
        {

        }

        /// <summary>
        /// Update Option Updates Option Entities The Admin Permission is required. 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateOptionAsyncWithHttpInfo(List<OptionsoptionsupdateInner> body)
        {
            // The task finishes synchronously with null. A null or empty body list leads to the
            // same result.
            return default(ApiResponse<Object>);
        }
        /// <summary>
        /// Update OptionValue Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns></returns>
        public void UpdateOptionValues(List<OptionsOptionValueInner> body, int? optionId)
        {

        }

        /// <summary>
        /// Update OptionValue Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UpdateOptionValuesWithHttpInfo(List<OptionsOptionValueInner> body, int? optionId)
        {
            // Returns null. The body here is List<OptionsOptionValueInner>, a different element
            // type from the one CreateOptionValues takes.
            return null;
        }
        /// <summary>
        /// Update OptionValue Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UpdateOptionValuesAsync(List<OptionsOptionValueInner> body, int? optionId)
        {

        }

        /// <summary>
        /// Update OptionValue Updates OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UpdateOptionValuesAsyncWithHttpInfo(List<OptionsOptionValueInner> body, int? optionId)
        {
            // The task finishes synchronously with null, whatever optionId holds.
            return default(ApiResponse<Object>);
        }
        /// <summary>
        /// Upload OptionValue Image Uploads an image for the OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueId">OptionValue ID</param>
        /// <param name="relativePath">relativePath</param>
        /// <returns></returns>
        public void UploadOptionValueImage(Object body, int? optionId, int? optionValueId, string relativePath)
        {

        }

        /// <summary>
        /// Upload OptionValue Image Uploads an image for the OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueId">OptionValue ID</param>
        /// <param name="relativePath">relativePath</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> UploadOptionValueImageWithHttpInfo(object body, int? optionId, int? optionValueId, string relativePath)
        {
            // The body is typed object, so any value compiles here, including null. Object in the
            // plain form is the same type. Returns null regardless of the IDs or relativePath.
            return null;
        }
        /// <summary>
        /// Upload OptionValue Image Uploads an image for the OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueId">OptionValue ID</param>
        /// <param name="relativePath">relativePath</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task UploadOptionValueImageAsync(object body, int? optionId, int? optionValueId, string relativePath)
        {

        }

        /// <summary>
        /// Upload OptionValue Image Uploads an image for the OptionValue Entities 
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="optionId">Option ID</param>
        /// <param name="optionValueId">OptionValue ID</param>
        /// <param name="relativePath">relativePath</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UploadOptionValueImageAsyncWithHttpInfo(object body, int? optionId, int? optionValueId, string relativePath)
        {
            // The task completes at once with null. A null or empty relativePath and null IDs all
            // lead to the same result.
            return default(ApiResponse<Object>);
        }

    }
}
