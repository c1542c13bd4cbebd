/*
 * Declares the contract for three UPS shipping operations: label recovery, shipment creation and
 * shipment voiding. Each operation comes in four forms: synchronous or Task-returning, and either
 * the bare response wrapper or the same wrapper inside ApiResponse via the WithHttpInfo variants.
 * Extending IApiAccessor means every implementation also exposes Configuration, GetBasePath and
 * ExceptionFactory.
 */
using ElviZa.Connectors.Shipping.UPS.Client;
using ElviZa.Connectors.Shipping.UPS.Model.Ship;

namespace ElviZa.Connectors.Shipping.UPS.Api
{
    public interface IShipApi : IApiAccessor
    {
        
        #region Synchronous Operations
        /// <summary>
        /// Only body and version must be supplied; transId and transactionSrc default to null when
        /// the caller omits them.
        /// </summary>
        LABELRECOVERYResponseWrapper LabelRecovery (LABELRECOVERYRequestWrapper body, string version, string transId = null, string transactionSrc = null);
        ApiResponse<LABELRECOVERYResponseWrapper> LabelRecoveryWithHttpInfo (LABELRECOVERYRequestWrapper body, string version, string transId = null, string transactionSrc = null);
        
        /// <summary>
        /// Takes the same leading parameters as LabelRecovery plus an optional
        /// additionaladdressvalidation string, also defaulting to null.
        /// </summary>
        SHIPResponseWrapper Shipment (SHIPRequestWrapper body, string version, string transId = null, string transactionSrc = null, string additionaladdressvalidation = null);
        ApiResponse<SHIPResponseWrapper> ShipmentWithHttpInfo (SHIPRequestWrapper body, string version, string transId = null, string transactionSrc = null, string additionaladdressvalidation = null);
        /// <summary>
        /// Unlike the other two operations, this one takes no request body; the shipment is
        /// selected by the required shipmentidentificationnumber, with trackingnumber optional.
        /// </summary>
        VOIDSHIPMENTResponseWrapper VoidShipment (string version, string shipmentidentificationnumber, string transId = null, string transactionSrc = null, string trackingnumber = null);
        ApiResponse<VOIDSHIPMENTResponseWrapper> VoidShipmentWithHttpInfo (string version, string shipmentidentificationnumber, string transId = null, string transactionSrc = null, string trackingnumber = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Each asynchronous method mirrors its synchronous counterpart parameter for parameter and
        /// defaults, returning a Task of the same result type.
        /// </summary>
        System.Threading.Tasks.Task<LABELRECOVERYResponseWrapper> LabelRecoveryAsync (LABELRECOVERYRequestWrapper body, string version, string transId = null, string transactionSrc = null);
        System.Threading.Tasks.Task<ApiResponse<LABELRECOVERYResponseWrapper>> LabelRecoveryAsyncWithHttpInfo (LABELRECOVERYRequestWrapper body, string version, string transId = null, string transactionSrc = null);
        System.Threading.Tasks.Task<SHIPResponseWrapper> ShipmentAsync (SHIPRequestWrapper body, string version, string transId = null, string transactionSrc = null, string additionaladdressvalidation = null);
        System.Threading.Tasks.Task<ApiResponse<SHIPResponseWrapper>> ShipmentAsyncWithHttpInfo (SHIPRequestWrapper body, string version, string transId = null, string transactionSrc = null, string additionaladdressvalidation = null);
        System.Threading.Tasks.Task<VOIDSHIPMENTResponseWrapper> VoidShipmentAsync (string version, string shipmentidentificationnumber, string transId = null, string transactionSrc = null, string trackingnumber = null);
        System.Threading.Tasks.Task<ApiResponse<VOIDSHIPMENTResponseWrapper>> VoidShipmentAsyncWithHttpInfo (string version, string shipmentidentificationnumber, string transId = null, string transactionSrc = null, string trackingnumber = null);
        #endregion Asynchronous Operations
    }
}
