/*
 * Holds one order line. The constructor copies every field of a transaction entity into a
 * hashtable keyed by field name, and the getters read that table by key, either raw or converted
 * for a target format. The string getters go through Convert.ToString or ToString, so one stored
 * value can come out as plain text, HTML-escaped, CSV-quoted or padded to a fixed width. OrderInfo
 * builds one instance for each line of an order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Config;


namespace ElviZa.Helpers.TemplateEngine
{
    /// <summary>
    /// Data for one sold item (transaction), exposed to templates and print layouts through a
    /// hashtable of values.
    /// </summary>
    public class SaleInfo : IListLabelDataProviderItem
    {
        /// <summary>
        /// Field key to value for this sale. Data exposes the same table directly, without copying
        /// it.
        /// </summary>
        private Hashtable htSale = null;
        /// <summary>
        /// -1 means no stock item is assigned. It stays -1 until one is set.
        /// </summary>
        private int _StockItemDBID = -1;
        /// <summary>
        /// -1 means no transaction ID is assigned. It stays -1 until one is set.
        /// </summary>
        private int _TransactionDBID = -1;

        /// <summary>
        /// A null transaction throws at the first Fields access. Each instance gets its own table,
        /// so lines never share values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SaleInfo(TransactionsEntity x_Sale) {
            // Every field of the sale under its name, as OrderInfo keeps the order's.
            htSale = new Hashtable();
            for (int i = 0; i < x_Sale.Fields.Count; i++)
                htSale[x_Sale.Fields[i].Name] = x_Sale.Fields[i].CurrentValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStockItemCustomProperty(string x_Group, string x_Key)
        {
            return null;
        }

        /// <summary>
        /// Custom properties of the linked stock item, used by GetStockItemCustomProperty.
        /// </summary>
        private CustomPropertyCollection _StockItemCustomProperties;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetAvailableFieldsInfo()
        {
            return null;
        }


        #region Properties

        public Hashtable Data
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return htSale; }
        }

        #endregion Properties

        #region Methods

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object Get(string x_Key)
        {
            // Returns the stored object unconverted, and null for a missing key.
            return htSale[x_Key];
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public decimal GetPercent(string x_Key)
        {
            // Unboxes the stored value directly. It throws InvalidCastException unless the value
            // is a boxed decimal, so a stored int or double fails too. A missing key throws
            // NullReferenceException.
            return (decimal)htSale[x_Key];
        }





        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<BookStockInfo> GetBookStockInfo()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<BookStockInfo> GetBookStockInfo(int x_StockItemDBID)
        {
            return null;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<VelocityStockRowInfo> GetStockItemChildsList()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VelocityStockRowInfo GetStockItem()
        {
            return null; 
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetXmlString(string x_Key)
        {
            // A plain cast: a missing key gives null, and a value that is not a string throws
            // InvalidCastException.
            return (String)htSale[x_Key];
        }


        /// <summary>
        /// Goes through GetString, so a missing key gives "". A value A &amp; "B" &lt;c&gt; becomes
        /// A &amp;amp; &amp;quot;B&amp;quot; &amp;lt;c&amp;gt;, and single quotes pass through
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetHtmlString(string x_Key)
        {
            // As VelocityOrderInfo.GetHtmlString: "&" first, so the entities added after it are not escaped again.
            return GetString(x_Key).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetString(string x_Key)
        {
            // Convert.ToString turns null into "" and formats numbers and dates with the current
            // culture.
            return Convert.ToString(htSale[x_Key]);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCsvEscString(string x_Key)
        {
            // CsvTools receives the raw object, not its string form.
            return Utils.CsvTools.QuoteValue(htSale[x_Key]);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCsvEscString(string x_Key, string x_DecimalSeparator)
        {
            return Utils.CsvTools.QuoteValue(htSale[x_Key], x_DecimalSeparator);
        }
        /// <summary>
        /// Marked obsolete because the output is not always valid CSV. New templates should use
        /// GetCsvEscString.
        /// </summary>
        [Obsolete("Gibt nicht immer einen CSV-Kompatiblen Wert aus, und behandelt Strings falsch. Stattdessen GetCsvEscString verwenden")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCsvString(string x_Key)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStringRightPadded(string x_Key, int x_Length)
        {
            // Minimum and maximum are both x_Length, so the result is exactly x_Length characters
            // long, either space-filled or cut.
            return GetStringRightPadded(x_Key, x_Length, x_Length, " ");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStringRightPadded(string x_Key, int x_MinLength, int x_MaxLength, string x_PadChar)
        {
            // Only x_PadChar[0] is used, so an empty pad string throws IndexOutOfRangeException,
            // and a missing key throws at ToString. The value is padded to x_MinLength, cut to its
            // first x_MaxLength characters if longer, then padded to x_MaxLength, so the result is
            // x_MaxLength long. "AB" with min 3, max 5 and "." becomes "AB." and then "AB...".
            // "ABCDEFG" with the same settings becomes "ABCDE".
            string value = htSale[x_Key].ToString().PadRight(x_MinLength, x_PadChar[0]);
            return (value.Length > x_MaxLength ? value.Substring(0, x_MaxLength) : value).PadRight(x_MaxLength, x_PadChar[0]);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStringLeftPadded(string x_Key, int x_Length)
        {
            return GetStringLeftPadded(x_Key, x_Length, x_Length, " ");
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetStringLeftPadded(string x_Key, int x_MinLength, int x_MaxLength, string x_PadChar)
        {
            // Mirrors the right-padded form, but the cut still keeps the leftmost x_MaxLength
            // characters, so "ABCDEFG" with max 5 gives "ABCDE". "AB" with min 3, max 5 and "0"
            // gives "0AB" and then "000AB".
            string value = htSale[x_Key].ToString().PadLeft(x_MinLength, x_PadChar[0]);
            return (value.Length > x_MaxLength ? value.Substring(0, x_MaxLength) : value).PadLeft(x_MaxLength, x_PadChar[0]);
        }




        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Hashtable GetValuesByKey()
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Hashtable GetHelpDescrByKey()
        {
            return null;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Dictionary<string, OrderInfo.FieldInfo> GetFieldInfosByKey()
        {
            return null;
        }

        #endregion Methods
    }

}
