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
    public interface IOptionsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Create Options Entity
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>OptionsOptionIdsResponse</returns>
        OptionsOptionIdsResponse CreateOption(List<OptionsOptionCreation> body);

        /// <summary>
        /// Create Options Entity
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>ApiResponse of OptionsOptionIdsResponse</returns>
        ApiResponse<OptionsOptionIdsResponse> CreateOptionWithHttpInfo(List<OptionsOptionCreation> body);
        /// <summary>
        /// Create Options Value
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>OptionsOptionValueIdsResponse</returns>
        OptionsOptionValueIdsResponse CreateOptionValues(List<OptionsOptionValue> body, int? optionId);

        /// <summary>
        /// Create Options Value
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>ApiResponse of OptionsOptionValueIdsResponse</returns>
        ApiResponse<OptionsOptionValueIdsResponse> CreateOptionValuesWithHttpInfo(List<OptionsOptionValue> body, int? optionId);
        /// <summary>
        /// Delete Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <param name="optionValueIds">Option value IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        void DeleteOptionValues(int? optionId, string optionValueIds);

        /// <summary>
        /// Delete Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <param name="optionValueIds">Option value IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteOptionValuesWithHttpInfo(int? optionId, string optionValueIds);
        /// <summary>
        /// Delete Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        void DeleteOptions(string optionIds);

        /// <summary>
        /// Delete Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> DeleteOptionsWithHttpInfo(string optionIds);
        /// <summary>
        /// Get Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>OptionsOptionsResponse</returns>
        OptionsOptionsResponse GetOptions(string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Get Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>ApiResponse of OptionsOptionsResponse</returns>
        ApiResponse<OptionsOptionsResponse> GetOptionsWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// /v2/options
        /// </summary>
        /// <remarks>
        /// Lists the datasets of the selected option
        /// </remarks>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>OptionsOptionResponse</returns>
        OptionsOptionResponse GetOptionsById(int? optionId);

        /// <summary>
        /// /v2/options
        /// </summary>
        /// <remarks>
        /// Lists the datasets of the selected option
        /// </remarks>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>ApiResponse of OptionsOptionResponse</returns>
        ApiResponse<OptionsOptionResponse> GetOptionsByIdWithHttpInfo(int? optionId);
        /// <summary>
        /// Get Options Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>OptionsOptionValuesResponse</returns>
        OptionsOptionValuesResponse GetOptionsValues(int? optionId);

        /// <summary>
        /// Get Options Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>ApiResponse of OptionsOptionValuesResponse</returns>
        ApiResponse<OptionsOptionValuesResponse> GetOptionsValuesWithHttpInfo(int? optionId);
        /// <summary>
        /// Patch Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        void PatchOptions(List<OptionsoptionPatchesInner> body);

        /// <summary>
        /// Patch Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> PatchOptionsWithHttpInfo(List<OptionsoptionPatchesInner> body);
        /// <summary>
        /// Patch Option Values Entry
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Patch Object values</param>
        /// <param name="optionId">ID of the option</param>
        void PatchOptionsValues(List<OptionsoptionPatchesInner> body, int? optionId);

        /// <summary>
        /// Patch Option Values Entry
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Patch Object values</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> PatchOptionsValuesWithHttpInfo(List<OptionsoptionPatchesInner> body, int? optionId);
        /// <summary>
        /// Update Option
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Object</param>
        void UpdateOption(List<OptionsoptionsupdateInner> body);

        /// <summary>
        /// Update Option
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Object</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateOptionWithHttpInfo(List<OptionsoptionsupdateInner> body);
        /// <summary>
        /// Update Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">Option ID</param>
        void UpdateOptionValues(List<OptionsOptionValueInner> body, int? optionId);

        /// <summary>
        /// Update Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">Option ID</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UpdateOptionValuesWithHttpInfo(List<OptionsOptionValueInner> body, int? optionId);
        /// <summary>
        /// Upload Option Value Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image file</param>
        /// <param name="optionId">ID of the options</param>
        /// <param name="optionValueId">ID of the option value</param>
        /// <param name="relativePath">Directory path relative to the options value image folder</param>
        void UploadOptionValueImage(Object body, int? optionId, int? optionValueId, string relativePath);

        /// <summary>
        /// Upload Option Value Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image file</param>
        /// <param name="optionId">ID of the options</param>
        /// <param name="optionValueId">ID of the option value</param>
        /// <param name="relativePath">Directory path relative to the options value image folder</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> UploadOptionValueImageWithHttpInfo(Object body, int? optionId, int? optionValueId, string relativePath);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Create Options Entity
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>Task of OptionsOptionIdsResponse</returns>
        System.Threading.Tasks.Task<OptionsOptionIdsResponse> CreateOptionAsync(List<OptionsoptionscreationInner> body);

        /// <summary>
        /// Create Options Entity
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>Task of ApiResponse (OptionsOptionIdsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<OptionsOptionIdsResponse>> CreateOptionAsyncWithHttpInfo(List<OptionsoptionscreationInner> body);
        /// <summary>
        /// Create Options Value
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of OptionsOptionValueIdsResponse</returns>
        System.Threading.Tasks.Task<OptionsOptionValueIdsResponse> CreateOptionValuesAsync(List<OptionsOptionValueCreateInner> body, int? optionId);

        /// <summary>
        /// Create Options Value
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of ApiResponse (OptionsOptionValueIdsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<OptionsOptionValueIdsResponse>> CreateOptionValuesAsyncWithHttpInfo(List<OptionsOptionValueCreateInner> body, int? optionId);
        /// <summary>
        /// Delete Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <param name="optionValueIds">Option value IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteOptionValuesAsync(int? optionId, string optionValueIds);

        /// <summary>
        /// Delete Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <param name="optionValueIds">Option value IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteOptionValuesAsyncWithHttpInfo(int? optionId, string optionValueIds);
        /// <summary>
        /// Delete Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task DeleteOptionsAsync(string optionIds);

        /// <summary>
        /// Delete Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionIds">Option IDs separated by &#39;c&#39;. For example 1c2c3c4</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> DeleteOptionsAsyncWithHttpInfo(string optionIds);
        /// <summary>
        /// Get Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>Task of OptionsOptionsResponse</returns>
        System.Threading.Tasks.Task<OptionsOptionsResponse> GetOptionsAsync(string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Get Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Limits fields to be shown (optional)</param>
        /// <param name="page">Specify page (optional)</param>
        /// <param name="perPage">Set maximum item count per page for pagination (optional)</param>
        /// <param name="sort">Order by (optional)</param>
        /// <returns>Task of ApiResponse (OptionsOptionsResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<OptionsOptionsResponse>> GetOptionsAsyncWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// /v2/options
        /// </summary>
        /// <remarks>
        /// Lists the datasets of the selected option
        /// </remarks>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of OptionsOptionResponse</returns>
        System.Threading.Tasks.Task<OptionsOptionResponse> GetOptionsByIdAsync(int? optionId);

        /// <summary>
        /// /v2/options
        /// </summary>
        /// <remarks>
        /// Lists the datasets of the selected option
        /// </remarks>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of ApiResponse (OptionsOptionResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<OptionsOptionResponse>> GetOptionsByIdAsyncWithHttpInfo(int? optionId);
        /// <summary>
        /// Get Options Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of OptionsOptionValuesResponse</returns>
        System.Threading.Tasks.Task<OptionsOptionValuesResponse> GetOptionsValuesAsync(int? optionId);

        /// <summary>
        /// Get Options Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of ApiResponse (OptionsOptionValuesResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<OptionsOptionValuesResponse>> GetOptionsValuesAsyncWithHttpInfo(int? optionId);
        /// <summary>
        /// Patch Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task PatchOptionsAsync(List<OptionsoptionPatchesInner> body);

        /// <summary>
        /// Patch Options
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Options Object</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> PatchOptionsAsyncWithHttpInfo(List<OptionsoptionPatchesInner> body);
        /// <summary>
        /// Patch Option Values Entry
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Patch Object values</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task PatchOptionsValuesAsync(List<OptionsoptionPatchesInner> body, int? optionId);

        /// <summary>
        /// Patch Option Values Entry
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Patch Object values</param>
        /// <param name="optionId">ID of the option</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> PatchOptionsValuesAsyncWithHttpInfo(List<OptionsoptionPatchesInner> body, int? optionId);
        /// <summary>
        /// Update Option
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Object</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateOptionAsync(List<OptionsoptionsupdateInner> body);

        /// <summary>
        /// Update Option
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Object</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateOptionAsyncWithHttpInfo(List<OptionsoptionsupdateInner> body);
        /// <summary>
        /// Update Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UpdateOptionValuesAsync(List<OptionsOptionValueInner> body, int? optionId);

        /// <summary>
        /// Update Option Values
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Option Value Object</param>
        /// <param name="optionId">Option ID</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UpdateOptionValuesAsyncWithHttpInfo(List<OptionsOptionValueInner> body, int? optionId);
        /// <summary>
        /// Upload Option Value Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image file</param>
        /// <param name="optionId">ID of the options</param>
        /// <param name="optionValueId">ID of the option value</param>
        /// <param name="relativePath">Directory path relative to the options value image folder</param>
        /// <returns>Task of void</returns>
        System.Threading.Tasks.Task UploadOptionValueImageAsync(Object body, int? optionId, int? optionValueId, string relativePath);

        /// <summary>
        /// Upload Option Value Image
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">Image file</param>
        /// <param name="optionId">ID of the options</param>
        /// <param name="optionValueId">ID of the option value</param>
        /// <param name="relativePath">Directory path relative to the options value image folder</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> UploadOptionValueImageAsyncWithHttpInfo(Object body, int? optionId, int? optionValueId, string relativePath);
        #endregion Asynchronous Operations
    }
}
