/*
 * A static helper for Yatego whose methods read none of their arguments: every text-producing
 * method gives null and every check or send gives true. A caller building CSV from these methods
 * therefore gets no text, and a caller checking settings or sending data always sees success, so
 * no result here depends on the data passed in.
 */
using System;
using System.Collections.Generic;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;
using ElviZa.Config.Data;

namespace ElviZa.Helpers.Synchronizers.Yatego
{
    /// <summary>
    /// Synchronization of shop articles with Yatego
    /// </summary>
    internal static class YategoSynchronizerHelper
    {
        // ==================================================
        static string GetUrl(bool x_TestEnvironment)
        {
            return null;
        }

        // ==================================================
        public static string EscapeCsvString(string x_Value)
        {
            // Null comes back for any value, null or empty included; concatenating it with + adds
            // nothing.
            return null;
        }

        // ==================================================
        public static bool CheckSettings(String x_Username, String x_Password, String x_Action, StatusPublisherHelper x_Sph)
        {
            // Any user name, password and action pass, empty or null ones too, and nothing is
            // published through x_Sph.
            return true;
        }

        // ==================================================
        public static bool SendCsvString(string x_Csv, string x_Username, string x_Password, string x_ContentDescription, bool x_TestEnvironment, string x_LogToFile, StatusPublisherHelper x_Sph)
        {
            // Success is reported whatever the CSV text, credentials or test flag, and nothing is
            // written to x_LogToFile.
            return true;
        }

        // ==================================================
        public static bool SendCsvString(string x_Csv, string x_Username, string x_Password, bool x_RemoveOtherEntries, string x_ContentDescription, bool x_TestEnvironment, string x_LogToFile, StatusPublisherHelper x_Sph)
        {
            // x_RemoveOtherEntries changes nothing; the result matches the shorter overload's.
            return true;
        }

        // ==================================================
        public static String MapToCsvForCategoryUpload(List<UploadItemCommandData> x_UploadDatas)
        {
            // No CSV text results, even for an empty or null list.
            return null;
        }

        // ==================================================
        public static String MapToCsvForItemUpload(List<UploadItemCommandData> x_UploadDatas, SynchronizerSetting x_Settings)
        {
            // The settings are not read, so no setting changes the result.
            return null;
        }

        // ==================================================
        public static String MapToCsvForStockUploadVariationItem(List<IUploadItemStockCommandData> x_UploadDatas, SynchronizerSetting x_Settings)
        {
            return null;
        }

        // ==================================================
        public static string MapToCsvForStockUploadNonVariationItem(List<IUploadItemStockCommandData> x_UploadDatas)
        {
            return null;
        }

        // ==================================================
        public static String MapToCsvForVariationSetUpload(List<UploadItemCommandData> x_UploadDatas)
        {
            return null;
        }

        // ==================================================
        public static String MapToCsvForVariationDataUpdate(List<UploadItemCommandData> x_UploadDatas, SynchronizerSetting x_Settings)
        {
            return null;
        }

        // ==================================================
        public static String MapToCsvForDeleteItems(EntityCollection<ShopConnectorStockItemMappingsEntity> x_Mappings)
        {
            return null;
        }

        // ==================================================
        public static string MapToCsvForDeleteVariationSets(EntityCollection<ShopConnectorStockItemMappingsEntity> x_Mappings)
        {
            return null;
        }

        // ==================================================
        public static string GetYategoVariationId(IUploadItemStockCommandData x_UploadData, String x_VariationName, String x_VariationData)
        {
            // No variation ID results for any name and value pair.
            return null;
        }

        // ==================================================
        static String GetYategoVarationSetId(IUploadItemStockCommandData x_UploadData, String x_VariationName)
        {
            return null;
        }

        // ==================================================
        static string GetYategoVariationSetIds(IUploadItemStockCommandData x_UploadData)
        {
            // The private set-ID lookups give null as well, so no ID is built from the upload
            // data.
            return null;
        }

        // ==================================================
        public static string GetYategoVariationIds(IUploadItemStockCommandData x_UploadData)
        {
            return null;
        }

        // ==================================================
        public static string MapBasicPriceUnit(string x_Unit)
        {
            // No unit is mapped; any input unit, known or not, gives null.
            return null;
        }

        // ==================================================
        public static string MapDeliveryTime(UploadItemCommandData x_UploadData)
        {
            // No delivery time is derived from the upload data.
            return null;
        }
    }
}
