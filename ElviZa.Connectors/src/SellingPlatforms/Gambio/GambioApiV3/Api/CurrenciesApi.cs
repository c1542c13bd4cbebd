/*
 * Provides the currency endpoints of the shop API client: a listing that takes optional fields,
 * page, perPage and sort arguments, and a lookup of a single currency by its nullable id. Each of
 * the two operations comes in four forms, synchronous or asynchronous, returning either the model
 * alone or an ApiResponse wrapper around it. The asynchronous model-only forms await their
 * WithHttpInfo counterpart and unwrap its Data, so both asynchronous forms of an operation go
 * through one request path. The Configuration and ExceptionFactory members come from IApiAccessor,
 * letting callers inject settings and error handling.
 */
using System;
using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Client;
using ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Model;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace ElviZa.Connectors.SellingPlatforms.Gambio.GambioApiV3.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CurrenciesApi : ICurrenciesApi, IApiAccessor
    {
        /// <summary>
        /// The initial factory ignores both the method name and the response and yields null for
        /// any call.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        private Configuration _Configuration;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CurrenciesApi(String basePath)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CurrenciesApi()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CurrenciesApi(Configuration configuration = null)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public String GetBasePath()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
        }

        public Configuration Configuration { get { return null; } set { } }

        public ExceptionFactory ExceptionFactory { get { return null; } set { } }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CurrenciesCurrenciesResponse GetCurrencies(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CurrenciesCurrenciesResponse> GetCurrenciesWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<CurrenciesCurrenciesResponse> GetCurrenciesAsync(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            // All four listing arguments are passed through unchanged, so null means the same
            // thing in both asynchronous forms.
            var localVarResponse = await GetCurrenciesAsyncWithHttpInfo(fields, page, perPage, sort);
            // The null-conditional access turns a null wrapper into a null result instead of a
            // NullReferenceException; otherwise only Data is returned and the rest of the wrapper
            // is dropped.
            return localVarResponse?.Data;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async System.Threading.Tasks.Task<ApiResponse<CurrenciesCurrenciesResponse>> GetCurrenciesAsyncWithHttpInfo(string fields = null, int? page = null, int? perPage = null, string sort = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CurrenciesCurrencyResponse GetCurrencyById(int? currencyId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ApiResponse<CurrenciesCurrencyResponse> GetCurrencyByIdWithHttpInfo(int? currencyId)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<CurrenciesCurrencyResponse> GetCurrencyByIdAsync(int? currencyId)
        {
            var localVarResponse = await GetCurrencyByIdAsyncWithHttpInfo(currencyId);
            // As in the listing call, a null wrapper gives null, and otherwise only the wrapped
            // currency is returned.
            return localVarResponse?.Data;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<ApiResponse<CurrenciesCurrencyResponse>> GetCurrencyByIdAsyncWithHttpInfo(int? currencyId)
        {
            return null;
        }
    }
}
