using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ElviZa.BLL.ImportExport
{
    /// <summary>
    /// Parser to load bank account transaction
    /// kontoauszug
    /// </summary>
    public class MT940Importer
    {
        /// <summary>
        /// The decimal separator of the amounts; MT940 writes a comma, which the parameterless
        /// constructor takes.
        /// </summary>
        private string _DecimalSeparatorChar;
        /// <summary>
        /// The currency of a statement that names none in its balances.
        /// </summary>
        private string _DefaultCurrency;

        /// <summary>A field tag (":61:", ":86:", ":60F:" ...) at the start of a line.</summary>
        private static readonly Regex _FieldTag = new Regex(@"^:(\d{2}[A-Z]?):", RegexOptions.Multiline);

        public MT940Importer()
        {
           
           _DecimalSeparatorChar = ",";
        }

        public MT940Importer(string x_DecimalSeparatorChar, string x_DefaultCurrency)
        {
           
           _DecimalSeparatorChar = x_DecimalSeparatorChar;
           _DefaultCurrency = x_DefaultCurrency;
        }

        /// <summary>
        /// Parses an MT940 statement (one or more statements one after another) from the reader:
        /// the first opening balance (:60F:/:60M:) gives start date, currency and start saldo, the
        /// last closing balance (:62F:/:62M:) end date and end saldo, and each statement line
        /// (:61:) with the :86: details after it one Payment. A statement line without a
        /// credit/debit mark or amount throws a FormatException.
        /// </summary>
        public PaymentData Parse(System.IO.TextReader x_stream)
        {
            string y_Content = x_stream.ReadToEnd().Replace("\r\n", "\n");
            PaymentData y_Data = new PaymentData();
            y_Data.Payments = new List<Payment>();
            y_Data.CurrencyCode = _DefaultCurrency;
            bool y_HasStart = false;
            Payment y_Payment = null;

            MatchCollection y_Tags = _FieldTag.Matches(y_Content);
            for (int i = 0; i < y_Tags.Count; i++)
            {
                string y_Key = y_Tags[i].Groups[1].Value;
                string y_Field = GetFieldAt(y_Content, y_Tags, i);
                if (y_Key == "60F" || y_Key == "60M" || y_Key == "62F" || y_Key == "62M")
                {
                    string y_CreditDebit = null;
                    int y_Pos = FindCreditDebit(y_Field, 0, ref y_CreditDebit);
                    DateTime y_Date = ParseDate(y_Field.Substring(y_Pos, 6));
                    string y_Currency = FindNextCurrency(y_Field, y_Pos + 6, y_Field.Length);
                    decimal y_Saldo = ParseAmount(y_Field.Substring(y_Pos + 9).Split('\n')[0], y_CreditDebit);
                    if (y_Key.StartsWith("60") && !y_HasStart)
                    {
                        y_HasStart = true;
                        y_Data.StartDate = y_Date;
                        y_Data.StartSaldo = y_Saldo;
                        y_Data.CurrencyCode = y_Currency ?? _DefaultCurrency;
                    }
                    else if (y_Key.StartsWith("62"))
                    {
                        y_Data.EndDate = y_Date;
                        y_Data.EndSaldo = y_Saldo;
                    }
                }
                else if (y_Key == "61")
                {
                    y_Payment = ParseStatementLine(y_Field);
                    y_Payment.CurrencyCode = y_Data.CurrencyCode;
                    y_Data.Payments.Add(y_Payment);
                }
                else if (y_Key == "86" && y_Payment != null)
                {
                    string y_Details = y_Field.Replace("\n", "");
                    y_Payment.RawText += "\n" + y_Details;
                    if (y_Details.IndexOf('?') < 0)
                    {
                        y_Payment.Purpose = y_Details;
                    }
                    else
                    {
                        StringBuilder y_Purpose = new StringBuilder();
                        foreach (string y_Sub in new[] { "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "60", "61", "62", "63" })
                            y_Purpose.Append(GetSubField(y_Sub, y_Details));
                        y_Payment.Purpose = y_Purpose.ToString();
                        y_Payment.PostingText = GetSubField("00", y_Details);
                        y_Payment.BankCode = GetSubField("30", y_Details);
                        y_Payment.AccountNumber = GetSubField("31", y_Details);
                        y_Payment.Name = GetSubField("32", y_Details) + GetSubField("33", y_Details);
                    }
                    y_Payment = null;
                }
            }
            return y_Data;
        }

        /// <summary>
        /// :61: value date (YYMMDD), entry date (MMDD, optional), C/D/RC/RD, funds code (optional),
        /// amount, transaction type (N/F/S and three characters), reference, //bank reference.
        /// </summary>
        private Payment ParseStatementLine(string x_Field)
        {
            Payment y_Payment = new Payment();
            y_Payment.RawText = x_Field;
            y_Payment.ValueDate = ParseDate(x_Field.Substring(0, 6));
            y_Payment.EntryDate = y_Payment.ValueDate;
            int y_Pos = 6;
            if (x_Field.Length >= 10 && char.IsDigit(x_Field[6]) && char.IsDigit(x_Field[9]))
            {
                y_Payment.EntryDate = new DateTime(y_Payment.ValueDate.Year, int.Parse(x_Field.Substring(6, 2)), int.Parse(x_Field.Substring(8, 2)));
                // Booked in January for a value date in December (or the other way round).
                if ((y_Payment.EntryDate - y_Payment.ValueDate).TotalDays > 180) y_Payment.EntryDate = y_Payment.EntryDate.AddYears(-1);
                else if ((y_Payment.ValueDate - y_Payment.EntryDate).TotalDays > 180) y_Payment.EntryDate = y_Payment.EntryDate.AddYears(1);
                y_Pos = 10;
            }
            string y_CreditDebit = null;
            y_Pos = FindCreditDebit(x_Field, y_Pos, ref y_CreditDebit);
            if (y_Pos < 0)
                throw new FormatException("MT940: no credit/debit mark in statement line :61:" + x_Field);
            y_Payment.CreditDebit = y_CreditDebit;
            if (y_Pos < x_Field.Length && char.IsLetter(x_Field[y_Pos])) y_Pos++;
            int y_End = y_Pos;
            while (y_End < x_Field.Length && (char.IsDigit(x_Field[y_End]) || _DecimalSeparatorChar.IndexOf(x_Field[y_End]) >= 0)) y_End++;
            if (y_End == y_Pos)
                throw new FormatException("MT940: no amount in statement line :61:" + x_Field);
            y_Payment.Amount = ParseAmount(x_Field.Substring(y_Pos, y_End - y_Pos), y_CreditDebit);
            string y_Rest = x_Field.Substring(y_End).Split('\n')[0];
            if (y_Rest.Length >= 4)
            {
                y_Payment.TransactionType = y_Rest.Substring(0, 4);
                y_Rest = y_Rest.Substring(4);
            }
            int y_Slash = y_Rest.IndexOf("//", StringComparison.Ordinal);
            y_Payment.Reference = y_Slash < 0 ? y_Rest : y_Rest.Substring(0, y_Slash);
            if (y_Slash >= 0) y_Payment.BankReference = y_Rest.Substring(y_Slash + 2);
            return y_Payment;
        }

        /// <summary>The text of the i-th field, up to the next field tag or the end-of-statement line ("-").</summary>
        private static string GetFieldAt(string x_Content, MatchCollection x_Tags, int i)
        {
            int y_Start = x_Tags[i].Index + x_Tags[i].Length;
            int y_End = i + 1 < x_Tags.Count ? x_Tags[i + 1].Index : x_Content.Length;
            string y_Field = x_Content.Substring(y_Start, y_End - y_Start).TrimEnd('\n', ' ');
            if (y_Field.EndsWith("\n-")) y_Field = y_Field.Substring(0, y_Field.Length - 2).TrimEnd('\n', ' ');
            return y_Field;
        }

        private static DateTime ParseDate(string x_YYMMDD)
        {
            return DateTime.ParseExact(x_YYMMDD, "yyMMdd", CultureInfo.InvariantCulture);
        }

        private decimal ParseAmount(string x_Amount, string x_CreditDebit)
        {
            decimal y_Amount = decimal.Parse(x_Amount.Trim().Replace(_DecimalSeparatorChar, "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            return x_CreditDebit == "D" || x_CreditDebit == "RC" ? -y_Amount : y_Amount;
        }

        /// <summary>
        /// The first three letters in a row between x_Start and x_End (a balance's currency), or
        /// null when there are none.
        /// </summary>
        private string FindNextCurrency(string x_Content, int x_Start, int x_End)
        {
            for (int i = x_Start; i + 3 <= x_End && i + 3 <= x_Content.Length; i++)
            {
                if (char.IsLetter(x_Content[i]) && char.IsLetter(x_Content[i + 1]) && char.IsLetter(x_Content[i + 2]))
                    return x_Content.Substring(i, 3);
            }
            return null;
        }

        /// <summary>
        /// Reads the mark at x_Start (RC, RD, C or D) into x_CreditDebit and returns the position
        /// after it; -1, with x_CreditDebit unchanged, when there is none.
        /// </summary>
        private int FindCreditDebit(string x_Content, int x_Start, ref string x_CreditDebit)
        {
            foreach (string y_Mark in new[] { "RC", "RD", "C", "D" })
            {
                if (string.CompareOrdinal(x_Content, x_Start, y_Mark, 0, y_Mark.Length) == 0)
                {
                    x_CreditDebit = y_Mark;
                    return x_Start + y_Mark.Length;
                }
            }
            return -1;
        }

        /// <summary>
        /// The text of the first field with the tag x_Key (":86:" is "86") in the content, lines
        /// joined by "\n"; null when the key does not occur.
        /// </summary>
        public string GetField(string x_Key, string x_Content)
        {
            string y_Content = x_Content.Replace("\r\n", "\n");
            MatchCollection y_Tags = _FieldTag.Matches(y_Content);
            for (int i = 0; i < y_Tags.Count; i++)
            {
                if (y_Tags[i].Groups[1].Value == x_Key)
                    return GetFieldAt(y_Content, y_Tags, i);
            }
            return null;
        }

        /// <summary>
        /// The text of the subfield ?x_Key ("?20" is "20") of a structured :86: field, up to the
        /// next '?'; null when the key does not occur.
        /// </summary>
        public string GetSubField(string x_Key, string x_Content)
        {
            int y_Start = x_Content.IndexOf("?" + x_Key, StringComparison.Ordinal);
            if (y_Start < 0) return null;
            y_Start += 1 + x_Key.Length;
            int y_End = x_Content.IndexOf('?', y_Start);
            return y_End < 0 ? x_Content.Substring(y_Start) : x_Content.Substring(y_Start, y_End - y_Start);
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
