/*
 * Writes one-line records of invoice number creation and changes to a log file whose location
 * comes from application settings. The entity overload reads the old and new invoice numbers from
 * the entity's fields and forwards them to the string overload, which formats the line with a
 * timestamp and writes it.
 */
using System;
using ElviZa.Config;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using System.IO;

namespace ElviZa.BLL.Misc.Helpers
{
    public class LogHelper
    {
        /// <summary>
        /// Fixed at true, so the early return at the top of each logging method is never taken.
        /// </summary>
        public static bool LogInvoiceNumbers { get { return true; } }
        /// <summary>
        /// Re-reads the setting on every access. An empty or whitespace path yields null, which
        /// makes each write a no-op; otherwise InvoiceNumberChange.log is appended to what
        /// GetOnlyPath returns.
        /// </summary>
        public static string LogFileInvoiceNumbers { get {
            if (string.IsNullOrWhiteSpace(AppSettings.LogInvoiceNrChangePath))
                return null;
            return Utils.Helper.GetOnlyPath(AppSettings.LogInvoiceNrChangePath) + "InvoiceNumberChange.log";
        } }

        public static void LogInvoiceNumber(string x_InvoiceNumber, int x_OrderDBID, string x_OrderNr, string x_Comment)
        {
            if (!LogInvoiceNumbers)
                return;

            string log = string.Format("Created new Invoicenumber: {0}, for OrderDBID {1}, Order {2}: {3}, @{4}", x_InvoiceNumber, x_OrderDBID, x_OrderNr, x_Comment, DateTime.Now.ToString());
            if (log != null)
            {
                if (LogFileInvoiceNumbers != null)
                {
                    // The first entry creates the file without a leading newline, and each later
                    // entry is prefixed with \n, so entries sit one per line.
                    if (File.Exists(LogFileInvoiceNumbers))
                        File.AppendAllText(LogFileInvoiceNumbers, "\n" + log);
                    else
                        File.WriteAllText(LogFileInvoiceNumbers, log);
                }
            }
        }

        public static void LogInvoiceNumberChange(string x_InvoiceNumberCurrent, string x_InvoiceNumberOld, int x_OrderDBID, string x_OrderNr, string x_Comment)
        {
            if (!LogInvoiceNumbers)
                return;

            string log = string.Format("Changed Invoicenumber to {0} (prev: {1}), for OrderDBID {2}, Order {3}: {4}, @{5}", x_InvoiceNumberCurrent, x_InvoiceNumberOld, x_OrderDBID, x_OrderNr, x_Comment, DateTime.Now.ToString());
            if (log != null)
            {
                if (LogFileInvoiceNumbers != null)
                {
                    if(File.Exists(LogFileInvoiceNumbers))
                        File.AppendAllText(LogFileInvoiceNumbers, "\n" + log);
                    else
                        File.WriteAllText(LogFileInvoiceNumbers, log);
                }
            }
        }
        /// <summary>
        /// Treats the field's current value as the new invoice number and its DbValue as the
        /// previous one. ApAppId is passed as the order id and becomes -1 when it is not an int.
        /// </summary>
        public static void LogInvoiceNumberChange(ApOrdersEntity x_order)
        {
            if (!LogInvoiceNumbers)
                return;

            LogInvoiceNumberChange(x_order.Fields[ApOrdersFieldIndex.InvoiceNr.ToString()].CurrentValue as string, x_order.Fields[ApOrdersFieldIndex.InvoiceNr.ToString()].DbValue as string,
                x_order.Fields[ApOrdersFieldIndex.ApAppId.ToString()].CurrentValue as int? ?? -1, x_order.Fields[ApOrdersFieldIndex.OrderNr.ToString()].CurrentValue as string, x_order.Shortcomment);
        }
    }
}
