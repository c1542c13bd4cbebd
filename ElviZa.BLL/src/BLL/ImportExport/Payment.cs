using System;

namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// One booking line of an account statement (PaymentData.Payments): the :61: statement line and
    /// the :86: details that follow it.
    /// </summary>
    public class Payment
    {
        public DateTime ValueDate { get; set; }

        public DateTime EntryDate { get; set; }

        /// <summary>
        /// Debits (D) and reversed credits (RC) are negative.
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>C, D, RC or RD as the statement line gives it.</summary>
        public string CreditDebit { get; set; }

        public string CurrencyCode { get; set; }

        public string TransactionType { get; set; }

        public string Reference { get; set; }

        public string BankReference { get; set; }

        public string PostingText { get; set; }

        /// <summary>The purpose lines (?20-?29, ?60-?63) joined, or the whole :86: text when it has no subfields.</summary>
        public string Purpose { get; set; }

        public string Name { get; set; }

        public string BankCode { get; set; }

        public string AccountNumber { get; set; }

        /// <summary>The :61: and :86: text of this line as it stands in the statement.</summary>
        public string RawText { get; set; }
    }
}
