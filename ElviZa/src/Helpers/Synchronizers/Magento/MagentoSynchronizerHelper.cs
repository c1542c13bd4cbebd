/*
 * Static helpers shared by the Magento commands for logging, SOAP error text, attribute mapping,
 * date conversion and letter conversion. As the code stands, the logging and order-conversion
 * methods do nothing and every value-returning method returns null, so callers get no message,
 * attribute entity or converted string.
 */
using ElviZa.Helpers.Synchronizers.Commands;
using ElviZa.Helpers.Synchronizers.Magento;
using ElviZa.MagentoWebservice;
using System;
using System.Web.Services.Protocols;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.Helpers.Synchronizers.Magento
{
    static class MagentoSynchronizerHelper
    {
        /// <summary>
        /// Of the two Log overloads, this one takes an exception, and both of its flags default to
        /// true.
        /// </summary>
        public static void Log(Exception x_Ex, Magento_1_7_Synchronizer x_Synchronizer, string x_Caption, bool x_LogInGlobalLogFile = true, bool x_LogStackTrace = true)
        {
        }

        public static void Log(object x_RequestOrResponse, Magento_1_7_Synchronizer x_Synchronizer, string x_Caption)
        {
        }

        /// <summary>
        /// This returns null for any SOAP exception and reference code.
        /// </summary>
        public static string GetErrorMessage(SoapException x_SoapEx, string x_RefCode)
        {
            string sErrorMsg = null;

            return sErrorMsg;
        }

        public static catalogProductAttributeEntityToCreate MapMagentoAttribute(string sAttributeCode)
        {
            catalogProductAttributeEntityToCreate oRetVal = null;

            return oRetVal;
        }

        public static void ConvertDateTimeUtcToLocal(salesOrderEntity x_Order)
        {
        }

        public static string ConvertDateTimeUtcToLocal(string x_DateTime)
        {
            string sRetval = null;
            return sRetval;
        }

        public static string ConvertLetters(string x_GermanLetters)
        {
            string sRetval = null;

            return sRetval;
        }

        public static string GetAttributsetName(UploadItemCommandData uploadData)
        {
            string m_AttributesetAppendix = null;
            return m_AttributesetAppendix;
        }
    }
}
