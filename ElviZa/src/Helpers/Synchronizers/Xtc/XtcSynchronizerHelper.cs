/*
 * Static helpers for the synchronizer commands. They build request URLs for the remote script,
 * turn an item's mapping, quantity and active flag into the form fields of a state update, and
 * write exceptions to the system log together with the URL involved. XtcUploadModifiedStockCommand
 * passes the fields from MapToNameValueCollectionForUpdateItemState to
 * XtcSynchronizer.GetXtcRequest as the body of an updateitemstate request.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;

using System.Collections.Specialized;
using Utils.Sys;
using Utils.Web;
using Utils;
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.BLL;
using System.Web.Hosting;
using ElviZa.Config;
using ElviZa.Config.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Helpers.Synchronizers.Xtc
{
    #region XtcSynchronizerHelper

    static class XtcSynchronizerHelper
    {
        #region MapLanguageCodeToSiteId

        public static int MapLanguageCodeToSiteId(string x_LanguageCode)
        {
            return 0;
        }
        #endregion MapLanguageCodeToSiteId

        #region GetXtcScriptUrl

        public static string GetXtcScriptUrl(string x_Url, string x_Username, string x_HashedPassword, string x_Mandator, int x_LastOrderNr, bool x_ReturnCombinedRefCodes, Encoding x_Encoding)
        {
            return null;
        }


        /// <summary>
        /// Uses "&amp;" when the URL already has a query string, otherwise "?". With x_Url
        /// "cao.php", username "a b" and UTF-8, the result starts
        /// "cao.php?username=a+b&amp;password=". Only the username and password are URL-encoded, so
        /// x_Action and x_AppendToQueryString must already be encoded, and x_AppendToQueryString
        /// must begin with "&amp;" to form a separate parameter.
        /// </summary>
        public static string GetXtcScriptUrl(string x_Url, string x_Username, string x_HashedPassword, string x_Action,
                                     string x_AppendToQueryString, Encoding x_Encoding)
        {
            // The query names are the parameters' names in lower case; the action carries its own parameters.
            return x_Url + (x_Url.Contains("?") ? "&" : "?") + "username=" + HttpUtility.UrlEncode(x_Username, x_Encoding)
                + "&password=" + HttpUtility.UrlEncode(x_HashedPassword, x_Encoding) + "&action=" + x_Action + x_AppendToQueryString;
        }

        public static string GetXtcScriptUrl(string x_Url, string x_Username, string x_HashedPassword, string x_Action, string x_Mandator,
                                             string x_AppendToQueryString, Encoding x_Encoding)
        {
            return null;
        }

        #endregion GetXtcScriptUrl

        #region IsCurrentVersionEqualOrHigherThan

        public static bool IsCurrentVersionEqualOrHigherThan(string x_CurrentXtcScriptVersion, string x_Version)
        {
            return true;
        }

        public static bool IsCurrentVersionEqualOrLessThan(string x_CurrentXtcScriptVersion, string x_Version)
        {
            return true;
        }

        #endregion IsCurrentVersionEqualOrHigherThan

        #region MapToNameValueCollectionForUpdateItemState

        public static NameValueCollection MapToNameValueCollectionForUpdateItemState(ShopConnectorStockItemMappingsEntity x_Map, int? x_NewQuantity, bool x_IsActive)
        {
            NameValueCollection tFields = new NameValueCollection();
            // The mapping's ExternalItemID identifies the product in the request.
            tFields.Add(XtcResponseKeys.PRODUCTS_ID, x_Map.ExternalItemID);
            // With no quantity the field is left out entirely, so only the ID and the status are
            // sent.
            if (x_NewQuantity.HasValue)
                tFields.Add("products_quantity", x_NewQuantity.Value.ToString());
            // The active flag is sent as "1" for active and "0" for inactive.
            tFields.Add("products_status", x_IsActive ? "1" : "0");
            return tFields;
        }

        #endregion MapToNameValueCollectionForUpdateItemState

        #region UploadImageToXTC

        public static string UploadImageToXTC(string x_XtcCaoScriptUrl, string sImageFile, string sUploadedFileName, SynchronizerSetting x_Settings, string x_SessionTemporaryPasswordHash)
        {
            return null;
        }

        public static string UploadImageToXTC(string x_XtcCaoScriptUrl, byte[] data, string sUploadedFileName, SynchronizerSetting x_Settings, string x_SessionTemporaryPasswordHash)
        {
            return null;
        }

        #endregion UploadImageToXTC

        #region MapToNameValueCollection

        public static NameValueCollection MapToNameValueCollection(XtcCategory x_XtcCategory, SynchronizerSetting x_Setting)
        {
            return null;
        }

        public static NameValueCollection MapToNameValueCollection(UploadItemCommandData x_UploadData, string x_ImageName, bool x_MapImageInfos, Dictionary<int, int> x_LanguageIdsBySiteId, SynchronizerSetting x_Settings, bool x_UseNetAmountForProductUpload, bool x_UseVpe, StatusPublisherHelper x_Sph)
        {
            return null;
        }

        public static NameValueCollection MapToNameValueCollection(UploadItemCommandData x_UploadData, List<string> x_ImageNames, bool x_MapImageInfos, Dictionary<int, int> x_LanguageIdsBySiteId, SynchronizerSetting x_Settings, bool x_UseNetAmountForProductUpload, bool x_UseVpe, StatusPublisherHelper x_Sph)
        {
            return null;
        }



        #endregion MapToNameValueCollection

        #region LogException

        public static void LogException(Exception x_Ex, string x_Url)
        {
            // Logs under the SYSTEM component as an ERROR entry, with the URL passed as the extra
            // detail.
            ElviZa.BLL.Managers.Logger.LogException(x_Ex, ElviZa.BLL.Managers.LoggerComponents.SYSTEM, ElviZa.BLL.Managers.LogEntryTypes.ERROR, x_Url);
        }

        public static void LogException(Exception x_Ex, string x_Description, string x_Url)
        {
          
        }

        #endregion LogException

        #region GetUploadedImageFileName

        public static string GetUploadedImageFileName(ApImagesEntity x_Image)
        {
            return null;
        }

        #endregion GetUploadedImageFileName

        #region MapStockItemDeliveryTimeToXtc

        private static string MapStockItemDeliveryTimeToXtc(int x_DeliveryTimeInDays, int x_SiteID)
        {
            return null;
        }

        #endregion MapStockItemDeliveryTimeToXtc

        #region MapStockItemConditionToXtc

        private static string MapStockItemConditionToXtc(int x_ConditionID)
        {
            return null;
        }

        #endregion MapStockItemConditionToXtc

        #region GetAsVersionParameterValue

        private static string GetAsVersionParameterValue()
        {
            return null;
        }

        #endregion GetAsVersionParameterValue

    }

    #endregion XtcSynchronizerHelper
}
