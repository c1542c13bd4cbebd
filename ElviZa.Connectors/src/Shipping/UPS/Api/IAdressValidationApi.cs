using System;
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.AdressValidation;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAdressValidationApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Address Validation
        /// </summary>
        /// <remarks>
        /// Return address candidate lists based on address country specific ranking and criteria. 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="requestoption"></param>
        /// <param name="version">Version Id</param>
        /// <param name="regionalrequestindicator">An indication that a regional request is being made. Entire string is case insensitive. (optional)</param>
        /// <param name="maximumcandidatelistsize">1 to 50 (optional)</param>
        /// <returns>XAVResponseWrapper</returns>
        XAVResponseWrapper AddressValidation(XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null);

        /// <summary>
        /// Address Validation
        /// </summary>
        /// <remarks>
        /// Return address candidate lists based on address country specific ranking and criteria. 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="requestoption"></param>
        /// <param name="version">Version Id</param>
        /// <param name="regionalrequestindicator">An indication that a regional request is being made. Entire string is case insensitive. (optional)</param>
        /// <param name="maximumcandidatelistsize">1 to 50 (optional)</param>
        /// <returns>ApiResponse of XAVResponseWrapper</returns>
        ApiResponse<XAVResponseWrapper> AddressValidationWithHttpInfo(XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null);
        #endregion Synchronous Operations

        #region Asynchronous Operations
        /// <summary>
        /// Address Validation
        /// </summary>
        /// <remarks>
        /// Return address candidate lists based on address country specific ranking and criteria. 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="requestoption"></param>
        /// <param name="version">Version Id</param>
        /// <param name="regionalrequestindicator">An indication that a regional request is being made. Entire string is case insensitive. (optional)</param>
        /// <param name="maximumcandidatelistsize">1 to 50 (optional)</param>
        /// <returns>Task of XAVResponseWrapper</returns>
        System.Threading.Tasks.Task<XAVResponseWrapper> AddressValidationAsync(XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null);

        /// <summary>
        /// Address Validation
        /// </summary>
        /// <remarks>
        /// Return address candidate lists based on address country specific ranking and criteria. 
        /// </remarks>
        /// <exception cref="AuctionStudio.Connectors.Shipping.UPS.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="body"></param>
        /// <param name="requestoption"></param>
        /// <param name="version">Version Id</param>
        /// <param name="regionalrequestindicator">An indication that a regional request is being made. Entire string is case insensitive. (optional)</param>
        /// <param name="maximumcandidatelistsize">1 to 50 (optional)</param>
        /// <returns>Task of ApiResponse (XAVResponseWrapper)</returns>
        System.Threading.Tasks.Task<ApiResponse<XAVResponseWrapper>> AddressValidationAsyncWithHttpInfo(XAVRequestWrapper body, int? requestoption, string version, string regionalrequestindicator = null, int? maximumcandidatelistsize = null);
        #endregion Asynchronous Operations
    }
}
