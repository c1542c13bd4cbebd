/*
 * Groups static logging and conversion helpers for the Magento 1.9 synchronizer. The two Log
 * overloads take an exception or a request/response object, along with the synchronizer and a
 * caption. The utilities cover fault messages, attribute mapping, UTC-to-local dates, letter
 * conversion and attribute-set names. As written, the Log bodies and the order-conversion body are
 * empty, and every helper that returns a value returns null whatever its arguments.
 */
using System;
using System.ServiceModel;
using ElviZa.Magento_1_9_Webservice;
using ElviZa.Helpers.Synchronizers.Commands;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    static class Magento_1_9_SynchronizerHelper
    {
        #region Log

        /// <summary>
        /// Both flags default to true, but the body is empty, so nothing is logged either way.
        /// </summary>
        public static void Log(Exception x_Ex, Magento_1_9_Synchronizer x_Synchronizer, string x_Caption, bool x_LogInGlobalLogFile = true, bool x_LogStackTrace = true)
        {
        }

        public static void Log(object x_RequestOrResponse, Magento_1_9_Synchronizer x_Synchronizer, string x_Caption)
        {
            
        }

        #endregion

        #region Utils

        public static string GetErrorMessage(FaultException x_FaultEx, string x_RefCode)
        {
            return null;
        }
        #endregion

        public static catalogProductAttributeEntityToCreate MapMagentoAttribute(string sAttributeCode)
        {
            return null;
        }

        public static void ConvertDateTimeUtcToLocal(salesOrderEntity x_Order)
        {
          
        }

        /// <summary>
        /// Returns null for any input, including a well-formed date string.
        /// </summary>
        public static string ConvertDateTimeUtcToLocal(string x_DateTime)
        {
          
            return null;
        }

        public static string ConvertLetters(string x_GermanLetters)
        {
            return null;
        }

        public static string GetAttributsetName(UploadItemCommandData uploadData)
        {
            return null;
        }
    }
}
