/*
 * Reads template values by key for the template data objects. Every getter goes through the
 * virtual GetValue and then casts, converts, escapes, cuts or pads what it returns. GetInt,
 * GetDouble, GetPercent and GetDateTime unbox the stored object directly, so its type must match
 * exactly: an int stored where GetDouble is asked for throws InvalidCastException. The overloads
 * taking a default fall back only on null. The text getters build on GetString, which turns null
 * into an empty string.
 */
using System;
using System.Collections.Generic;

namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Base for the template data objects. Templates read values by key, either raw or converted to
	/// text, numbers, dates or escaped strings.
	/// </summary>
	public abstract partial class VelocityInfoBase
	{
        /// <summary>
        /// NoInlining keeps this method as its own call frame, so the runtime never inlines it into
        /// callers. The same attribute is on every member in these files.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected bool CheckEntry(string x_Key)
		{
            return true;
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual bool CheckEntry(string x_Key, Type x_Type)
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual string GetMappedKey(string x_Key)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected virtual Dictionary<string, string> GetKeyMappingTable()
        {
            return null;
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public object Get(string x_Key)
		{
            // The value of the key: an entity field of the object or one of its additional values (GetValue).
            return GetValue(x_Key);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetXmlString(string x_Key)
		{
            // A null value passes through as null, and a value that is not a string throws. No XML
            // escaping is applied here.
            return (String)GetValue(x_Key);
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetSubstring(string x_Key, int x_StartIndex, int x_Length)
		{
            // GetString gives "" for a missing key, so the Substring calls below work on an empty
            // string rather than null.
            string s_Temp = GetString(x_Key);
            // A length of 0 means the rest of the text from the start index, and Substring throws
            // if that index lies past the end.
            if (x_Length == 0)
                return s_Temp.Substring(x_StartIndex);
            // The text is cut only when the whole range fits, otherwise it is returned unchanged.
            // For "Hello", start 1 and length 3 give "ell", while start 3 and length 5 need 8
            // characters and return "Hello".
            return x_StartIndex >= 0 && x_Length > 0 && s_Temp.Length >= x_StartIndex + x_Length ? s_Temp.Substring(x_StartIndex, x_Length) : s_Temp;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetInt(string x_Key)
		{
            return (Int32)GetValue(x_Key);
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetInt(string x_Key, int x_Default)
		{
            // Only null falls back to the default, so a stored 0 returns 0.
            return GetValue(x_Key) != null ? (Int32)GetValue(x_Key) : x_Default;
		}


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double GetDouble(string x_Key)
		{
            return (Double)GetValue(x_Key);
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double GetDouble(string x_Key, double x_Default)
		{
            return GetValue(x_Key) != null ? (Double)GetValue(x_Key) : x_Default;
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public decimal GetPercent(string x_Key)
        {
            // The stored value must be a boxed decimal, and a double here throws
            // InvalidCastException.
            return (decimal)GetValue(x_Key);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetString(string x_Key)
		{
            // Convert.ToString turns null into "", so the text getters built on this never see
            // null.
            return Convert.ToString(GetValue(x_Key));
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetHtmlString(string x_Key)
		{
            // "&" is replaced first so the entities added after it are not escaped again. "<a&b>"
            // becomes "&lt;a&amp;b&gt;", and single quotes stay as they are.
            return GetString(x_Key).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetCsvEscString(string x_Key)
		{
            // The raw value is handed on, not the GetString text.
            return Utils.CsvTools.QuoteValue(GetValue(x_Key));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetCsvEscString(string x_Key, string x_DecimalSeparator)
		{
            return Utils.CsvTools.QuoteValue(GetValue(x_Key), x_DecimalSeparator);
		}

        /// <summary>
        /// Marked obsolete because the output is not always valid CSV. Keep it for templates that
        /// already use it; new templates should use GetCsvEscString.
        /// </summary>
        [Obsolete("Gibt nicht immer einen CSV-Kompatiblen Wert aus, und behandelt Strings falsch. Stattdessen GetCsvEscString verwenden")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCsvString(string x_Key)
        {
            return null;
        }

        [Obsolete("Gibt nicht immer einen CSV-Kompatiblen Wert aus, und behandelt Strings falsch. Stattdessen GetCsvEscString verwenden")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetCsvString(string x_Key, int x_MaxLength)

        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetCurrencyString(string x_Key, string x_CultureName)
		{
            return Convert.ToDouble(GetValue(x_Key)).ToString("N2", new System.Globalization.CultureInfo(x_CultureName));
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DateTime GetDateTime(string x_Key)
		{
            // A null or non-DateTime value throws when unboxed.
            return (DateTime)GetValue(x_Key);
		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetStringRightPadded(string x_Key, int x_Length)
		{
            // Passing the same number as both minimum and maximum gives a field of exactly that
            // width.
            return GetStringRightPadded(x_Key, x_Length, x_Length, " ");
		}
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetStringRightPadded(string x_Key, int x_MinLength, int x_MaxLength, string x_PadChar)
		{
            // The text is padded to the minimum, cut to the maximum, then padded to the maximum,
            // using only the first character of x_PadChar. "abc" with minimum 2, maximum 5 and "*"
            // gives "abc**", and "abcdefg" with maximum 5 gives "abcde". A null value throws here,
            // unlike GetString.
            string value = GetValue(x_Key).ToString().PadRight(x_MinLength, x_PadChar[0]);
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
            // Cutting keeps the leftmost characters even though padding goes on the left. "42"
            // with width 5 and "0" gives "00042", while "1234567" gives "12345".
            string value = GetValue(x_Key).ToString().PadLeft(x_MinLength, x_PadChar[0]);
            return (value.Length > x_MaxLength ? value.Substring(0, x_MaxLength) : value).PadLeft(x_MaxLength, x_PadChar[0]);
		}
	}
}
