using System;
using System.Collections.Generic;

namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// Parser to load bank account transaction
    /// kontoauszug
    /// </summary>
    public class MT940Importer
    {
        /// <summary>
        /// Left null by both constructors, because the two-argument constructor doesn't store its
        /// argument.
        /// </summary>
        private string _DecimalSeparatorChar;
        /// <summary>
        /// Also left null by both constructors.
        /// </summary>
        private string _DefaultCurrency;

        public MT940Importer()
        {
           
        }

        public MT940Importer(string x_DecimalSeparatorChar, string x_DefaultCurrency)
        {
           
        }

        /// <summary>
        /// Parses an MT940 statement from the reader. It returns null, so callers must check before
        /// using the result.
        /// </summary>
        public PaymentData Parse(System.IO.TextReader x_stream)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any search range in the content.
        /// </summary>
        private string FindNextCurrency(string x_Content, int x_Start, int x_End)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 and leaves the ref argument unchanged.
        /// </summary>
        private int FindCreditDebit(string x_Content, int x_Start, ref string x_CreditDebit)
        {
            return 0;
        }

        /// <summary>
        /// Returns null for every key, whether or not the key occurs in the content.
        /// </summary>
        public string GetField(string x_Key, string x_Content)
        {
            return null;
        }

        /// <summary>
        /// Like GetField, this returns null for every key.
        /// </summary>
        public string GetSubField(string x_Key, string x_Content)
        {
            return null;
        }
    }


    /// <summary>
    /// Holds one statement: its period, currency, opening and closing balances, and payments.
    /// </summary>
    public class PaymentData
    {
        public PaymentData()
        {
           
        }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string CurrencyCode { get; set; }

        public decimal StartSaldo { get; set; }

        public decimal EndSaldo { get; set; }

        /// <summary>
        /// The constructor doesn't create this list, so it stays null until a caller assigns it.
        /// </summary>
        public List<Payment> Payments { get; set; }
    }
}
