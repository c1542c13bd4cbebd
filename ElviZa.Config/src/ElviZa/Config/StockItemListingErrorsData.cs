using System;
using System.Collections.Generic;
using Utils.DataManipulation;

namespace ElviZa.Config
{
    /// <summary>
    /// Error messages during listing. Stored as a state object to the stockitem object.
    /// </summary>
    public class StockItemListingErrorsData : SerializeableObject
    {
        /// <summary>
        /// Collection of the current errors.
        /// </summary>
        public List<StockItemListingError> Errors { get; set; }
    }

    /// <summary>
    /// Error message during listing. Errors during auction creation are stored on this class instances.
    /// </summary>
    public class StockItemListingError : SerializeableObject
    {

        /// <summary>
        /// Instantiates the internal objects.
        /// </summary>
        public StockItemListingError()
        {

        }

        /// <summary>
        /// Creates a new error class instance with the given information.
        /// </summary>
        /// <param name="x_ErrorMessage">The users friendly error message text.</param>
        /// <param name="x_Date">When was the error recorded. Time stamp.</param>
        /// <param name="x_FieldKey">Which field is causing the error message. Image1, Image2..</param>
        /// <param name="x_SiteID">Site on which the error ocurred, or -1 if N/A.</param>
        /// <param name="x_SerializedDataInnerFieldKey">Each field might have additional subfield that is used in certain scenarios, this would be subfield key. Example: Image1 field might have SubFields: Nikon, Triangle, MyOverlay</param>
        /// <param name="x_IsError">Whether this is a real error or not. Allows to add warnings to the log also.</param>
        public StockItemListingError(string x_ErrorMessage, DateTime x_Date, string x_FieldKey = "", int x_SiteID = -1, string x_SerializedDataInnerFieldKey = "", bool x_IsError = true)
        {

        }


        /// <summary>
        /// Contains error message that ocurred during the listing.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// In which field should the error be displayed. In which field the error ocurred.
        /// </summary>
        public string FieldKey { get; set; }

        /// <summary>
        /// If the field key contains serialized data sub field key can be used, because which field in the serialized data has the error. Id of the sub field or -1 if N/A.
        /// </summary>
        public string SerializedDataInnerFieldKey { get; set; }

        /// <summary>
        /// Site on which, the error ocurred. In case if the listing finished successfully on one site and error on another, records can be shown respectively.
        /// </summary>
        public int SiteID { get; set; }

        /// <summary>
        /// Whether the listing failed or just produces warnings.
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// When was the error recorded.
        /// </summary>
        public DateTime Date { get; set; }

    }

}
