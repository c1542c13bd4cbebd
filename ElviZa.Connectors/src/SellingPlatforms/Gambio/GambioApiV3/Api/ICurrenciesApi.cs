using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICurrenciesApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Retrieve a collection of currencies.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>CurrenciesCurrenciesResponse</returns>
        CurrenciesCurrenciesResponse GetCurrencies(string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Retrieve a collection of currencies.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>ApiResponse of CurrenciesCurrenciesResponse</returns>
        ApiResponse<CurrenciesCurrenciesResponse> GetCurrenciesWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Returns a single currency.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="currencyId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>CurrenciesCurrencyResponse</returns>
        CurrenciesCurrencyResponse GetCurrencyById(int? currencyId);

        /// <summary>
        /// Returns a single currency.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="currencyId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>ApiResponse of CurrenciesCurrencyResponse</returns>
        ApiResponse<CurrenciesCurrencyResponse> GetCurrencyByIdWithHttpInfo(int? currencyId);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Retrieve a collection of currencies.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of CurrenciesCurrenciesResponse</returns>
        System.Threading.Tasks.Task<CurrenciesCurrenciesResponse> GetCurrenciesAsync(string fields = null, int? page = null, int? perPage = null, string sort = null);

        /// <summary>
        /// Retrieve a collection of currencies.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="fields">Specified list of attributes to be returned in the collection. This feature is very useful when you have large\\ncollections and you need only a small amount of specified attributes of each collection element (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <param name="page">xx (optional)
        /// enum: [1]</param>
        /// <param name="perPage">xx (optional)
        /// minimum: 0
        /// maximum: 100</param>
        /// <param name="sort">Specify the attribute or attributes for sort order.Example: /brand?sort&#x3D;-name Allowed attributes: id, name, sortOrder (optional)
        /// minimumLength: 0
        /// maximumLength: 255</param>
        /// <returns>Task of ApiResponse (CurrenciesCurrenciesResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CurrenciesCurrenciesResponse>> GetCurrenciesAsyncWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null);
        /// <summary>
        /// Returns a single currency.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="currencyId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>Task of CurrenciesCurrencyResponse</returns>
        System.Threading.Tasks.Task<CurrenciesCurrencyResponse> GetCurrencyByIdAsync(int? currencyId);

        /// <summary>
        /// Returns a single currency.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="currencyId">Unique identifier for the object.
        /// minimum: 0
        /// maximum: 2147483647  </param>
        /// <returns>Task of ApiResponse (CurrenciesCurrencyResponse)</returns>
        System.Threading.Tasks.Task<ApiResponse<CurrenciesCurrencyResponse>> GetCurrencyByIdAsyncWithHttpInfo(int? currencyId);
        #endregion Asynchronous Operations
    }
}
