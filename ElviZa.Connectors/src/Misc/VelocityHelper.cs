/*
 * Supplies the object VelocityConverter exposes to templates as $helper. It provides string,
 * number and date conversions that accept any object and turn null or unparseable input into an
 * empty or default result instead of throwing. Templates can also create a small hashtable wrapper
 * through CreateHt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ElviZa.Connectors.Misc
{
	public class VelocityHelper
	{
		public class VelocityHashtable
		{
			private Hashtable _Ht = null;

			public VelocityHashtable()
			{
				_Ht = new Hashtable();
			}

			public VelocityHashtable(IDictionary x_Dict)
			{
				// Copies the entries, so later changes to x_Dict don't show here; a null
				// dictionary makes the Hashtable constructor throw ArgumentNullException.
				_Ht = new Hashtable(x_Dict);
			}

			public int Count
			{
				get { return _Ht?.Count ?? 0; }
			}

			public void Set(object x_Key, object x_Value)
			{
				if (_Ht == null)
					return;

				_Ht[x_Key] = x_Value;
			}

			public object Get(object x_Key)
			{
				if (_Ht == null)
					return null;

				return _Ht.ContainsKey(x_Key) ? _Ht[x_Key] : null;
			}

			public object Get(object x_Key, object x_Default)
			{
				if (_Ht == null)
					return null;

				// x_Default is returned only when the key is absent, so a key stored with a null
				// value yields null, not the default.
				return _Ht.ContainsKey(x_Key) ? _Ht[x_Key] : x_Default;
			}
		}

		/// <summary>
		/// Extracts the street name from string in form 'East str. 445'
		/// </summary>
		public string ExtractStreetName(object x_StreetNameWithNr)
		{
			var s = x_StreetNameWithNr == null ? string.Empty : x_StreetNameWithNr.ToString();
			// Takes the leading run of non-digits, so "East str. 445" gives "East str. " with its
			// trailing space. The pattern can match empty, so it always succeeds, and "445 East"
			// gives an empty string.
			var regEx = new Regex(@"^([^\d]*)");
			var m = regEx.Match(s);

			return m.Success ? m.Value : s;
		}

		/// <summary>
		/// Extracts the street number from string in form 'East str. 445'
		/// </summary>
		public string ExtractStreetNumber(object x_StreetNameWithNr)
		{
			var s = x_StreetNameWithNr == null ? string.Empty : x_StreetNameWithNr.ToString();
			// Matches the last non-space, non-digit character and the number after it, so
			// "East str. 445" yields "445"; with no digits the number is empty.
			var regEx = new Regex(@"[^\d\s](\s*[\d]+.*)?$");
			var m = regEx.Match(s);

			return m.Success ? m.Groups[1].Value.Trim() : string.Empty;
		}

		public string StringJoin(string x_Separator, IEnumerable x_Strings)
		{
			if (x_Strings == null)
				return string.Empty;

			var res = new StringBuilder();
			var first = true;

			// Null items still get a separator, so joining ["a", null, "b"] with "," gives "a,,b".
			foreach (var str in x_Strings)
			{
				if (first == false)
					res.Append($@"{x_Separator}");

				if (str != null)
					res.Append($@"{str}");

				first = false;
			}

			return res.ToString();
		}

		public List<string> StringSplit(object x_Value, string x_SplitChar)
		{
			if (x_Value == null)
				return new List<string>();

			// Only a one-character separator is accepted; any other length yields an empty list
			// rather than a split on the first character.
			if (x_SplitChar == null || x_SplitChar.Length != 1)
				return new List<string>();

			return x_Value.ToString().Split(x_SplitChar[0]).ToList();
		}

		public string Trim(object x_Value, string x_TrimChars)
		{
			if (x_Value == null)
				return null;

			// An empty or null x_TrimChars makes string.Trim strip white space, which is what the
			// preprocessor's generated $helper.Trim($x, "") relies on.
			var chars = x_TrimChars?.ToCharArray();
			return x_Value.ToString().Trim(chars);
		}

		public decimal ToDecimal(object x_Value)
		{
			if (x_Value == null)
				return 0;

			// Commas become dots before parsing with the invariant culture, so "12.50" and "12,50"
			// both parse as 12.5; unparseable input gives 0.
			var res = decimal.TryParse($"{x_Value}".Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var tmp);

			return res ? tmp : 0;
		}

		public DateTime ToDateTime(object x_Value)
		{
			if (x_Value == null)
				return DateTime.MinValue;

			var s = $"{x_Value}";
			// The exact format is tried first with the current culture. It falls back to the
			// culture-dependent general parse, and the result carries an unspecified Kind.
			var res = DateTime.TryParseExact(s, "yyyyMMddTHH:mm:ss.fffffZ", null, System.Globalization.DateTimeStyles.None, out var tmp)
				|| DateTime.TryParse(s, out tmp);

			return res ? tmp : DateTime.MinValue;
		}

		public DateTime ToLocalDateTime(object x_Value)
		{
			// ToLocalTime treats an unspecified Kind as UTC, so a parsed time without an offset is
			// shifted by the local offset.
			return ToDateTime(x_Value).ToLocalTime();
		}

		public DateTime Now => DateTime.Now;

		public static VelocityHashtable CreateHt()
		{
			return new VelocityHashtable();
		}
	}
}
