/*
 * Collects the payment column names as string constants, so callers can pick a column by name
 * without writing a literal each time. Because they are const, the compiler copies each value into
 * the calling code, and the values can be used in switch labels and attribute arguments.
 */
using System;

namespace ElviZa.Helpers
{
    public class PaymentsColumns
    {
        /// <summary>
        /// Each value spells its own member name; if a constant is renamed, its value still has to
        /// match the real column name.
        /// </summary>
        public const string PaymentId = "PaymentId";
        public const string Type = "Type";
        public const string Name1 = "Name1";
        public const string Name2 = "Name2";
        public const string Date = "Date";
        public const string Amount = "Amount";
        public const string Reason = "Reason";
        public const string Reason2 = "Reason2";
        public const string Id = "Id";
        public const string CurrencyString = "CurrencyString";
        public const string Comment = "Comment";
        public const string DateImported = "DateImported";
        public const string State = "State";
        public const string RemainingAmount = "RemainingAmount";
        public const string Completed = "Completed";
        public const string Deleted = "Deleted";
        public const string AppError = "AppError";
        public const string ApOrdersCollectionViaApPaymentOrderMapping = "ApOrdersCollectionViaApPaymentOrderMapping";
        public const string ApPaymentOrderMapping = "ApPaymentOrderMapping";
    }
}
