using System;
using System.Collections.Generic;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Otto.Client;
using ElviZa.Connectors.SellingPlatforms.Otto.Model;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ShippingProfilesV1Api : IShippingProfilesV1Api, ElviZa.Connectors.SellingPlatforms.Otto.Client.IApiAccessor
    {
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory _exceptionFactory;
        private ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration _configuration;

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingProfilesV1Api"/> class.
        /// </summary>
        /// <param name="basePath">The base path</param>
        /// <returns></returns>
        public ShippingProfilesV1Api(String basePath)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingProfilesV1Api"/> class
        /// </summary>
        /// <returns></returns>
        public ShippingProfilesV1Api()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingProfilesV1Api"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        /// <returns></returns>
        public ShippingProfilesV1Api(ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration configuration = null)
        {
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // This always returns null, whatever constructor was used, so callers must not build
            // request URLs from it.
            return null;
        }

        /// <summary>
        /// Sets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.Configuration Configuration { get { return default; } set { } }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.SellingPlatforms.Otto.Client.ExceptionFactory ExceptionFactory
        {
            // The getter always yields null and the setter discards its value, so an assigned
            // factory is never read back here.
            get { return default; }
            set { }
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // This always returns null rather than an empty dictionary, so callers that enumerate
            // the result must check for null first.
            return null;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name</param>
        /// <param name="value">Header field value</param>
        /// <returns></returns>
        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // do nothing
        }

        /// <summary>
        /// Creates a shipping profile. Creates a shipping profile with carrier information and its shipping policies. This profile can then be referenced when creating new articles, through the field shippingProfileId. &lt;br /&gt; For more information see the &lt;a href&#x3D;\&quot;https://dev.otto.market/en/dev-center/documentation/37214/37550/45844/45837\&quot;&gt;Shipping profile documentation&lt;/a&gt;.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <returns>CreateShippingProfileResponseShippingProfilesV1</returns>
        public CreateShippingProfileResponseShippingProfilesV1 ShippingProfilesV1CreateShippingProfile(CreateShippingProfileRequestShippingProfilesV1 body, string authorization)
        {
            // This always returns null without sending anything, so a caller can't tell it apart
            // from a successful call with an empty body; check for null before reading the new
            // profile's id.
            return null;
        }

        /// <summary>
        /// Creates a shipping profile. Creates a shipping profile with carrier information and its shipping policies. This profile can then be referenced when creating new articles, through the field shippingProfileId. &lt;br /&gt; For more information see the &lt;a href&#x3D;\&quot;https://dev.otto.market/en/dev-center/documentation/37214/37550/45844/45837\&quot;&gt;Shipping profile documentation&lt;/a&gt;.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <returns>ApiResponse of CreateShippingProfileResponseShippingProfilesV1</returns>
        public ApiResponse<CreateShippingProfileResponseShippingProfilesV1> ShippingProfilesV1CreateShippingProfileWithHttpInfo(CreateShippingProfileRequestShippingProfilesV1 body, string authorization)
        {
            // The wrapper itself is null here, not an ApiResponse with a null Data, so status code
            // and headers can't be read without a null check.
            return null;
        }
        /// <summary>
        /// Creates a shipping profile. Creates a shipping profile with carrier information and its shipping policies. This profile can then be referenced when creating new articles, through the field shippingProfileId. &lt;br /&gt; For more information see the &lt;a href&#x3D;\&quot;https://dev.otto.market/en/dev-center/documentation/37214/37550/45844/45837\&quot;&gt;Shipping profile documentation&lt;/a&gt;.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <returns>Task of CreateShippingProfileResponseShippingProfilesV1</returns>
        public async System.Threading.Tasks.Task<CreateShippingProfileResponseShippingProfilesV1> ShippingProfilesV1CreateShippingProfileAsync(CreateShippingProfileRequestShippingProfilesV1 body, string authorization)
        {
            // With no await in the body, this runs synchronously and hands back an already
            // completed task whose result is null.
            return default;
        }

        /// <summary>
        /// Creates a shipping profile. Creates a shipping profile with carrier information and its shipping policies. This profile can then be referenced when creating new articles, through the field shippingProfileId. &lt;br /&gt; For more information see the &lt;a href&#x3D;\&quot;https://dev.otto.market/en/dev-center/documentation/37214/37550/45844/45837\&quot;&gt;Shipping profile documentation&lt;/a&gt;.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <returns>Task of ApiResponse (CreateShippingProfileResponseShippingProfilesV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<CreateShippingProfileResponseShippingProfilesV1>> ShippingProfilesV1CreateShippingProfileAsyncWithHttpInfo(CreateShippingProfileRequestShippingProfilesV1 body, string authorization)
        {
            // The awaited result is a null wrapper, the same as the blocking variant, so both
            // paths need the same null handling.
            return null;
        }
        /// <summary>
        /// Delete shipping profile. Delete an existing shipping profile specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be deleted. Note that the shipping profile can only be deleted if it is not associated to any product.</param>
        /// <returns></returns>
        public void ShippingProfilesV1DeleteShippingProfile(string authorization, string shippingProfileId)
        {
             // This returns at once whether or not the profile exists or is still linked to
             // products, so no failure from a delete is ever raised here.
             return;
        }

        /// <summary>
        /// Delete shipping profile. Delete an existing shipping profile specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be deleted. Note that the shipping profile can only be deleted if it is not associated to any product.</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> ShippingProfilesV1DeleteShippingProfileWithHttpInfo(string authorization, string shippingProfileId)
        {
            // A null wrapper comes back instead of a response with an empty body, so the caller
            // can't check a status code to confirm the delete.
            return null;
        }
        /// <summary>
        /// Delete shipping profile. Delete an existing shipping profile specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be deleted. Note that the shipping profile can only be deleted if it is not associated to any product.</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task ShippingProfilesV1DeleteShippingProfileAsync(string authorization, string shippingProfileId)
        {
             // The returned task is already complete when the method returns, so awaiting it never
             // yields and never throws.
             return;
        }

        /// <summary>
        /// Delete shipping profile. Delete an existing shipping profile specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be deleted. Note that the shipping profile can only be deleted if it is not associated to any product.</param>
        /// <returns>Task of ApiResponse (void)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> ShippingProfilesV1DeleteShippingProfileAsyncWithHttpInfo(string authorization, string shippingProfileId)
        {
            // Awaiting this gives null, not a response object, the same as the blocking
            // WithHttpInfo delete.
            return null;
        }
        /// <summary>
        /// Get shipping profile. Retrieve a specific shipping profile using its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be retrieved</param>
        /// <returns>GetShippingProfileResponseShippingProfilesV1</returns>
        public GetShippingProfileResponseShippingProfilesV1 ShippingProfilesV1GetShippingProfileById(string authorization, string shippingProfileId)
        {
            // Any id, including null or empty, gives the same null result, so null here doesn't
            // mean the profile is missing.
            return null;
        }

        /// <summary>
        /// Get shipping profile. Retrieve a specific shipping profile using its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be retrieved</param>
        /// <returns>ApiResponse of GetShippingProfileResponseShippingProfilesV1</returns>
        public ApiResponse<GetShippingProfileResponseShippingProfilesV1> ShippingProfilesV1GetShippingProfileByIdWithHttpInfo(string authorization, string shippingProfileId)
        {
            // A null wrapper comes back for every id, so status code and headers are never
            // available from this call.
            return null;
        }
        /// <summary>
        /// Get shipping profile. Retrieve a specific shipping profile using its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be retrieved</param>
        /// <returns>Task of GetShippingProfileResponseShippingProfilesV1</returns>
        public async System.Threading.Tasks.Task<GetShippingProfileResponseShippingProfilesV1> ShippingProfilesV1GetShippingProfileByIdAsync(string authorization, string shippingProfileId)
        {
            // The task completes synchronously with a null result, because the body has no await.
            return default;
        }

        /// <summary>
        /// Get shipping profile. Retrieve a specific shipping profile using its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be retrieved</param>
        /// <returns>Task of ApiResponse (GetShippingProfileResponseShippingProfilesV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<GetShippingProfileResponseShippingProfilesV1>> ShippingProfilesV1GetShippingProfileByIdAsyncWithHttpInfo(string authorization, string shippingProfileId)
        {
            // Awaiting this gives a null wrapper for every id, matching the blocking variant.
            return null;
        }
        /// <summary>
        /// Get shipping profiles. Retrieve a paginated list of shipping profiles.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="cursor">Cursor for paginated retrieval of results (optional)</param>
        /// <returns>GetAllShippingProfilesResponseShippingProfilesV1</returns>
        public GetAllShippingProfilesResponseShippingProfilesV1 ShippingProfilesV1GetShippingProfiles(string authorization, string cursor = null)
        {
            // The cursor is ignored and null comes back for every page, so a loop that follows
            // cursors until none is left must stop when the result is null or it will fail on the
            // first read.
            return null;
        }

        /// <summary>
        /// Get shipping profiles. Retrieve a paginated list of shipping profiles.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="cursor">Cursor for paginated retrieval of results (optional)</param>
        /// <returns>ApiResponse of GetAllShippingProfilesResponseShippingProfilesV1</returns>
        public ApiResponse<GetAllShippingProfilesResponseShippingProfilesV1> ShippingProfilesV1GetShippingProfilesWithHttpInfo(string authorization, string cursor = null)
        {
            // A null wrapper comes back whether or not a cursor is passed, so paging can't rely on
            // response headers from this call.
            return null;
        }
        /// <summary>
        /// Get shipping profiles. Retrieve a paginated list of shipping profiles.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="cursor">Cursor for paginated retrieval of results (optional)</param>
        /// <returns>Task of GetAllShippingProfilesResponseShippingProfilesV1</returns>
        public async System.Threading.Tasks.Task<GetAllShippingProfilesResponseShippingProfilesV1> ShippingProfilesV1GetShippingProfilesAsync(string authorization, string cursor = null)
        {
            // The task completes synchronously with a null result, so an await-driven paging loop
            // gets null on its first page.
            return default;
        }

        /// <summary>
        /// Get shipping profiles. Retrieve a paginated list of shipping profiles.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="cursor">Cursor for paginated retrieval of results (optional)</param>
        /// <returns>Task of ApiResponse (GetAllShippingProfilesResponseShippingProfilesV1)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<GetAllShippingProfilesResponseShippingProfilesV1>> ShippingProfilesV1GetShippingProfilesAsyncWithHttpInfo(string authorization, string cursor = null)
        {
            // Awaiting this gives a null wrapper for every cursor, the same as the blocking
            // WithHttpInfo listing.
            return null;
        }
        /// <summary>
        /// Update shipping profile. Update an existing shipping profile by specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be updated</param>
        /// <returns></returns>
        public void ShippingProfilesV1UpdateShippingProfile(CreateShippingProfileRequestShippingProfilesV1 body, string authorization, string shippingProfileId)
        {
             // The body and id are not checked or sent, so a null body or unknown id returns
             // normally and no failure from an update is ever raised.
             return;
        }

        /// <summary>
        /// Update shipping profile. Update an existing shipping profile by specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be updated</param>
        /// <returns>ApiResponse of Object(void)</returns>
        public ApiResponse<Object> ShippingProfilesV1UpdateShippingProfileWithHttpInfo(CreateShippingProfileRequestShippingProfilesV1 body, string authorization, string shippingProfileId)
        {
            // A null wrapper comes back instead of a response with an empty body, so success can't
            // be confirmed from a status code.
            return null;
        }
        /// <summary>
        /// Update shipping profile. Update an existing shipping profile by specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be updated</param>
        /// <returns>Task of void</returns>
        public async System.Threading.Tasks.Task ShippingProfilesV1UpdateShippingProfileAsync(CreateShippingProfileRequestShippingProfilesV1 body, string authorization, string shippingProfileId)
        {
             // The returned task is already complete, so awaiting it never yields and never
             // throws, whatever the arguments.
             return;
        }

        /// <summary>
        /// Update shipping profile. Update an existing shipping profile by specifying its unique identifier.
        /// </summary>
        /// <exception cref="ElviZa.Connectors.SellingPlatforms.Otto.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="authorization">Updated authorization token</param>
        /// <param name="shippingProfileId">Unique identifier of the shipping profile to be updated</param>
        /// <returns>Task of ApiResponse (void)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> ShippingProfilesV1UpdateShippingProfileAsyncWithHttpInfo(CreateShippingProfileRequestShippingProfilesV1 body, string authorization, string shippingProfileId)
        {
            // Awaiting this gives null, the same as the blocking WithHttpInfo update, so callers
            // must check for null before reading the response.
            return null;
        }
    }
}
