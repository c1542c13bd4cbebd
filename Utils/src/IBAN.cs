/*
 * Builds and splits IBAN strings. Create cleans a country code, bank code and account number and
 * stores the check digits that CalculateChecksum derives from them. Parse cleans a full IBAN,
 * checks its country and total length against the table in GetIBANFormatInfo, and cuts it into its
 * four parts. The constructor and setters are private, so values come only from these two paths,
 * and IsValid recomputes the check digits from the stored parts.
 */
namespace Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Utils;
    using Utils.DataTypes;

    public class IBAN
    {
        // list of defined IBAN lenghts: http://www.swift.com/dsp/resources/documents/IBAN_Registry.pdf
        private class IBANFormatInfo
        {
            /// <summary>
            /// Stores the table's two numbers in order: Length uses the first as the domestic part
            /// length, and Parse uses the second as the bank code length.
            /// </summary>
            public IBANFormatInfo(int x_BankCodeLength, int x_BankAccountNrLength)
            {
                BankCodeLength = x_BankCodeLength;
                BankAccountNrLength = x_BankAccountNrLength;
            }

            public int BankCodeLength { get; set; }
            public int BankAccountNrLength { get; set; }
            public int Length
            {
                get
                {
                    // Total IBAN length is country code (2) plus check digits (2) plus the domestic
                    // part length, which the table passes as its first value. For DE this gives
                    // 2 + 2 + 18 = 22.
                    return 2 + 2 + BankCodeLength;
                }
            }
        };
        
        /// <summary>
        /// No country or length check happens here. The check digits are computed last because
        /// CalculateChecksum reads the three parts set just before.
        /// </summary>
        public static IBAN Create(string x_CountryCode, string x_BankAccountNumber, string x_BankCode)
        {
            IBAN iban = new IBAN();
            iban.CountryCode = NormalizeNumber(x_CountryCode);
            iban.BankAccountNumber = NormalizeNumber(x_BankAccountNumber);
            iban.BankCode = NormalizeNumber(x_BankCode);
            iban.CheckSum = iban.CalculateChecksum();
            return iban;
        }

        /// <summary>
        /// NormalizeIBAN throws ApplicationException for an unknown country or a wrong total
        /// length, which keeps the Substring calls below in range. For DE (22 characters, second
        /// value 8), characters 4 to 11 become the bank code and the last 10 become the account
        /// number. The parsed check digits are not verified here.
        /// </summary>
        public static IBAN Parse(string x_IBAN)
        {
            string cleanIBAN = NormalizeIBAN(x_IBAN);
            var formatInfo = GetIBANFormatInfo(cleanIBAN.Substring(0, 2));
            IBAN iban = new IBAN();
            iban.CountryCode = cleanIBAN.Substring(0, 2);
            iban.CheckSum = cleanIBAN.Substring(2, 2);
            // The table's second value is the bank code length.
            iban.BankCode = cleanIBAN.Substring(4, formatInfo.BankAccountNrLength);
            iban.BankAccountNumber = cleanIBAN.Substring(4 + formatInfo.BankAccountNrLength);
            return iban;
        }

        private IBAN()
        {
        }

        public string CountryCode { get; private set; }
        public string CheckSum { get; private set; }
        public string BankAccountNumber { get; private set; }
        public string BankCode { get; private set; }

        /// <summary>
        /// Joins the parts, optionally with single spaces, and splits the account number after its
        /// first four characters. An account number shorter than four characters makes Substring
        /// throw.
        /// </summary>
        public string ToString(bool x_Grouped)
        {
            String sFmt = "{0}{1}{2}{3}{4}";
            if (x_Grouped)
            {
                sFmt = "{0} {1} {2} {3} {4}";
            }
            return string.Format(sFmt, CountryCode, CheckSum, BankCode, BankAccountNumber.Substring(0, 4), BankAccountNumber.Substring(4));
        }

        public override string ToString()
        {
            return ToString(false);
        }

        /// <summary>
        /// Compares the recomputed two-digit string with the stored CheckSum, so a parsed IBAN
        /// passes only if its check digits match.
        /// </summary>
        public bool IsValid()
        {
            return CalculateChecksum() == CheckSum;
        }

        /// <summary>
        /// Puts "00" where the check digits go and moves the first four characters to the end. It
        /// converts each character to a number, reduces the resulting digit list modulo 97 piece by
        /// piece, and returns 98 minus the remainder, padded to two digits.
        /// </summary>
        public string CalculateChecksum()
        {
            var chArray = (CountryCode + "00" + BankCode + BankAccountNumber).Aggregate("", (current, c) => current + c).ToArray();
            var sIbanValue = string.Concat(chArray);

            sIbanValue = sIbanValue.Substring(4) + sIbanValue.Substring(0, 4);
            List<int> bArray = sIbanValue.Select(c => Convert.ToInt32(c.ToString(), 36)).ToList();

            List<int> cArray = new List<int>();
            foreach (var curByte in bArray)
            {
                // Splitting keeps every list entry a single digit, so the loop below can append
                // digits by multiplying by 10; for example, 13 becomes 1 and 3.
                if (curByte > 9)
                {
                    cArray.Add(curByte / 10);
                    cArray.Add(curByte % 10);
                }
                else
                    cArray.Add(curByte);
            }
            int nMod = 0;
            // This counts the digits that may still be appended before a reduction. A remainder of
            // at most 96 followed by seven digits stays below 970,000,000, which fits in an int.
            int nDigits = 7;
            string sCheck = "";

            for (int i = 0; i < cArray.Count; i++)
            {
                if (nDigits-- > 0)
                    nMod = nMod * 10 + cArray[i];
                else
                {
                    // Once seven digits are in, the value is reduced and i is decremented so the
                    // current digit, not yet appended, is processed again. Example: 1234567 mod 97
                    // = 48, and the next digit 8 then gives 488.
                    nMod = nMod % 97;
                    sCheck = "" + (98 - nMod).ToString("00");
                    i--;
                    nDigits = 7;
                }

            }
            // This reduces the final partial chunk; a remainder from 1 to 96 yields check digits
            // from 97 down to 02.
            if (nMod != 0)
            {
                nMod = nMod % 97;
                sCheck = "" + (98 - nMod).ToString("00");
            }
            return sCheck;
        }

        /// <summary>
        /// The string is upper-cased and cleaned before the table lookup. Input shorter than two
        /// characters after cleaning makes Substring throw first, and the length error quotes the
        /// raw input.
        /// </summary>
        private static string NormalizeIBAN(string x_IBAN)
        {
            string cleanIBAN = x_IBAN.Trim().ToUpper();
            cleanIBAN = cleanIBAN.Replace("-", "");
            cleanIBAN = cleanIBAN.Replace(" ", "");
            cleanIBAN = cleanIBAN.Replace("\0", "");
            var formatInfo = GetIBANFormatInfo(cleanIBAN.Substring(0, 2));
            if (formatInfo == null)
            {
                throw new ApplicationException(string.Format("iban country code '{0}' unknown", cleanIBAN.Substring(0, 2)));
            }
            if (cleanIBAN.Length != formatInfo.Length)
            {
                throw new ApplicationException(string.Format("iban length '{0}' invalid", x_IBAN));
            }
            return cleanIBAN;
        }

        private static string NormalizeNumber(string x_Number)
        {
            string cleanNumber = x_Number.Trim().ToUpper();
            cleanNumber = cleanNumber.Replace("-", "");
            cleanNumber = cleanNumber.Replace(" ", "");
            cleanNumber = cleanNumber.Replace("\0", "");
            return cleanNumber;
        }

        /// <summary>
        /// Matches the code case-insensitively and returns a new entry on each call, or null for
        /// any code not listed.
        /// </summary>
        private static IBANFormatInfo GetIBANFormatInfo(string x_CountryCode)
        {
            switch(x_CountryCode.ToUpper())
            {
                case "AD": return new IBANFormatInfo(14, 5); // Andorra Andorra
                case "AT": return new IBANFormatInfo(16, 5); // Austria Oesterreich
                case "BE": return new IBANFormatInfo(12, 3); // Belgium Belgie, Belgique, Belgien
                case "CH": return new IBANFormatInfo(17, 5); // Switzerland Schweiz, Suisse, Svizzera
                case "DE": return new IBANFormatInfo(18, 8); // Germany Deutschland
                case "DK": return new IBANFormatInfo(14, 4); // Denmark Danmark
                case "EE": return new IBANFormatInfo(16, 2); // Estonia Eesti
                case "ES": return new IBANFormatInfo(20, 8); // Spain Espana
                case "FI": return new IBANFormatInfo(14, 6); // Finland Suomi
                case "FR": return new IBANFormatInfo(27, 12); // France
                case "GB": return new IBANFormatInfo(18, 6); // Great Britain
                case "GR": return new IBANFormatInfo(23, 7); // Greece Ellas
                case "HR": return new IBANFormatInfo(17, 8); // Croatia Hrvatska
                case "HU": return new IBANFormatInfo(24, 8); // Hungary Hungaria Magyar
                case "IE": return new IBANFormatInfo(18, 4); // Ireland Eire
                case "IS": return new IBANFormatInfo(22, 6); // Iceland Island
                case "IT": return new IBANFormatInfo(23, 11); // Italy Italia
                case "LI": return new IBANFormatInfo(21, 5); // Liechtenstein
                case "LT": return new IBANFormatInfo(16, 5); // Lithuania Lietuva
                case "LU": return new IBANFormatInfo(14, 5); // Luxembourg Luxembourg Letzebuerg
                case "LV": return new IBANFormatInfo(17, 4); // Latvia Latvija
                case "MC": return new IBANFormatInfo(23, 5); // Monaco
                case "MT": return new IBANFormatInfo(23, 5); // Malta Malta
                case "NL": return new IBANFormatInfo(10, 4); // Netherlands Nederland
                case "NO": return new IBANFormatInfo(12, 1); // Norway Norge
                case "PL": return new IBANFormatInfo(24, 8); // Poland Polska
                case "PT": return new IBANFormatInfo(21, 4); // Portugal Portugal
                case "SE": return new IBANFormatInfo(20, 16); // Sweden Sverige
                default: return null;
            }
        }
    }
}
