using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using ElviZa.BLL.ImportExport;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

// Helper classes HBciFinCmdConnector uses: its error log, folder and file tools, the backend's formats, the payment
// lookup, the MT940 mapping and constants.
namespace ElviZa.Helpers.Connectors
{
    /// <summary>The error log of the connector's operations (the Trace listeners).</summary>
    public static class SystemMonitor
    {
        public static void OperationError(string x_Text, Exception x_Exception, bool x_Show)
        {
            Trace.TraceError(x_Text + Environment.NewLine + x_Exception);
        }
    }

    public static class DirectoryTools
    {
        /// <summary>The folder's files matching the pattern, at most x_MaxCount of them.</summary>
        public static string[] GetFilesInDirectoryWithPattern(string x_Directory, string x_Pattern, int x_MaxCount)
        {
            return Directory.GetFiles(x_Directory, x_Pattern).Take(x_MaxCount).ToArray();
        }
    }

    public static class FileTools
    {
        public static string SerializeToXml(object x_Object)
        {
            using (var y_Writer = new StringWriter())
            {
                new XmlSerializer(x_Object.GetType()).Serialize(y_Writer, x_Object);
                return y_Writer.ToString();
            }
        }
    }

    /// <summary>The /FORMAT= values of the backend's CSV download.</summary>
    public static class HbciProcessorProfileFormatType
    {
        public const string Sepa = "sepa";
    }

    /// <summary>
    /// The self-servicing calls the connector makes on a payment, through an adapter of its own.
    /// </summary>
    public static class ApPaymentsEntitySelfServicing
    {
        /// <summary>
        /// Loads the stored payment with this one's ExternalTransactionID into it; false when there is none.
        /// </summary>
        public static bool Fetch(this ApPaymentsEntity x_Payment)
        {
            using (var y_Adapter = new DataAccessAdapter())
            {
                var y_Stored = new EntityCollection<ApPaymentsEntity>();
                y_Adapter.FetchEntityCollection(y_Stored, new RelationPredicateBucket(ApPaymentsFields.ExternalTransactionID == x_Payment.ExternalTransactionID), 1);
                if (y_Stored.Count == 0)
                    return false;
                x_Payment.PaymentId = y_Stored[0].PaymentId;
                x_Payment.IsNew = false;
                return y_Adapter.FetchEntity(x_Payment);
            }
        }

        public static bool Save(this ApPaymentsEntity x_Payment)
        {
            using (var y_Adapter = new DataAccessAdapter())
                return y_Adapter.SaveEntity(x_Payment, true);
        }
    }

    /// <summary>
    /// Fills a payment from one MT940 record of the backend's output (MT940Importer).
    /// </summary>
    public static class MT940Tools
    {
        /// <summary>
        /// The record's first statement line (:61: with its :86: details) becomes the payment:
        /// value date, signed amount, currency, purpose, sender and its bank account. A record on one
        /// line has its field tags put on lines of their own first. False when the record holds no
        /// statement line.
        /// </summary>
        public static bool FillFromSource(ApPaymentsEntity x_Payment, string x_Source, string x_DecimalSeparatorChar, string x_DefaultCurrency)
        {
            string y_Record = Regex.Replace(x_Source, @"(?<=\S):(?=\d{2}[A-Z]?:)", "\n:");
            PaymentData y_Data = new MT940Importer(x_DecimalSeparatorChar ?? ",", x_DefaultCurrency).Parse(new StringReader(y_Record));
            ElviZa.BLL.ImportExport.Payment y_Line = y_Data.Payments.FirstOrDefault();
            if (y_Line == null)
                return false;
            x_Payment.Date = y_Line.ValueDate;
            x_Payment.DateImported = DateTime.Now;
            x_Payment.Amount = y_Line.Amount;
            x_Payment.RemainingAmount = y_Line.Amount;
            x_Payment.CurrencyString = y_Line.CurrencyCode;
            x_Payment.PaymentType = PaymentType.Prepayment;
            x_Payment.Reason = Cut(y_Line.Purpose, 255);
            x_Payment.Reason2 = y_Line.Purpose != null && y_Line.Purpose.Length > 255 ? Cut(y_Line.Purpose.Substring(255), 700) : null;
            x_Payment.Name1 = Cut(y_Line.Name, 255);
            x_Payment.BankAccountOwner = Cut(y_Line.Name, 255);
            x_Payment.BankCode = Cut(y_Line.BankCode, 30);
            x_Payment.BankAccountNr = Cut(y_Line.AccountNumber, 30);
            return true;
        }

        /// <summary>
        /// The record itself as the payment's ExternalTransactionID, or, when it is longer than the
        /// column's 255 characters, "MT940:" and the record's SHA-1 (a longer value fails the lookup
        /// and the save, and ended the import).
        /// </summary>
        public static string GetTransactionId(string x_Record)
        {
            if (x_Record.Length <= 255)
                return x_Record;
            using (var y_Sha1 = System.Security.Cryptography.SHA1.Create())
                return "MT940:" + BitConverter.ToString(y_Sha1.ComputeHash(System.Text.Encoding.UTF8.GetBytes(x_Record))).Replace("-", "");
        }

        private static string Cut(string x_Text, int x_Length)
        {
            return x_Text == null || x_Text.Length <= x_Length ? x_Text : x_Text.Substring(0, x_Length);
        }
    }
}

namespace ElviZa.Core
{
    public static class Constants
    {
        /// <summary>ApPayments.Type of a payment entered in the database by hand (0, as the column describes).</summary>
        public const int PayPalApiSettingPaymentsTypeManuelId = 0;
        /// <summary>The country value for which the address editor (ElviZa Controls/Editors/AddressEditor) shows the fax row.</summary>
        public const string COUNTRY_NAME_PA = "PA";
    }
}
