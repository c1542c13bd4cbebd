using System;
using System.Globalization;

using ElviZa.DAL.EntityClasses;

using NVelocity;
using Utils;


namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Velocity Representation of an Order
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
	public class VelocityOrderInfo : OrderInfo, IVelocityExportRow
	{

		public VelocityOrderInfo()
		{
		}


		/// <summary>
		/// An order document's row of an export (VelocityExportOrdersContainer).
		/// </summary>
		public VelocityOrderInfo(ElviZa.DAL.EntityClasses.DocumentEntity x_Order)
		{
			Init(x_Order, null);
		}


		/// <summary>
		/// An order read through the caller's transaction manager (VelocityWrapper's order exports).
		/// </summary>
		public VelocityOrderInfo(OrderEntity x_Order, ITransactionManager x_TransactionManager)
		{
			Init(x_Order, null);
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="x_OrderInfo"></param>
		public VelocityOrderInfo(OrderInfo x_OrderInfo)
		{

		}


		/// <summary>
		/// The order a credit note was written for, 0 when there is none.
		/// </summary>
		public int OriginalInvoiceDbId => DatabaseOperationsFactory.GetOriginalInvoiceDBID(this.ID);


		#region Check
		/// <summary>
		/// Checks if there is an entry with the given key.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		private bool CheckEntry(string x_Key)
		{
			// An unknown key throws a VelocityException instead of returning null, so a typo in a
			// template stops rendering with a readable message.
			if (!(this.ContainsKey(x_Key)))
			{
				throw new NVelocity.Exception.VelocityException("Unbekannter Schluessel " + x_Key + ". Die gueltigen Schluessel koennen Sie der Export-Dokumentation entnehmen!");
			}

			return true;
		}


		/// <summary>
		/// Checks if there is an entry with the given key and if the entry is convertable to the given type.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <param name="x_Type"></param>
		/// <returns></returns>
		private bool CheckEntry(string x_Key, Type x_Type)
		{
			CheckEntry(x_Key);
			// Null passes for every type. The check is on the exact stored type, so an Int64 value
			// fails GetInt.
			if (!((this[x_Key] == null) || (this[x_Key].GetType().IsAssignableFrom(x_Type))))
			{
				throw new NVelocity.Exception.VelocityException("Falscher Typ fuer Schluessel " + x_Key + ". Erwartet wird " + x_Type + ". Die gueltigen Schluessel koennen Sie der Export-Dokumentation entnehmen!");
			}

			return true;
		}
		#endregion


		/// <summary>
		/// Gets the value of the field corresponding to the given key
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public object Get(string x_Key)
		{
			CheckEntry(x_Key);
			return this[x_Key];

		}

		public string GetXmlString(string x_Key)
		{
			CheckEntry(x_Key, typeof(String));
			return (String)this[x_Key];
		}

		public string GetSubstring(string x_Key, int x_StartIndex, int x_Length)
		{
			string s_Temp = GetString(x_Key);

			// A length of 0 means "to the end". A start index past the end still throws here.
			if (x_Length == 0)
			{
				return s_Temp.Substring(x_StartIndex);
			}

			// If start plus length passes the end, the whole string is returned.
			if (x_StartIndex >= 0 && x_Length > 0 && s_Temp.Length >= x_StartIndex + x_Length)
			{
				return s_Temp.Substring(x_StartIndex, x_Length);
			}
			else
			{ return s_Temp;}

		}

		/// <summary>
		/// Gets an integer value identified by the given key.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public int GetInt(string x_Key)
		{
			CheckEntry(x_Key, typeof(Int32));
			// Unboxing a null value throws, because the type check lets null through. Use the
			// overload with a default for nullable fields.
			return (Int32)this[x_Key];
		}



		/// <summary>
		/// Gets an integer value identified by the given key. If the key value is null the given default value will be returned.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <param name="x_Default"></param>
		/// <returns></returns>
		public int GetInt(string x_Key, int x_Default)
		{
			CheckEntry(x_Key, typeof(Int32));
			if (this[x_Key] != null)
			{
				return (Int32)this[x_Key];
			}
			return x_Default;
		}



		/// <summary>
		/// Gets an double value identified by the given key.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public double GetDouble(string x_Key)
		{
			CheckEntry(x_Key, typeof(Double));
			// Same as GetInt: a null value throws on unboxing.
			return (Double)this[x_Key];
		}



		/// <summary>
		/// Gets an double value identified by the given key. If the key value is null the given default value will be returned.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <param name="x_Default"></param>
		/// <returns></returns>
		public double GetDouble(string x_Key, double x_Default)
		{
			CheckEntry(x_Key, typeof(Double));
			if (this[x_Key] != null)
			{
				return (Double)this[x_Key];
			}
			return x_Default;
		}



		/// <summary>
		/// Gets percentage from tax classes.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public decimal GetPercent(string x_Key)
		{
			CheckEntry(x_Key, typeof(Decimal));
			return (decimal)this[x_Key];
		}



		/// <summary>
		/// Gets the string identified by the given key.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public string GetString(string x_Key)
		{
			CheckEntry(x_Key, typeof(String));
			return (String)this[x_Key];
		}

		/// <summary>
		/// Gets the string identified by the given key. All special chars are escaped to HTML special chars.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public string GetHtmlString(string x_Key)
		{
			CheckEntry(x_Key, typeof(String));
			// "&" must be replaced first, or the ampersands of the entities added after it would
			// be escaped again. Single quotes are not escaped. A null value throws.
			return ((string)this[x_Key]).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
		}

		/// <summary>
		/// Gets a CSV escaped string. Double quotes (") will be quoted with double double quotes (""). If the column value contains a comma (,) or line feed, the column value will be put in double quotes, too
		///
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public string GetCsvEscString(string x_Key)
		{
			CheckEntry(x_Key);
			return Utils.CsvTools.QuoteValue(this[x_Key]);
		}

		/// <summary>
		/// Gets a CSV escaped string. Double quotes (") will be quoted with double double quotes (""). If the column value contains a comma (,) or line feed, the column value will be put in double quotes, too
		/// The decimal separator can be overriden with x_DecimalSeparator.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public string GetCsvEscString(string x_Key, string x_DecimalSeparator)
		{
			CheckEntry(x_Key);
			return Utils.CsvTools.QuoteValue(this[x_Key], x_DecimalSeparator);
		}


		/// <summary>
		/// Gets the string identified by the given key and converts special chars into a semicolon-escaped csv string.
		/// All newlines and semicolons are replace by spaces!
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		[Obsolete("Gibt nicht immer einen CSV-Kompatiblen Wert aus, und behandelt Strings falsch. Stattdessen GetCsvEscString verwenden")]
		public string GetCsvString(string x_Key)
		{
            return null;
        }

		/// <summary>
		/// Gets the string identified by the given key and converts special chars into a semicolon-escaped csv string.
		/// - If the string length is greater than the given maximum length, the string will be truncated.
		/// - All newlines and semicolons are replace by spaces!
		/// </summary>
		/// <param name="x_Key"></param>
		/// <param name="x_MaxLength"></param>
		/// <returns></returns>
		[Obsolete("Gibt nicht immer einen CSV-Kompatiblen Wert aus, und behandelt Strings falsch. Stattdessen GetCsvEscString verwenden")]
		public string GetCsvString(string x_Key, int x_MaxLength)
		{
			string s_value = GetString(x_Key);
			if (s_value.Length > x_MaxLength)
			{
				// Truncation appends "...", so the text can be up to three characters longer than
				// x_MaxLength.
				s_value = s_value.Substring(0, x_MaxLength) + "...";
			}
            return null;
        }



		/// <summary>
		/// Gets the string identified by the given key and converts it into a currency string representation using the given culture name.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <param name="x_CultureName"></param>
		/// <returns></returns>
		public string GetCurrencyString(string x_Key, string x_CultureName)
		{
			CheckEntry(x_Key);
			CultureInfo cultureInfo = new CultureInfo(x_CultureName);
			return Convert.ToDouble(this[x_Key]).ToString("N2", cultureInfo);
		}



		/// <summary>
		/// Gets the datetime value identified by the given key.
		/// </summary>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		public DateTime GetDateTime(string x_Key)
		{
			CheckEntry(x_Key, typeof(DateTime));
			return (DateTime) this[x_Key];
		}



		public string GetStringRightPadded(string x_Key, int x_Length)
		{
			return GetStringRightPadded(x_Key, x_Length, x_Length, " ");
		}

		public string GetStringRightPadded(string x_Key, int x_MinLength, int x_MaxLength, string x_PadChar)
		{
			CheckEntry(x_Key);
			// A null value throws. As in the helper class, values shorter than x_MinLength are
			// padded on the right first.
			string value = this[x_Key].ToString().PadRight(x_MinLength, x_PadChar[0]);
			if (value.Length > x_MaxLength)
			{
				value = value.Substring(0, x_MaxLength);
			}
			return value.PadRight(x_MaxLength, x_PadChar[0]);
		}

		public string GetStringLeftPadded(string x_Key, int x_Length)
		{
			return GetStringLeftPadded(x_Key, x_Length, x_Length, " ");
		}

		public string GetStringLeftPadded(string x_Key, int x_MinLength, int x_MaxLength, string x_PadChar)
		{
			CheckEntry(x_Key);
			// The value is padded on the left up to x_MinLength, and then on the left up to
			// x_MaxLength.
			string value = this[x_Key].ToString().PadLeft(x_MinLength, x_PadChar[0]);
			if (value.Length > x_MaxLength)
			{
				value = value.Substring(0, x_MaxLength);
			}
			return value.PadLeft(x_MaxLength, x_PadChar[0]);
		}
	}
}
