/*
 * Sends three UPS shipping operations over REST: label recovery, creating a shipment and voiding
 * one. Each operation has four forms, and the plain sync and async methods only unwrap Data from
 * their WithHttpInfo counterparts, which do the real work. Those check the required arguments and
 * copy the configuration's default headers, then add Accept, Content-Type and optional transaction
 * headers. They then pass the serialized body and security scheme names to the configuration's
 * ApiClient, run the response through ExceptionFactory and deserialize it into the matching
 * response wrapper. Every call goes through the one Configuration held here, which may be the
 * static Configuration.Default that other ShipApi instances also hold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RestSharp;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model;
using ElviZa.Connectors.Shipping.UPS.Model.Ship;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
	/// <summary>
	/// Keeps no per-call state beyond the configuration and the exception factory. Each call builds
	/// fresh header and parameter dictionaries, so one instance can issue repeated requests.
	/// </summary>
	public class ShipApi :  IShipApi, IApiAccessor
    {
        /// <summary>
        /// Invoked after every request with the operation name and the raw response, and any
        /// non-null result is thrown. Every constructor installs the same default, which maps
        /// status 400 and above, and status 0, to ApiException.
        /// </summary>
        private ElviZa.Connectors.Shipping.UPS.Client.ExceptionFactory _exceptionFactory;

        /// <summary>
        /// Source of the ApiClient, DefaultHeader and BasePath read by every request. Replacing it
        /// through the Configuration property only affects calls made afterwards.
        /// </summary>
        private Configuration _configuration;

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
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads through the configuration's ApiClient, which only the Configuration-taking
            // constructor fills in when it is missing.
            return this._configuration.ApiClient.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration {
            get { return _configuration; }
            // Setting null makes every later operation throw NullReferenceException as soon as it
            // reads DefaultHeader or ApiClient.
            set { _configuration = value;}
        }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ElviZa.Connectors.Shipping.UPS.Client.ExceptionFactory ExceptionFactory
        {
            get { return _exceptionFactory; }
            // With null here, the synchronous operations fall back on their own status checks, but
            // the asynchronous ones check no status at all.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipApi"/> class
        /// </summary>
        public ShipApi(String basePath)
        {
            // Builds a separate Configuration around a new ApiClient for basePath, so this
            // instance does not hold Configuration.Default.
            this._configuration = new Configuration(new ApiClient(basePath));

            // The default mapping, repeated in each constructor, returns an exception for failure
            // statuses and null otherwise. Any status from 1 to 399 therefore goes on to
            // deserialization.
            _exceptionFactory = (name, response) =>
            {
                // The HttpStatusCode enum is read as its number so that it can be compared against
                // ranges.
                int status = (int)response.StatusCode;
                // For example, 404 or 500 produces an ApiException whose message ends with the
                // response body and which also carries that body. A 302 stays below this threshold
                // and passes.
                if (status >= 400)
                    return new ApiException(status, "Error calling " + name + ": " + response.Content, response.Content);
                // Status 0 means no HTTP status was received, so the exception carries the
                // transport ErrorMessage instead of Content.
                if (status == 0)
                    return new ApiException(status, "Error calling " + name + ": " + response.ErrorMessage, response.ErrorMessage);
                // A null result tells the calling operation not to throw.
                return null;
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipApi"/> class
        /// using the default Configuration object
        /// </summary>
        public ShipApi()
        {
            // Holds the static Configuration.Default, so this instance shares DefaultHeader and
            // ApiClient with every other holder of it. Unlike the Configuration-taking
            // constructor, it does not create a missing ApiClient.
            this._configuration = Configuration.Default;

            _exceptionFactory = (name, response) =>
            {
                int status = (int)response.StatusCode;
                if (status >= 400)
                    return new ApiException(status, "Error calling " + name + ": " + response.Content, response.Content);
                if (status == 0)
                    return new ApiException(status, "Error calling " + name + ": " + response.ErrorMessage, response.ErrorMessage);
                return null;
            };
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ShipApi"/> class
        /// using Configuration object
        /// </summary>
        /// <param name="configuration">An instance of Configuration</param>
        public ShipApi(Configuration configuration = null)
        {
            // A null argument falls back to Configuration.Default. A call with no argument at all
            // binds to the parameterless constructor instead, which skips the ApiClient check
            // below.
            if (configuration == null) // use the default one in Configuration
                this._configuration = Configuration.Default; 
            else
                this._configuration = configuration;

            _exceptionFactory = (name, response) =>
            {
                int status = (int)response.StatusCode;
                if (status >= 400)
                    return new ApiException(status, "Error calling " + name + ": " + response.Content, response.Content);
                if (status == 0)
                    return new ApiException(status, "Error calling " + name + ": " + response.ErrorMessage, response.ErrorMessage);
                return null;
            };

			// ensure API client has configuration ready
			if (Configuration.ApiClient == null) {
				// Creates a client from the configuration's BasePath when none is set, so the
				// first request does not dereference a null ApiClient. This changes the passed or
				// default Configuration for everyone else holding it too.
				Configuration.ApiClient = new ApiClient(this._configuration.BasePath);
			}
		}

        /// <summary>
        /// Makes call to Label Recovery operation 
        /// </summary>
        /// <returns>LABELRECOVERYResponseWrapper</returns>		
        public LABELRECOVERYResponseWrapper LabelRecovery (LABELRECOVERYRequestWrapper body, string version, string transId = null,string transactionSrc = null) 
        {
             // Drops the status code and headers. Failures surface as exceptions from
             // LabelRecoveryWithHttpInfo, so Data is only returned for a response that passed its
             // checks.
             ApiResponse<LABELRECOVERYResponseWrapper> localVarResponse = LabelRecoveryWithHttpInfo(body, version, transId, transactionSrc);
             return localVarResponse.Data;
            
        }


        /// <summary>
        /// Makes calls to Label Recovery operation 
        /// </summary>
        /// <returns>LABELRECOVERYResponseWrapper</returns>		
        public ApiResponse< LABELRECOVERYResponseWrapper > LabelRecoveryWithHttpInfo (LABELRECOVERYRequestWrapper body, string version, string transId = null,string transactionSrc = null) 
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling ShipApi->LabelRecovery");
            // verify the required parameter 'version' is set
            if (version == null)
                throw new ApiException(400, "Missing required parameter 'version' when calling ShipApi->LabelRecovery");
    		// The path has no version segment; version travels as a request header further down
    		// instead.
    		var localVarPath = "/shippinglib/specialservices";
    		var localVarPathParams = new Dictionary<String, String>();
    		var localVarQueryParams = new Dictionary<String, String>();
    		// Starts from a copy of the configuration's default headers so that per-call additions
    		// stay out of the shared dictionary. If a default header is already named Accept,
    		// Content-Type, version, transId or transactionSrc, the matching Add below throws
    		// ArgumentException.
    		var localVarHeaderParams = new Dictionary<String, String>(this._configuration.DefaultHeader);
    		var localVarFormParams = new Dictionary<String, String>();
    		var localVarFileParams = new Dictionary<String, FileParameter>();
    		String localVarPostBody = null;


    		// to determine the Content-Type header

    		String[] localVarHttpContentTypes = new String[] {
    			"application/json"
    		};
    		// application/json is the only entry offered, and the ApiClient chooses the
    		// Content-Type from that one-item list.
    		String localVarHttpContentType = this._configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

    		// to determine the Accept header
    		String[] localVarHttpHeaderAccepts = new String[] {
    			"application/json"
    		};
    		String localVarHttpHeaderAccept = this._configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
    		// Accept is added only when the ApiClient selected a value. With a null selection,
    		// this method sends no Accept entry.
    		if (localVarHttpHeaderAccept != null)
    			localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

    		// set "format" to json by default
    		// e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
    		localVarPath = localVarPath.Replace("{" + "format" + "}", "json");

    		// path parameters
            if (body != null)
                localVarPathParams.Add("Body", this._configuration.ApiClient.Serialize(body, GetType().Name)); // model type
                
            // Content-Type goes into the header map and is also passed to CallApi. The body
            // serialized just above travels in the path-parameter map under the key Body, while
            // localVarPostBody stays null.
            localVarHeaderParams.Add("Content-Type", localVarHttpContentType);


    		// query params
            if (version != null)
                localVarHeaderParams.Add("version", this._configuration.ApiClient.ParameterToString(version, GetType().Name)); // model type
            // The required version header above is always added. transId and transactionSrc are
            // left out entirely when null rather than sent empty, and each value passes through
            // ParameterToString first.
            if (transId != null)
                localVarHeaderParams.Add("transId", this._configuration.ApiClient.ParameterToString(transId, GetType().Name)); // model type
            if (transactionSrc != null)
                localVarHeaderParams.Add("transactionSrc", this._configuration.ApiClient.ParameterToString(transactionSrc, GetType().Name)); // model type

    		// These security scheme names are passed to CallApi together with the collected
    		// headers and parameters for a POST. Only the synchronous call also receives the
    		// selected Accept value.
    		string[] localVarAuthNames = new string[] { "UpsSecurity_Username", "UpsSecurity_Username_PasswordToken", "UpsSecurity_Username_PasswordDigest" };

    		// make the HTTP request
    		IRestResponse localVarResponse = (IRestResponse) this._configuration.ApiClient.CallApi(localVarPath,
    			Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
    			localVarPathParams, localVarHttpContentType, new [] { localVarHttpHeaderAccept }[0], localVarAuthNames);

    		// Reads the property once so that the null check and the invocation use the same
    		// delegate.
    		var localVarExceptionFactory = this.ExceptionFactory;
    		if (localVarExceptionFactory != null){
    			Exception exception = localVarExceptionFactory("LabelRecovery", localVarResponse);
    			if (exception != null) throw exception;
    		}
            // Only reached when the factory did not throw, for example a custom factory that
            // returned null for a failure. These checks then throw for status 400 and above and
            // for status 0, just as the default factory would.
            if (((int)localVarResponse.StatusCode) >= 400)
                throw new ApiException ((int)localVarResponse.StatusCode, "Error calling LabelRecovery: " + localVarResponse.Content, localVarResponse.Content);
            else if (((int)localVarResponse.StatusCode) == 0)
                throw new ApiException ((int)localVarResponse.StatusCode, "Error calling LabelRecovery: " + localVarResponse.ErrorMessage, localVarResponse.ErrorMessage);

            // ToDictionary turns the response headers into a map and throws ArgumentException if a
            // header name repeats. The body is deserialized into LABELRECOVERYResponseWrapper, and
            // the raw Content is kept alongside it.
            return new ApiResponse<LABELRECOVERYResponseWrapper> (localVarResponse.StatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (LABELRECOVERYResponseWrapper) _configuration.ApiClient.Deserialize(localVarResponse, typeof(LABELRECOVERYResponseWrapper)),
                                        localVarResponse.Content);

            
        }

        /// <summary>
        /// Makes asynchronous call to Label Recovery operation 
        /// </summary>
        /// <returns>Task of LABELRECOVERYResponseWrapper</returns>
        public async System.Threading.Tasks.Task<LABELRECOVERYResponseWrapper> LabelRecoveryAsync (LABELRECOVERYRequestWrapper body, string version, string transId = null,string transactionSrc = null) 
        {
             // Awaits the HTTP-info variant and discards the status and headers.
             ApiResponse<LABELRECOVERYResponseWrapper> localVarResponse = await LabelRecoveryAsyncWithHttpInfo(body, version, transId, transactionSrc);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Makes asynchronous call to Label Recovery operation 
        /// </summary>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<LABELRECOVERYResponseWrapper>> LabelRecoveryAsyncWithHttpInfo (LABELRECOVERYRequestWrapper body, string version, string transId = null,string transactionSrc = null) 
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling ShipApi->LabelRecovery");
            // verify the required parameter 'version' is set
            if (version == null)
                throw new ApiException(400, "Missing required parameter 'version' when calling ShipApi->LabelRecovery");
    		// Builds the same path and headers as the synchronous variant, except that no
    		// Content-Type entry goes into the header map. Content-Type is still passed to
    		// CallApiAsync, but no Accept argument is.
    		var localVarPath = "/shippinglib/specialservices";
    		var localVarPathParams = new Dictionary<String, String>();
    		var localVarQueryParams = new Dictionary<String, String>();
    		var localVarHeaderParams = new Dictionary<String, String>(this._configuration.DefaultHeader);
    		var localVarFormParams = new Dictionary<String, String>();
    		var localVarFileParams = new Dictionary<String, FileParameter>();
    		String localVarPostBody = null;


    		// to determine the Content-Type header

    		String[] localVarHttpContentTypes = new String[] {
    			"application/json"
    		};
    		String localVarHttpContentType = this._configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

    		// to determine the Accept header
    		String[] localVarHttpHeaderAccepts = new String[] {
    			"application/json"
    		};
    		String localVarHttpHeaderAccept = this._configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
    		if (localVarHttpHeaderAccept != null)
    			localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

    		// set "format" to json by default
    		// e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
    		localVarPath = localVarPath.Replace("{" + "format" + "}", "json");

    		// path parameters
            if (body != null)
                localVarPathParams.Add("Body", this._configuration.ApiClient.Serialize(body, GetType().Name)); // model type
                


    		// query params
            if (version != null)
                localVarHeaderParams.Add("version", this._configuration.ApiClient.ParameterToString(version, GetType().Name)); // model type
            if (transId != null)
                localVarHeaderParams.Add("transId", this._configuration.ApiClient.ParameterToString(transId, GetType().Name)); // model type
            if (transactionSrc != null)
                localVarHeaderParams.Add("transactionSrc", this._configuration.ApiClient.ParameterToString(transactionSrc, GetType().Name)); // model type

    		string[] localVarAuthNames = new string[] { "UpsSecurity_Username", "UpsSecurity_Username_PasswordToken", "UpsSecurity_Username_PasswordDigest" };

    		// make the HTTP request
    		IRestResponse localVarResponse = (IRestResponse) await this._configuration.ApiClient.CallApiAsync(localVarPath,
    			Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
    			localVarPathParams, localVarHttpContentType, localVarAuthNames);

    		// This is the only error check in this method. If ExceptionFactory is null or returns
    		// null, a 4xx, 5xx or status-0 response is still deserialized and returned.
    		var localVarExceptionFactory = this.ExceptionFactory;
    		if (localVarExceptionFactory != null){
    			Exception exception = localVarExceptionFactory("LabelRecovery", localVarResponse);
    			if (exception != null) throw exception;
    		}

            // Built the same way as the synchronous result, so a repeated response header name
            // throws here too.
            return new ApiResponse<LABELRECOVERYResponseWrapper> (localVarResponse.StatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (LABELRECOVERYResponseWrapper) _configuration.ApiClient.Deserialize(localVarResponse, typeof(LABELRECOVERYResponseWrapper)),
                                        localVarResponse.Content);
            
        }
        /// <summary>
        /// Makes call to Create, Rate and Ship operation 
        /// </summary>
        /// <returns>SHIPResponseWrapper</returns>		
        public SHIPResponseWrapper Shipment (SHIPRequestWrapper body, string version, string transId = null,string transactionSrc = null, string additionaladdressvalidation = null) 
        {
             // Returns only the deserialized SHIPResponseWrapper. additionaladdressvalidation is
             // forwarded unchanged as an optional header.
             ApiResponse<SHIPResponseWrapper> localVarResponse = ShipmentWithHttpInfo(body, version, transId, transactionSrc, additionaladdressvalidation);
             return localVarResponse.Data;
            
        }


        /// <summary>
        /// Makes calls to Create, Rate and Ship operation 
        /// </summary>
        /// <returns>SHIPResponseWrapper</returns>		
        public ApiResponse< SHIPResponseWrapper > ShipmentWithHttpInfo (SHIPRequestWrapper body, string version, string transId = null,string transactionSrc = null, string additionaladdressvalidation = null) 
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling ShipApi->Shipment");
            // verify the required parameter 'version' is set
            if (version == null)
                throw new ApiException(400, "Missing required parameter 'version' when calling ShipApi->Shipment");
    		// version is concatenated into the path verbatim; for example, version "v1" gives
    		// /shipments/v1/ship. It is not also sent as a header here.
    		var localVarPath = "/shipments/"+version+"/ship";
    		var localVarPathParams = new Dictionary<String, String>();
    		var localVarQueryParams = new Dictionary<String, String>();
    		var localVarHeaderParams = new Dictionary<String, String>(this._configuration.DefaultHeader);
    		var localVarFormParams = new Dictionary<String, String>();
    		var localVarFileParams = new Dictionary<String, FileParameter>();
    		String localVarPostBody = null;

    		// path parameters
            if (version != null)
                localVarPath = localVarPath.Replace("{" + "version" + "}", _configuration.ApiClient.ParameterToString(version)); // path parameter

            // to determine the Content-Type header

            String[] localVarHttpContentTypes = new String[] {
    			"application/json"
    		};
    		String localVarHttpContentType = this._configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

    		// to determine the Accept header
    		String[] localVarHttpHeaderAccepts = new String[] {
    			"application/json"
    		};
    		String localVarHttpHeaderAccept = this._configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
    		if (localVarHttpHeaderAccept != null)
    			localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

    		// set "format" to json by default
    		// e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
    		localVarPath = localVarPath.Replace("{" + "format" + "}", "json");

    		// path parameters
            if (body != null)
                localVarPathParams.Add("Body", this._configuration.ApiClient.Serialize(body, GetType().Name)); // model type
                
            // Only the synchronous variant stores Content-Type in the header map. A default header
            // already named Content-Type makes this Add throw.
            localVarHeaderParams.Add("Content-Type", localVarHttpContentType);


    		// query params
            if (transId != null)
                localVarHeaderParams.Add("transId", this._configuration.ApiClient.ParameterToString(transId, GetType().Name)); // model type
            if (transactionSrc != null)
                localVarHeaderParams.Add("transactionSrc", this._configuration.ApiClient.ParameterToString(transactionSrc, GetType().Name)); // model type
            // Sent as a header rather than a query parameter, and only when the value is non-null.
            if (additionaladdressvalidation != null)
                localVarHeaderParams.Add("additionaladdressvalidation", this._configuration.ApiClient.ParameterToString(additionaladdressvalidation, GetType().Name)); // model type

    		// The same three security scheme names as the other operations; the request below is a
    		// POST that carries the serialized body.
    		string[] localVarAuthNames = new string[] { "UpsSecurity_Username", "UpsSecurity_Username_PasswordToken", "UpsSecurity_Username_PasswordDigest" };

    		// make the HTTP request
    		IRestResponse localVarResponse = (IRestResponse) this._configuration.ApiClient.CallApi(localVarPath,
    			Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
    			localVarPathParams, localVarHttpContentType, new [] { localVarHttpHeaderAccept }[0], localVarAuthNames);
    		// The factory runs first, and the explicit status checks below act as a fallback.
    		var localVarExceptionFactory = this.ExceptionFactory;
    		if (localVarExceptionFactory != null){
    			Exception exception = localVarExceptionFactory("Shipment", localVarResponse);
    			if (exception != null) throw exception;
    		}

            // The same fallback as in LabelRecoveryWithHttpInfo; it only runs when the factory did
            // not throw.
            if (((int)localVarResponse.StatusCode) >= 400)
                throw new ApiException ((int)localVarResponse.StatusCode, "Error calling Shipment: " + localVarResponse.Content, localVarResponse.Content);
            else if (((int)localVarResponse.StatusCode) == 0)
                throw new ApiException ((int)localVarResponse.StatusCode, "Error calling Shipment: " + localVarResponse.ErrorMessage, localVarResponse.ErrorMessage);

            // Deserializes into SHIPResponseWrapper. Only statuses from 1 to 399 get this far.
            return new ApiResponse<SHIPResponseWrapper> (localVarResponse.StatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (SHIPResponseWrapper) _configuration.ApiClient.Deserialize(localVarResponse, typeof(SHIPResponseWrapper)),
                                        localVarResponse.Content);
            
        }

        /// <summary>
        /// Makes asynchronous call to Create, Rate and Ship operation 
        /// </summary>
        /// <returns>Task of SHIPResponseWrapper</returns>
        public async System.Threading.Tasks.Task<SHIPResponseWrapper> ShipmentAsync (SHIPRequestWrapper body, string version, string transId = null,string transactionSrc = null, string additionaladdressvalidation = null) 
        {
             // Awaits ShipmentAsyncWithHttpInfo and returns only its Data.
             ApiResponse<SHIPResponseWrapper> localVarResponse = await ShipmentAsyncWithHttpInfo(body, version, transId, transactionSrc, additionaladdressvalidation);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Makes asynchronous call to Create, Rate and Ship operation 
        /// </summary>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<SHIPResponseWrapper>> ShipmentAsyncWithHttpInfo (SHIPRequestWrapper body, string version, string transId = null,string transactionSrc = null, string additionaladdressvalidation = null) 
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling ShipApi->Shipment");
            // verify the required parameter 'version' is set
            if (version == null)
                throw new ApiException(400, "Missing required parameter 'version' when calling ShipApi->Shipment");
    		// The path is the same as in the synchronous variant, for example /shipments/v1/ship
    		// for version v1. The argument checks above throw ApiException with status 400 before
    		// any request is sent.
    		var localVarPath = "/shipments/"+version+"/ship";
    		var localVarPathParams = new Dictionary<String, String>();
    		var localVarQueryParams = new Dictionary<String, String>();
    		var localVarHeaderParams = new Dictionary<String, String>(this._configuration.DefaultHeader);
    		var localVarFormParams = new Dictionary<String, String>();
    		var localVarFileParams = new Dictionary<String, FileParameter>();
    		String localVarPostBody = null;

    		// path parameters
            if (version != null)
                localVarPath = localVarPath.Replace("{" + "version" + "}", _configuration.ApiClient.ParameterToString(version)); // path parameter

            // to determine the Content-Type header

            String[] localVarHttpContentTypes = new String[] {
    			"application/json"
    		};
    		String localVarHttpContentType = this._configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

    		// to determine the Accept header
    		String[] localVarHttpHeaderAccepts = new String[] {
    			"application/json"
    		};
    		String localVarHttpHeaderAccept = this._configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
    		if (localVarHttpHeaderAccept != null)
    			localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

    		// set "format" to json by default
    		// e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
    		localVarPath = localVarPath.Replace("{" + "format" + "}", "json");

    		// path parameters
            if (body != null)
                localVarPathParams.Add("Body", this._configuration.ApiClient.Serialize(body, GetType().Name)); // model type
                


    		// query params
            if (transId != null)
                localVarHeaderParams.Add("transId", this._configuration.ApiClient.ParameterToString(transId, GetType().Name)); // model type
            if (transactionSrc != null)
                localVarHeaderParams.Add("transactionSrc", this._configuration.ApiClient.ParameterToString(transactionSrc, GetType().Name)); // model type
            if (additionaladdressvalidation != null)
                localVarHeaderParams.Add("additionaladdressvalidation", this._configuration.ApiClient.ParameterToString(additionaladdressvalidation, GetType().Name)); // model type

    		// Unlike the synchronous call, CallApiAsync receives no Accept argument, and the
    		// header map has no Content-Type entry.
    		string[] localVarAuthNames = new string[] { "UpsSecurity_Username", "UpsSecurity_Username_PasswordToken", "UpsSecurity_Username_PasswordDigest" };

    		// make the HTTP request
    		IRestResponse localVarResponse = (IRestResponse) await this._configuration.ApiClient.CallApiAsync(localVarPath,
    			Method.POST, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
    			localVarPathParams, localVarHttpContentType, localVarAuthNames);

    		// This is the only error check here. With the factory set to null, failure responses
    		// go on to deserialization.
    		var localVarExceptionFactory = this.ExceptionFactory;
    		if (localVarExceptionFactory != null){
    			Exception exception = localVarExceptionFactory("Shipment", localVarResponse);
    			if (exception != null) throw exception;
    		}

            // The result has the same shape as ShipmentWithHttpInfo's.
            return new ApiResponse<SHIPResponseWrapper> (localVarResponse.StatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (SHIPResponseWrapper) _configuration.ApiClient.Deserialize(localVarResponse, typeof(SHIPResponseWrapper)),
                                        localVarResponse.Content);
            
        }
        /// <summary>
        /// Makes call to Void operation 
        /// </summary>
        /// <returns>VOIDSHIPMENTResponseWrapper</returns>		
        public VOIDSHIPMENTResponseWrapper VoidShipment (string version, string shipmentidentificationnumber, string transId = null,string transactionSrc = null, string trackingnumber = null) 
        {
             // Voiding takes no body; both identifiers travel in the URL.
             ApiResponse<VOIDSHIPMENTResponseWrapper> localVarResponse = VoidShipmentWithHttpInfo(version, shipmentidentificationnumber, transId, transactionSrc, trackingnumber);
             return localVarResponse.Data;
            
        }


        /// <summary>
        /// Makes calls to Void operation 
        /// </summary>
        /// <returns>VOIDSHIPMENTResponseWrapper</returns>		
        public ApiResponse< VOIDSHIPMENTResponseWrapper > VoidShipmentWithHttpInfo (string version, string shipmentidentificationnumber, string transId = null,string transactionSrc = null, string trackingnumber = null) 
        {
            // verify the required parameter 'version' is set
            if (version == null)
                throw new ApiException(400, "Missing required parameter 'version' when calling ShipApi->VoidShipment");
            // verify the required parameter 'shipmentidentificationnumber' is set
            if (shipmentidentificationnumber == null)
                throw new ApiException(400, "Missing required parameter 'shipmentidentificationnumber' when calling ShipApi->VoidShipment");
    		// Both required values are appended verbatim. For example, version v1 and identifier
    		// ABC give /shipments/v1/void/cancel/ABC.
    		var localVarPath = "/shipments/"+version+"/void/cancel/"+shipmentidentificationnumber;
    		var localVarPathParams = new Dictionary<String, String>();
    		var localVarQueryParams = new Dictionary<String, String>();
    		var localVarHeaderParams = new Dictionary<String, String>(this._configuration.DefaultHeader);
    		var localVarFormParams = new Dictionary<String, String>();
    		var localVarFileParams = new Dictionary<String, FileParameter>();
    		String localVarPostBody = null;

    		// path parameters
            if (version != null)
                localVarPath = localVarPath.Replace("{" + "version" + "}", _configuration.ApiClient.ParameterToString(version)); // path parameter
            if (shipmentidentificationnumber != null)
                localVarPath = localVarPath.Replace("{" + "shipmentidentificationnumber" + "}", _configuration.ApiClient.ParameterToString(shipmentidentificationnumber)); // path parameter

            // to determine the Content-Type header

            String[] localVarHttpContentTypes = new String[] {
    			"application/json"
    		};
    		String localVarHttpContentType = this._configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

    		// to determine the Accept header
    		String[] localVarHttpHeaderAccepts = new String[] {
    			"application/json"
    		};
    		String localVarHttpHeaderAccept = this._configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
    		if (localVarHttpHeaderAccept != null)
    			localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

    		// set "format" to json by default
    		// e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
    		localVarPath = localVarPath.Replace("{" + "format" + "}", "json");



    		// query params
            if (transId != null)
                localVarHeaderParams.Add("transId", this._configuration.ApiClient.ParameterToString(transId, GetType().Name)); // model type
            if (transactionSrc != null)
                localVarHeaderParams.Add("transactionSrc", this._configuration.ApiClient.ParameterToString(transactionSrc, GetType().Name)); // model type
            // trackingnumber is an optional header that is left out when null. The shipment
            // identifier itself is required and is already in the path.
            if (trackingnumber != null)
                localVarHeaderParams.Add("trackingnumber", this._configuration.ApiClient.ParameterToString(trackingnumber, GetType().Name)); // model type

    		// The request below is a DELETE with no body, so localVarPostBody stays null and the
    		// path-parameter map stays empty.
    		string[] localVarAuthNames = new string[] { "UpsSecurity_Username", "UpsSecurity_Username_PasswordToken", "UpsSecurity_Username_PasswordDigest" };

    		// make the HTTP request
    		IRestResponse localVarResponse = (IRestResponse) this._configuration.ApiClient.CallApi(localVarPath,
    			Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
    			localVarPathParams, localVarHttpContentType, new [] { localVarHttpHeaderAccept }[0], localVarAuthNames);
    		// The factory is checked first, and the status checks below catch anything it let
    		// through.
    		var localVarExceptionFactory = this.ExceptionFactory;
    		if (localVarExceptionFactory != null){
    			Exception exception = localVarExceptionFactory("VoidShipment", localVarResponse);
    			if (exception != null) throw exception;
    		}

            // The same fallback status checks as in the other synchronous operations.
            if (((int)localVarResponse.StatusCode) >= 400)
                throw new ApiException ((int)localVarResponse.StatusCode, "Error calling VoidShipment: " + localVarResponse.Content, localVarResponse.Content);
            else if (((int)localVarResponse.StatusCode) == 0)
                throw new ApiException ((int)localVarResponse.StatusCode, "Error calling VoidShipment: " + localVarResponse.ErrorMessage, localVarResponse.ErrorMessage);

            // Deserializes into VOIDSHIPMENTResponseWrapper, with the status, headers and raw
            // Content kept alongside it.
            return new ApiResponse<VOIDSHIPMENTResponseWrapper> (localVarResponse.StatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (VOIDSHIPMENTResponseWrapper) _configuration.ApiClient.Deserialize(localVarResponse, typeof(VOIDSHIPMENTResponseWrapper)),
                                        localVarResponse.Content);
            
        }

        /// <summary>
        /// Makes asynchronous call to Void operation 
        /// </summary>
        /// <returns>Task of VOIDSHIPMENTResponseWrapper</returns>
        public async System.Threading.Tasks.Task<VOIDSHIPMENTResponseWrapper> VoidShipmentAsync (string version, string shipmentidentificationnumber, string transId = null,string transactionSrc = null, string trackingnumber = null) 
        {
             // Awaits VoidShipmentAsyncWithHttpInfo and returns only its Data.
             ApiResponse<VOIDSHIPMENTResponseWrapper> localVarResponse = await VoidShipmentAsyncWithHttpInfo(version, shipmentidentificationnumber, transId, transactionSrc, trackingnumber);
             return localVarResponse.Data;

        }

        /// <summary>
        /// Makes asynchronous call to Void operation 
        /// </summary>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<VOIDSHIPMENTResponseWrapper>> VoidShipmentAsyncWithHttpInfo (string version, string shipmentidentificationnumber, string transId = null,string transactionSrc = null, string trackingnumber = null) 
        {
            // verify the required parameter 'version' is set
            if (version == null)
                throw new ApiException(400, "Missing required parameter 'version' when calling ShipApi->VoidShipment");
            // verify the required parameter 'shipmentidentificationnumber' is set
            if (shipmentidentificationnumber == null)
                throw new ApiException(400, "Missing required parameter 'shipmentidentificationnumber' when calling ShipApi->VoidShipment");
    		// The same verbatim path as in the synchronous variant.
    		var localVarPath = "/shipments/"+version+"/void/cancel/"+shipmentidentificationnumber;
    		var localVarPathParams = new Dictionary<String, String>();
    		var localVarQueryParams = new Dictionary<String, String>();
    		var localVarHeaderParams = new Dictionary<String, String>(this._configuration.DefaultHeader);
    		var localVarFormParams = new Dictionary<String, String>();
    		var localVarFileParams = new Dictionary<String, FileParameter>();
    		String localVarPostBody = null;

    		// path parameters
            if (version != null)
                localVarPath = localVarPath.Replace("{" + "version" + "}", _configuration.ApiClient.ParameterToString(version)); // path parameter
            if (shipmentidentificationnumber != null)
                localVarPath = localVarPath.Replace("{" + "shipmentidentificationnumber" + "}", _configuration.ApiClient.ParameterToString(shipmentidentificationnumber)); // path parameter

            // to determine the Content-Type header

            String[] localVarHttpContentTypes = new String[] {
    			"application/json"
    		};
    		String localVarHttpContentType = this._configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

    		// to determine the Accept header
    		String[] localVarHttpHeaderAccepts = new String[] {
    			"application/json"
    		};
    		String localVarHttpHeaderAccept = this._configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
    		if (localVarHttpHeaderAccept != null)
    			localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

    		// set "format" to json by default
    		// e.g. /pet/{petId}.{format} becomes /pet/{petId}.json
    		localVarPath = localVarPath.Replace("{" + "format" + "}", "json");

    		// path parameters
            if (version != null)
                localVarPathParams.Add("version", this._configuration.ApiClient.ParameterToString(version, GetType().Name)); // model type
            // Unlike the synchronous variant, this one also puts version and the identifier into
            // the path-parameter map, under version and ShipmentIdentificationNumber, while both
            // also stay in the URL built above.
            if (shipmentidentificationnumber != null)
                localVarPathParams.Add("ShipmentIdentificationNumber", this._configuration.ApiClient.ParameterToString(shipmentidentificationnumber, GetType().Name)); // model type
                


    		// query params
            if (transId != null)
                localVarHeaderParams.Add("transId", this._configuration.ApiClient.ParameterToString(transId, GetType().Name)); // model type
            if (transactionSrc != null)
                localVarHeaderParams.Add("transactionSrc", this._configuration.ApiClient.ParameterToString(transactionSrc, GetType().Name)); // model type
            if (trackingnumber != null)
                localVarHeaderParams.Add("trackingnumber", this._configuration.ApiClient.ParameterToString(trackingnumber, GetType().Name)); // model type

    		// A DELETE with no body; as in the other asynchronous methods, no Accept argument is
    		// passed.
    		string[] localVarAuthNames = new string[] { "UpsSecurity_Username", "UpsSecurity_Username_PasswordToken", "UpsSecurity_Username_PasswordDigest" };

    		// make the HTTP request
    		IRestResponse localVarResponse = (IRestResponse) await this._configuration.ApiClient.CallApiAsync(localVarPath,
    			Method.DELETE, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
    			localVarPathParams, localVarHttpContentType, localVarAuthNames);

    		// The only error check here; a null factory lets failure responses through to
    		// deserialization.
    		var localVarExceptionFactory = this.ExceptionFactory;
    		if (localVarExceptionFactory != null){
    			Exception exception = localVarExceptionFactory("VoidShipment", localVarResponse);
    			if (exception != null) throw exception;
    		}

            // Built the same way as the synchronous result, so a repeated response header name
            // throws ArgumentException here too.
            return new ApiResponse<VOIDSHIPMENTResponseWrapper> (localVarResponse.StatusCode, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (VOIDSHIPMENTResponseWrapper) _configuration.ApiClient.Deserialize(localVarResponse, typeof(VOIDSHIPMENTResponseWrapper)),
                                        localVarResponse.Content);
            
        }

        /// <summary>
        /// Gets the default header.
        /// </summary>
        /// <returns>Dictionary of HTTP header</returns>
		[Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // Returns the configuration's DefaultHeader as an IDictionary. Each request copies
            // DefaultHeader at the moment it starts.
            return (IDictionary<String, String>) this._configuration.DefaultHeader;
        }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
		[Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // Delegates to the configuration object, which other ShipApi instances may share, such
            // as every instance built on Configuration.Default.
            this._configuration.AddDefaultHeader(key, value);
        }
    }
}
