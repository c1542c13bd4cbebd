using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Linq;

using Utils;
using ElviZa.Config;
using ElviZa.BLL;
using ElviZa.DAL;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Convert = System.Convert;

namespace ElviZa.Helpers.TemplateEngine
{
	/// <summary>
	/// Summary description for TemplateEngineHelpers.
	/// </summary>
	[System.Reflection.Obfuscation(Feature="renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
	[Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
	public class TemplateEngineHelpers
	{
		//Wird in den Debug-Einstellungen auf Verbose hochgedreht, wenn Velocity-Verbose-Meldungen ausgegeben werden sollen
		private System.Diagnostics.TraceSwitch _TraceVelocity = new System.Diagnostics.TraceSwitch("Velocity","Level for Velocity tracing");

		/// <summary>
		/// CountryCodeHelper
		/// </summary>
		private static CountryCodeHelper _CountryCodeHelper = new CountryCodeHelper();
        
		/// <summary>
		/// ManufacturersCache
		/// </summary>
		private ManufacturersCache _ManufacturerCache = new ManufacturersCache();

        /// <summary>
        /// Replaces the string
        /// </summary>
        /// <param name="x_Value"></param>
        /// <param name="x_Pattern"></param>
        /// <param name="x_ReplaceWith"></param>
        /// <returns></returns>
        public string ReplaceRegex(string x_Value, string x_Pattern, string x_ReplaceWith)
		{
            // The pattern is a .NET regular expression, not a literal, so template authors must
            // escape metacharacters such as "." or "(" to match them literally. A malformed
            // pattern throws ArgumentException.
            return Regex.Replace(x_Value, x_Pattern, x_ReplaceWith);
		}

		/// <summary>
		/// Returns the amount without tax.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_TaxPercent"></param>
		/// <returns></returns>
		public double GetNetto(object x_Amount, object x_TaxPercent) {
			// The tax rate is converted to an integer first, so a fractional rate is rounded by
			// Convert.ToInt32 (banker's rounding: 7.5 becomes 8, 6.5 becomes 6). Every overload
			// below also takes whole percents only.
			int iTaxPercent = Convert.ToInt32(x_TaxPercent, ElviZa.Config.AppHelper.CurrentCulture);
			// Dispatch on the runtime type so a string goes through currency parsing and a decimal
			// keeps its own overload. Anything else, including a boxed int, is converted to double
			// with the backend culture.
			if(x_Amount is string) {
				return GetNetto((string) x_Amount, iTaxPercent);
			} else if(x_Amount is decimal) {
				return GetNetto((decimal) x_Amount, iTaxPercent);
			} else {
				return GetNetto(Convert.ToDouble(x_Amount, ElviZa.Config.AppHelper.CurrentCulture), iTaxPercent);
			}
		}

		/// <summary>
		/// Returns the amount without tax.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_TaxPercent"></param>
		/// <returns></returns>
		public double GetNetto(double x_Amount, int x_TaxPercent) {
			return Utils.Conversion.GetNettoValue(x_Amount, x_TaxPercent);
		}

		/// <summary>
		/// Returns the amount without tax.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_TaxPercent"></param>
		/// <returns></returns>
		public double GetNetto(object x_Amount, int x_TaxPercent) {
			return Utils.Conversion.GetNettoValue(Convert.ToDouble(x_Amount, ElviZa.Config.AppHelper.CurrentCulture), x_TaxPercent);
		}

		/// <summary>
		/// Returns the amount without tax.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_TaxPercent"></param>
		/// <returns></returns>
		public double GetNetto(decimal x_Amount, int x_TaxPercent) {
			return Utils.Conversion.GetNettoValue(x_Amount, x_TaxPercent);
		}

		/// <summary>
		/// Returns the amount without tax.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_TaxPercent"></param>
		/// <returns></returns>
		public double GetNetto(string x_Amount, int x_TaxPercent) {
			// NumberStyles.Currency accepts the backend culture's currency symbol, group
			// separators and parentheses for negatives. A string formatted in another culture can
			// parse to a wrong magnitude or throw FormatException.
			double amount = double.Parse(x_Amount, NumberStyles.Currency, ElviZa.Config.AppHelper.CurrentCulture);
			return Utils.Conversion.GetNettoValue(amount, x_TaxPercent);
		}

		[System.Obsolete("Gibt nicht immer einen CSV-Kompatiblen Wert aus, und behandelt Strings falsch. Stattdessen EscapeCsvString verwenden")]
		public string GetCsvString(object x_Value) {
			return Utils.Conversion.StringToCSV(x_Value);
		}


		/// <summary>
		/// Extracts the street number of the StreetNameAndNumber.
		/// </summary>
		/// <param name="x_StreetNameAndNumber"></param>
		/// <returns></returns>
		public string ExtractStreetNumber(string x_StreetNameAndNumber)
		{
			// Null and empty input both give an empty number, so templates can call this on
			// optional address fields.
			if(x_StreetNameAndNumber == null || x_StreetNameAndNumber.Length == 0) {
				return "";
			}
			// The number is taken to start at the first digit anywhere in the text. For "Hauptstr.
			// 12a" that is index 11, giving "12a".
			int streetNumberPos = GetStreetNumberPos(x_StreetNameAndNumber);
		
			// With no digit, the whole text is treated as the street name and the number is empty.
			if(streetNumberPos == -1)
			{
				return "";
			}
			else
			{
				// Everything from the first digit on is returned, including suffixes and any later
				// text such as "12 / 3".
				return x_StreetNameAndNumber.Substring(streetNumberPos).Trim();
			}
		}


		/// <summary>
		/// Extracts the street name of the StreetNameAndNumber.
		/// </summary>
		/// <param name="x_StreetNameAndNumber"></param>
		/// <returns></returns>
		public string ExtractStreetName(string x_StreetNameAndNumber)
		{
			if(x_StreetNameAndNumber == null || x_StreetNameAndNumber.Length == 0)
			{
				return "";
			}

			int streetNumberPos = GetStreetNumberPos(x_StreetNameAndNumber);
		
			if(streetNumberPos == -1)
			{
				// No digit found: the whole input is returned untrimmed, unlike the split case
				// below.
				return x_StreetNameAndNumber;
			}
			else
			{
				// With "Hauptstr. 12a" the name is "Hauptstr." after trimming. If the text starts
				// with a digit, the name is empty.
				return x_StreetNameAndNumber.Substring(0, streetNumberPos).Trim();
			}
		}

		/// <summary>
		/// If x_Value has fewer than x_MinLength chars, it will be padded with x_PadChar up to x_MinLength
		/// If x_Value has more than x_MaxLength chars, it will be truncated.
		/// Otherwise, it just donig the right padding once to add chars up to x_MaxLength.
		/// </summary>
		/// <param name="x_Value"></param>
		/// <param name="x_MinLength"></param>
		/// <param name="x_MaxLength"></param>
		/// <param name="x_PadChar"></param>
		/// <returns></returns>
		public string GetStringRightPadded(string x_Value, int x_MinLength, int x_MaxLength, string x_PadChar)
		{
			// Only the first character of x_PadChar is used; char.Parse throws unless it is
			// exactly one character. Null x_Value throws.
			string strValue = x_Value.PadRight(x_MinLength, char.Parse(x_PadChar));
			// Truncation wins over minimum length: with min 10 and max 5, "abc" is padded to 10
			// and then cut to 5.
			if(strValue.Length > x_MaxLength)
			{
				return strValue.Substring(0, x_MaxLength);
			}
			// The result always has exactly x_MaxLength characters.
			return strValue.PadRight(x_MaxLength, char.Parse(x_PadChar));
		}

		/// <summary>
		/// If x_Value has less than x_MinLength chars, it will be padded with x_PadChar up to x_MinLength
		/// If x_Value has more than x_MaxLength, it will be truncated.
		/// Otherwise, it just do a left padding to add chars up to x_MaxLength
		/// </summary>
		/// <param name="x_Value"></param>
		/// <param name="x_MinLength"></param>
		/// <param name="x_MaxLength"></param>
		/// <param name="x_PadChar"></param>
		/// <returns></returns>
		public string GetStringLeftPadded(string x_Value, int x_MinLength, int x_MaxLength, string x_PadChar)
		{
			// The value is padded on the left up to x_MinLength, and then on the left up to
			// x_MaxLength. Example: "7", min 3, max 5, pad "0" gives "jallaTia.Security" and then "00007".
			string strValue = x_Value.PadLeft(x_MinLength, char.Parse(x_PadChar));
			if(strValue.Length > x_MaxLength)
			{
				return strValue.Substring(0, x_MaxLength);
			}
			// Only reached when the value fits. The result always has exactly x_MaxLength
			// characters.
			return strValue.PadLeft(x_MaxLength, char.Parse(x_PadChar));
		}

		/// <summary>
		/// Gets the position of the first digit in street name. If no digit was found, -1 is returned.
		/// </summary>
		/// <param name="x_StreetNameAndNumber"></param>
		/// <returns></returns>
		private int GetStreetNumberPos(string x_StreetNameAndNumber)
		{
			for(int i = 0; i < x_StreetNameAndNumber.Length; i++)
			{
				// Char.IsDigit also accepts non-ASCII Unicode decimal digits.
				if(Char.IsDigit(x_StreetNameAndNumber[i]))
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Checks if the object is null, empty or a non-initialized object (like a decimal with value 0).
		/// </summary>
		/// <param name="x_Object"></param>
		/// <returns></returns>
		public bool IsEmpty(object x_Object)
		{
			if(x_Object == null) return true;

			// A string that consists only of whitespace is not counted as empty.
			if((x_Object is string || x_Object is String) && 
				((String)x_Object == null || ((String)x_Object).Length == 0 ))
			{
				return true;
			}

			// Only these numeric types count zero as empty. Other types, such as byte, float or
			// DateTime, are never empty once non-null.
			if(x_Object is Int64 && (((Int64)x_Object) == 0)) return true;
			if(x_Object is Int32 && (((Int32)x_Object) == 0)) return true;
			if(x_Object is Int16 && (((Int16)x_Object) == 0)) return true;
			if(x_Object is Decimal && (((Decimal)x_Object) == 0)) return true;
			if(x_Object is Double && (((Double)x_Object) == 0)) return true;

			return false;
		}

		/// <summary>
		/// Removes text from the beginning of a string.
		/// </summary>
		/// <param name="x_Text"></param>
		/// <param name="x_RemovingLeadingText"></param>
		/// <param name="x_IgnoreCase"></param>
		/// <returns></returns>
		public string RemoveLeadingText(string x_Text, string x_RemovingLeadingText, bool x_IgnoreCase)
		{

			// Null text passes through as null. Null x_RemovingLeadingText throws.
			if (x_Text == null ) return null;

			if(x_IgnoreCase)
			{
				// ToLower uses the current culture, so case-insensitive matching can differ
				// between locales.
				if(x_Text.ToLower().StartsWith(x_RemovingLeadingText.ToLower()))
				{
					// Only one occurrence of the prefix is removed, not repeated ones.
					return x_Text.Substring(x_RemovingLeadingText.Length);
				}
			}
			else
			{
				if(x_Text.StartsWith(x_RemovingLeadingText))
				{
					return x_Text.Substring(x_RemovingLeadingText.Length);
				}
			}
			return x_Text;
		}


		#region Properties
		/// <summary>
		/// Returns the localized current date.
		/// </summary>
		public DateTime GetDate()
		{
			return LocalizationHelper.GetLocalizedDateTime(DateTime.Now);
		}
		/// <summary>
		/// Each read returns a fresh time, so two reads in one template can differ.
		/// </summary>
		public DateTime Now { get { return LocalizationHelper.GetLocalizedDateTime(DateTime.Now); } }
		/// <summary>
		/// Fixed sentinel date for "no date" in templates, not a value read from data.
		/// </summary>
		public DateTime NullDate { get { return new DateTime(1980, 1, 1); } }
		public string FtpUrlToDirectory { get { return Utils.FTP.ConvertFtpUrlToDirectory(VelocityTemplateManager.GetInstance().DataFolder); } }
		public string ResourcesWebPath { get { return WinAppSettings.Get(WinApp.ResourcesWebPath); } }
		#endregion

		/// <summary>
		/// Returns the amount with tax.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_TaxPercent"></param>
		/// <returns></returns>
		public double GetBrutto(double x_Amount, int x_TaxPercent) {
			return Utils.Conversion.GetBruttoValue(x_Amount, x_TaxPercent);
		}

		/// <summary>
		/// Returns the given amount formatted as currency number string for the given culture.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_CultureName"></param>
		/// <returns></returns>
		public string ConvertToCurrencyString(double x_Amount, string x_CultureName) {
			// Throws CultureNotFoundException for an unknown culture name. "N2" gives group
			// separators and two decimals but no currency symbol: 1234.5 with "de-DE" gives
			// "1.234,50".
			CultureInfo ci = new CultureInfo(x_CultureName);
			return x_Amount.ToString("N2", ci);
		}


		/// <summary>
		/// Returns the given amount formatted as currency number string for the given culture.
		/// </summary>
		/// <param name="x_Amount"></param>
		/// <param name="x_CultureName"></param>
		/// <returns></returns>
		public string ConvertToCurrencyString(decimal x_Amount, string x_CultureName) {
			CultureInfo ci = new CultureInfo(x_CultureName);
			return x_Amount.ToString("N2", ci);
		}


		/// <summary>
		/// Returns the 3 Letter Iso Country code for the given 2 Letter Iso Country code.
		/// </summary>
		/// <param name="x_2LetterCode"></param>
		/// <returns></returns>
		public string Convert2LetterIsoCountryCodeTo3LetterCode(string x_2LetterCode) {
			return _CountryCodeHelper.Convert2LetterCodeTo3LetterCode(x_2LetterCode);
		}

		/// <summary>
		/// Returns the Numeric Iso Country code for the given 2 Letter Iso Country code.
		/// </summary>
		/// <param name="x_2LetterCode"></param>
		/// <returns></returns>
		public string Convert2LetterIsoCountryCodeToNumericCode(string x_2LetterCode) {
			return _CountryCodeHelper.Convert2LetterCodeToNumericCode(x_2LetterCode);
		}


		/// <summary>
		/// Escape correct line breaks in string, because a embedded line break is not saved in XML
		/// </summary>
		/// <param name="x_Text"></param>
		/// <returns></returns>
		public string XmlEscape(string x_Text) {
			// CR and LF become literal text "#13;" and "#10;". There is no leading "&", so these
			// are plain text rather than XML character references. Null input throws.
			return x_Text.Replace("\r", "#13;").Replace("\n", "#10;");
		}


		/// <summary>
		/// Escapes a t string for usage in a HTML file. The function replaces all "€" to "&amp;#8364;" to show a € char in the browser. This hack is needed because the creation of a File with the "€" char would have the wrong encoding.
		/// </summary>
		/// <param name="x_Html"></param>
		/// <returns></returns>
		public string EncodeHtmlEntities(string x_Html) {
			// Only currency symbols are replaced. Markup characters such as "<" and "&" are left
			// unescaped.
			return x_Html.Replace("€", "&#8364;").Replace("$", "&#36;").Replace("¢", "&#162;").Replace("£", "&#163;").Replace("¤", "&#164;").Replace("¥", "&#165;");
		}

		/// <summary>
		/// Divides op1 by op2.
		/// </summary>
		/// <param name="op1"></param>
		/// <param name="op2"></param>
		/// <returns></returns>
		public double Divide(object op1, object op2) {
			// Double division: a zero divisor gives Infinity or NaN rather than an exception.
			return Convert.ToDouble(op1, ElviZa.Config.AppHelper.CurrentCulture) / Convert.ToDouble(op2, ElviZa.Config.AppHelper.CurrentCulture);
		}

		/// <summary>
		/// Multiplies op1 with op2.
		/// </summary>
		/// <param name="op1"></param>
		/// <param name="op2"></param>
		/// <returns></returns>
		public double Multp(object op1, object op2) {
			return Convert.ToDouble(op1, ElviZa.Config.AppHelper.CurrentCulture) * Convert.ToDouble(op2, ElviZa.Config.AppHelper.CurrentCulture);
		}

		/// <summary>
		/// Multiplies op1 with op2.
		/// </summary>
		/// <param name="op1"></param>
		/// <param name="op2"></param>
		/// <returns></returns>
		public decimal Multp(decimal op1, decimal op2) {
			return op1 * op2;
		}

		/// <summary>
		/// Split a string into an array list using a simple separator char / string.
		/// </summary>
		/// <param name="x_Text"></param>
		/// <param name="x_Separator"></param>
		/// <returns></returns>
		public ArrayList SplitString(string x_Text, string x_Separator) {
			ArrayList separators = new ArrayList();
			separators.Add(x_Separator);
			return SplitString(x_Text, separators);
		}

		/// <summary>
		/// Split a string into an array list using several array separators. The array list x_Separators must contain strings or chars.
		/// </summary>
		/// <param name="x_Text"></param>
		/// <param name="x_Separators"></param>
		/// <returns></returns>
		public ArrayList SplitString(string x_Text, ArrayList x_Separators) {
			// Each separator counts only by its first character: "; " splits on ";" only. An
			// empty-string separator throws, and any element that is not a string or char throws
			// InvalidCastException.
			char[] separators = new char[x_Separators.Count];
			int idx = 0;
			foreach(object separator in x_Separators) {
				if(separator.GetType() == typeof(string)) {
					separators.SetValue(((string) separator).ToCharArray(0,1)[0], idx);
				} else {
					separators.SetValue((char) separator, idx);
				}
				idx++;
			}

			// Adjacent separators produce empty entries, since String.Split keeps them.
			return new ArrayList(x_Text.Split(separators));
		}

		/// <summary>
		/// Splits the string at the specified separator
		/// </summary>
		/// <param name="x_Text"></param>
		/// <param name="x_Separator"></param>
		/// <param name="x_PartIndexToRetrieve"></param>
		/// <param name="x_DefaultValue"></param>
		/// <returns></returns>
		public string GetPart(string x_Text, string x_Separator, int x_PartIndexToRetrieve, string x_DefaultValue) {
			ArrayList splitString = SplitString(x_Text, x_Separator);
			// The index is not checked for being negative, and Split never yields null entries. An
			// empty part is returned as "", not as the default.
			if(splitString.Count > x_PartIndexToRetrieve && splitString[x_PartIndexToRetrieve] != null) {
				return (string) splitString[x_PartIndexToRetrieve];
			} else {
				return x_DefaultValue;
			}
		}

		/// <summary>
		/// Modify string to casing - first letter of string and of every word upper case, the rest lower case.
		/// </summary>
		/// <param name="x_Text"></param>
		/// <returns></returns>
		public string CorrectCasing(string x_Text) {
			System.Globalization.TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;
			// Lowercasing first lets ToTitleCase fix all-caps words, which it would otherwise
			// leave unchanged. Both steps follow the thread culture.
			return textInfo.ToTitleCase(x_Text.ToLower());
		}

        /// <summary>
        /// Gets the Url path to a rounded corner bitmap for a given configuration.
        /// </summary>
        /// <param name="x_CornerPosition"></param>
        /// <param name="x_Radius"></param>
        /// <param name="x_Color"></param>
        /// <param name="x_Backcolor"></param>
        /// <param name="x_BorderColor"></param>
        /// <returns></returns>
        public string GetRoundCornerBitmapUrl(object x_CornerPosition, int x_Radius, string x_Color, string x_Backcolor, string x_BorderColor)
        {
            return null;
        }

        /// <summary>
        /// Converts the given html color - e.g. #EF34A9 - into Color type.
        /// </summary>
        /// <param name="x_HtmlColor"></param>
        /// <returns></returns>
        private System.Drawing.Color ConvertToColor(string x_HtmlColor)
        {
            return System.Drawing.Color.Black;
        }

		/// <summary>
		/// Returns the char from the ascii code.
		/// </summary>
		/// <param name="x_Ascii"></param>
		/// <returns></returns>
		public string GetCharFromAscii(int x_Ascii)
		{
			// Values outside 0 to 65535 throw OverflowException. The value is a UTF-16 code unit,
			// not strictly ASCII.
			return Convert.ToChar(x_Ascii).ToString();
		}

		/// <summary>
		/// Sorts the given collection by the given key.
		/// </summary>
		/// <param name="x_ExportList"></param>
		/// <param name="x_KeyToOrderBy"></param>
		public void SortExportObjectList(ArrayList x_ExportList, string x_KeyToOrderBy) {
			SortExportObjectList(x_ExportList, x_KeyToOrderBy, "ASC");
		}

		/// <summary>
		/// Sorts the given collection by the given key.
		/// </summary>
		/// <param name="x_ExportList"></param>
		/// <param name="x_KeyToOrderBy"></param>
		/// <param name="x_SortOrder"></param>
		public void SortExportObjectList(ArrayList x_ExportList, string x_KeyToOrderBy, string x_SortOrder) {
			// Sorts the list in place with ArrayList.Sort, which is not stable, so rows with equal
			// keys can change order.
			x_ExportList.Sort(new ExportInfoComparer(x_KeyToOrderBy, x_SortOrder));
		}

		/// <summary>
		/// Sorts the given collection by the given key.
		/// </summary>
		/// <param name="x_ExportOrdersContainer"></param>
		/// <param name="x_KeyToOrderBy"></param>
		public void SortExportObjectList(VelocityExportOrdersContainer x_ExportOrdersContainer, string x_KeyToOrderBy) {
		}


		#region Commodity
		/// <summary>
		/// Gets an ArrayList with the CommdityGroupEntities containing the given group and all it's parents to the root group
		/// </summary>
		/// <param name="x_GroupDBID"></param>
		/// <returns></returns>
		public ArrayList GetCommdityGroupHierarchy(int x_GroupDBID) {
			// The groups come from the program's commodity group cache.
			ArrayList groups = new ArrayList();
			CommodityGroupEntity currGroup = ElviZa.BLL.Managers.Cache.GetCommodityGroup(x_GroupDBID);
			// Walk from the group up to the root. Inserting at index 0 leaves the list ordered
			// root first. An unknown id gives an empty list.
			while(currGroup != null) {
				groups.Insert(0, currGroup);
				currGroup = ElviZa.BLL.Managers.Cache.GetCommodityGroup(currGroup.ParentID);
			}

			return groups;
		}

		/// <summary>
		/// Gets the path (e.g. "Root/Parent") of the commodity group with the given DBID
		/// </summary>
		/// <param name="x_GroupDBID"></param>
		/// <returns></returns>
		public string GetCommodityGroupPath(int x_GroupDBID) {
			return GetCommodityGroupPath(x_GroupDBID, "/");
		}

		/// <summary>
		/// Gets the path (e.g. "Root/Parent") of the commodity group with the given DBID
		/// </summary>
		/// <param name="x_GroupDBID"></param>
		/// <param name="x_Seperator"></param>
		/// <returns></returns>
		public string GetCommodityGroupPath(int x_GroupDBID, string x_Seperator) {
			// The groups come from the program's commodity group cache.
			ArrayList groups = new ArrayList();
			CommodityGroupEntity currGroup = ElviZa.BLL.Managers.Cache.GetCommodityGroup(x_GroupDBID);
			while(currGroup != null) {
				groups.Insert(0, currGroup.Groupname);
				currGroup = ElviZa.BLL.Managers.Cache.GetCommodityGroup(currGroup.ParentID);
			}

			// With groups Root > Parent > Child and "/", the path is "Root/Parent/Child". An
			// unknown id gives "".
			return String.Join(x_Seperator, (string[]) groups.ToArray(Type.GetType("System.String")));
		}

		/// <summary>
		/// Gets the manufacturer info by id.
		/// </summary>
		/// <param name="x_ManufacturerID"></param>
		/// <returns></returns>
		public string GetManufacturer(int x_ManufacturerID) {
			ManufacturerEntity manufacturer = _ManufacturerCache.GetEntity(x_ManufacturerID) as ManufacturerEntity;
			// An unknown manufacturer id gives an empty name instead of null.
			return manufacturer != null ? manufacturer.Name : "";
		}
		#endregion


		#region Order


		/// <summary>
		/// Gets a List of VelocityPaymentInfos for the given Order
		/// </summary>
		/// <param name="x_Order"></param>
		/// <returns></returns>
		public static List<VelocityPaymentInfo> GetAssignedPaymentsForOrder(VelocityOrderInfo x_Order) {
			List<VelocityPaymentInfo> res = new List<VelocityPaymentInfo>();

			//Only use the order and use the relations beneath: the payments its payment mappings name
			EntityCollection<ApPaymentOrderMappingEntity> mappings = new EntityCollection<ApPaymentOrderMappingEntity>();
			EntityCollection<ApPaymentsEntity> payments = new EntityCollection<ApPaymentsEntity>();
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(ApPaymentOrderMappingFields.ApOrderId==x_Order.ID);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(mappings, new RelationPredicateBucket(filter));
                // Both payment queries run once for the order, not once per payment.
                if (mappings.Count >= 1)
                    adapter.FetchEntityCollection(payments, new RelationPredicateBucket(ApPaymentsFields.PaymentId == mappings.Select(m => m.ApPaymentId).ToList()));
            }
            // No order found gives an empty list, never null.
            foreach (ApPaymentsEntity pmt in payments)
            {
                res.Add(new VelocityPaymentInfo(pmt));
            }

			return res;
		}


		/// <summary>
		/// Gets the VelocityOrderInfo of the invoice of the given credit note
		/// </summary>
		/// <param name="x_CreditNote"></param>
		/// <returns></returns>
		public static VelocityOrderInfo GetOrderFromCreditNote(VelocityOrderInfo x_CreditNote) {
			// An OriginalInvoiceDbId of 0 means there is no linked invoice.
			if(x_CreditNote != null && x_CreditNote.OriginalInvoiceDbId != 0) {
				return DatabaseOperationsFactory.GetOrderFromOrderDBID(x_CreditNote.OriginalInvoiceDbId);
			} else {
				return null;
			}
		}
		#endregion



		#region Barcode
		/// <summary>
		/// Generates the html for a barcode image with the given type / data combination.
		/// </summary>
		/// <param name="x_Type"></param>
		/// <param name="x_Data"></param>
		/// <returns>
		/// An <code>&lt;img&gt;-Tag</code> with its SRC attribute set to the path of the generated barcode
		/// </returns>
		public static string GetBarcodeHtmlImage(string x_Type, string x_Data) {
			return "";
		}

		/// <summary>
		/// Generates the HTML for a barcode image with the given type / data combination.
		/// </summary>
		/// <param name="x_Type"></param>
		/// <param name="x_Data"></param>
		/// <param name="x_Width"></param>
		/// <param name="x_Height"></param>
		/// <param name="x_HtmlAttributes"></param>
		/// <returns>
		/// An <code>&lt;img&gt;-Tag</code> with its SRC attribute set to the path of the generated barcode
		/// </returns>
		public static string GetBarcodeHtmlImage(string x_Type, string x_Data, int x_Width, int x_Height, string x_HtmlAttributes) {
			return GetBarcodeHtmlImage(x_Type, x_Data, x_Width, x_Height, x_HtmlAttributes, false, "Black");
		}


		/// <summary>
		/// Generates the HTML for a barcode image with the given type / data combination.
		/// </summary>
		/// <param name="x_Type"></param>
		/// <param name="x_Data"></param>
		/// <param name="x_Width"></param>
		/// <param name="x_Height"></param>
		/// <param name="x_HtmlAttributes"></param>
		/// <param name="x_IncludeLabel"></param>
		/// <param name="x_Color"></param>
		/// <returns>
		/// An <code>&lt;img&gt;-Tag</code> with its SRC attribute set to the path of the generated barcode
		/// </returns>
		public static string GetBarcodeHtmlImage(string x_Type, string x_Data, int x_Width, int x_Height, string x_HtmlAttributes, bool x_IncludeLabel, string x_Color) {
            return "";
		}

		public static string GetBase64Barcode(string x_Type, string x_Data) {
			return GetBase64Barcode(x_Type, x_Data, 100, 30, true, "Black");
		}

		public static string GetBase64Barcode(string x_Type, string x_Data, int x_Width, int x_Height) {
			return GetBase64Barcode(x_Type, x_Data, x_Width, x_Height, true, "Black");
		}

		public static string GetBase64Barcode(string x_Type, string x_Data, int x_Width, int x_Height, bool x_IncludeLabel, string x_Color)
		{
            return "";
        }
		#endregion


		/// <summary>
		/// Creates and return a new ExpandoObject
		/// </summary>
		/// <returns></returns>
		public static VelocityExpandoObject CreateObject() {
			return new VelocityExpandoObject();
		}

		/// <summary>
		/// Creates and return a new ExpandoObject, populated with the given key value pairs
		/// </summary>
		/// <param name="x_Init"></param>
		/// <returns></returns>
		public static VelocityExpandoObject CreateObject(ArrayList x_Init) {
			VelocityExpandoObject obj = new VelocityExpandoObject();
			int idx = 0;
			// Reads key/value pairs in order. A trailing odd element is ignored, and pairs whose
			// key is not a string are skipped.
			while(idx + 1 < x_Init.Count) {
				if(x_Init[idx].GetType().IsAssignableFrom(typeof(string)) || x_Init[idx].GetType().IsAssignableFrom(typeof(System.String))) {
					obj[(string) x_Init[idx]] = x_Init[idx + 1];
				}
				idx += 2;
			}
			return obj;
		}

		/// <summary>
		/// Creates and returns a new Hashtable - similar to the expando object, but based on a "simple" hashtable.
		/// </summary>
		/// <returns></returns>
		public static Hashtable CreateHt() {
			Hashtable ht = new Hashtable();
			return ht;
		}

		/// <summary>
		/// Returns the MD5 Hash value for the given string
		/// </summary>
		public static string MD5(string x_Text) {
            return Utils.DataManipulation.Hash.ComputeMD5Hash(x_Text);
		}

		/// <summary>
		/// Converts a given value to a CSV string. If the culture name is CultureInfo.CurrentCulture or the thread culture decimal separator is used.
		/// If the decimal separator is empty, ElviZa.Config.AppHelper.CurrentCulture is used.
		/// </summary>
		public static string EscapeCsvString(object x_Value) {
			return EscapeCsvString(x_Value, null);
		}

		/// <summary>
		/// Converts a given value to a CSV string. If the culture name is CultureInfo.CurrentCulture or the thread culture decimal separator is used.
		/// If the decimal separator is empty, ElviZa.Config.AppHelper.CurrentCulture is used.
		/// </summary>
		public static string EscapeCsvString(object x_Value, string x_DecimalSeparator) {
			return Utils.CsvTools.QuoteValue(x_Value, x_DecimalSeparator);
		}
    }


	/// <summary>
	/// Sorter class for ExportInfo array. Guide: m_ExportObject["Sprache"] = "DE";
	/// x. 	m_ExportObject.Sprache ="DE" 
	/// </summary>
	internal class ExportInfoComparer : IComparer
	{
		private string _KeyToOrderBy = null;
		private string _SortOrder = null;

		/// <summary>
		/// Constructs a ExportInfoComparer with the given key and sort order.
		/// </summary>
		/// <param name="x_KeyToOrderBy"></param>
		/// <param name="x_SortOrder"></param>
		public ExportInfoComparer(string x_KeyToOrderBy, string x_SortOrder) {
			_KeyToOrderBy = x_KeyToOrderBy;
			_SortOrder = x_SortOrder;
		}

		/// <summary>
		/// Returns the Value for the Key x_Key from the x_ExportObject. If the x_ExportObject is a hashtable, it tries to access the value with 
		/// ['key'], if the object is not a hashtable it tries to get the member value using the Reflection API.
		/// </summary>
		/// <param name="x_ExportObject"></param>
		/// <param name="x_Key"></param>
		/// <returns></returns>
		private object GetValueFromExportObject(object x_ExportObject, string x_Key) {
			object value = null;
			// Hashtable rows, including VelocityExpandoObject, are read by key, and a missing key
			// gives null. Other rows need a public property with exactly this name, otherwise
			// GetProperty returns null and the call throws.
			if(typeof(Hashtable).IsAssignableFrom(x_ExportObject.GetType())) {
				Hashtable exportHashtable = (Hashtable) x_ExportObject;
				value = exportHashtable[x_Key];
			} else {
				value = x_ExportObject.GetType().GetProperty(x_Key).GetValue(x_ExportObject, null);
			}
			return value;
		}

		/// <summary>
		/// Checks if the object is a numeric value or not.
		/// </summary>
		/// <param name="x_Value"></param>
		/// <returns></returns>
		private bool IsNumericType(object x_Value) {
			bool res = false;
			try {
				// Uses the current culture. Strings that parse as numbers, such as "12", count as
				// numeric.
				Convert.ToDouble(x_Value);
				res = true;
			} catch(Exception) {
			}
			return res;
		}


		/// <summary>
		/// Performs the comparison.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public int Compare(object x, object y) {
			// Key values that do not implement IComparable throw InvalidCastException here.
			IComparable cix = (IComparable) GetValueFromExportObject(x, _KeyToOrderBy);
			IComparable ciy = (IComparable) GetValueFromExportObject(y, _KeyToOrderBy);

            // A row missing the key compares as equal to every row.
            if (cix != null && ciy != null)
            {
                // Comparison is always on the ToString text, so numbers order as text: "10" sorts
                // before "9".
                int compareValue = String.Compare(cix.ToString(), ciy.ToString());
                if ((_SortOrder == "ASC") && (!IsNumericType(cix)) && (!IsNumericType(ciy)))
                {
                    return compareValue;
                }
                //numeric keys
                else if ((_SortOrder == "ASC") && (IsNumericType(cix)) && (IsNumericType(ciy)))
                {
                    return compareValue;
                }
                else if ((_SortOrder == "ASC") && ((!IsNumericType(cix)) || (!IsNumericType(ciy))))
                {
                    return compareValue;
                }
                else if (_SortOrder == "DESC")
                {
                    return compareValue*(-1);
                }
             }
            // Any sort order other than "ASC" or "DESC" also yields 0 here for non-null values.
            return 0;
		}
	}


	/// <summary>
	/// Custom implementation of an objet that can be expanded by setting a key
	/// </summary>
	public class VelocityExpandoObject : Hashtable {
		/// <summary>
		/// Gets or sets the value stored under the given key
		/// </summary>
		public override object this[Object key] {
			get {
                return base[key];
			}

            set { base[key] = value; }
		}

		/// <summary>
		/// Returns a debug string with all keys and values
		/// </summary>
		/// <returns></returns>
        public override String ToString()
        {
			StringBuilder sb = new StringBuilder();
			sb.Append("{ ");
            foreach (string key in Keys)
            {
            	// The foreach casts every key to string, so a non-string key throws.
            	sb.Append("('").Append(key).Append("','").Append(base[key]).Append("'), ");
            }
			sb.Append("}");
			return sb.ToString();
		}
	}


	/// <summary>
	/// Template Printing/Export Infos Entries!
	/// </summary>
	public class TemplateProcessingInfo
	{
		#region Members
		private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(TemplateProcessingInfo));
		private bool _HasValidTemplateInfos = false;
		private string _OutputFolder = null;

		private string _TemplateFileForDesignerAndPreview = null;
		private string _TemplateFile = null;

		public string MailBodyTemplateFile = null;
		public string MailBodyPlaintextTemplateFile = null;
		public string MailAttachmentTemplateFile = null;
		public string MailAttachmentFilename = null;
		public Controls.ListLabelWrapper.ExportType MailAttachmentFormat = ElviZa.Controls.ListLabelWrapper.ExportType.Pdf;
		public string AdditionalMailAttachments = null;
		public string PrintTemplateFile = null;
		public TemplateType TemplateType;
		public bool IsInvoiceAttached = false;
		/// <summary>
		/// Where a print job sends the output of this template, and for e-mail jobs whether the
		/// orders with an invoice file are the ones to take (PrintJobBase).
		/// </summary>
		public TemplateOutput TemplateOutput;
		public bool NotificationIncludeInvoice;
		/// <summary>
		/// The kind of notification mail the job sends (PrintJobBase's history status, sent marks
		/// and data sources depend on it).
		/// </summary>
		public EmailCategory NotificationEmailCategory;

		private TemplateIsInvoiceChecker _IsInvoiceChecker = null;
		#endregion


		#region Properties
		/// <summary>
		/// Gets the template to use in preview and designer. In Preview and Designer, the correct printing template should be used, not the template for export.
		/// </summary>
		public string TemplateFileForDesignerAndPreview {
			get {
				return _TemplateFileForDesignerAndPreview;
			}

			set {
				_TemplateFileForDesignerAndPreview = value;
			}
		}
		public string TemplateFile {
			get {
				return _TemplateFile;
			}

			set {
				_TemplateFile = value;
			}
		}

		public TemplateIsInvoiceChecker IsInvoiceChecker {
			get {
				return _IsInvoiceChecker;
			}

			set {
				_IsInvoiceChecker = value;
			}
        }
		#endregion


		#region Init
		/// <summary>
		/// Constructor
		/// </summary>
		public TemplateProcessingInfo() {
		}


		/// <summary>
		/// Initializes the PrintingTemplateInfo with the given file as TemplateFile.
		/// </summary>
		/// <param name="x_TemplateInfoEntry"></param>
		/// <param name="x_OutputFolder"></param>
		public TemplateProcessingInfo(TemplateInfoEntry x_TemplateInfoEntry, string x_OutputFolder) {

			this.TemplateType = x_TemplateInfoEntry.Key;

			string templateFile = x_TemplateInfoEntry.PrintTemplate;
			string ifInvoiceTemplateFile = x_TemplateInfoEntry.IfInvoiceTemplateFile;
			string exportTemplateFile = x_TemplateInfoEntry.ExportTemplateFile;
			string exportFilename = x_TemplateInfoEntry.ExportFilename;

			// A main template with an invoice template marks the invoice as attached, and any main
			// template makes the info valid.
			if(templateFile != null && templateFile.Length > 0) {
				this.TemplateFile = templateFile;
                // Temporary hack to enable Zugferd-Templates
				if(ifInvoiceTemplateFile != null && ifInvoiceTemplateFile.Length > 0)
                {
					this.IsInvoiceAttached = true;
				}

				this.HasValidTemplateInfos = true;
			}

			// An export needs both the template and the file name to count as valid.
			if(exportTemplateFile != null && exportTemplateFile.Length > 0 && exportFilename != null && exportFilename.Length > 0) {
				this.HasValidTemplateInfos = true;
			}
			this.OutputFolder = x_OutputFolder;

			#region Mail and Print Templates
			this.MailBodyTemplateFile = GetTemplateFilePath(x_TemplateInfoEntry.MailBodyTemplate, "MailBody");
			this.MailBodyPlaintextTemplateFile = GetTemplateFilePath(x_TemplateInfoEntry.MailBodyPlaintextTemplate, "MailBodyPlaintext");
			this.MailAttachmentTemplateFile = GetTemplateFilePath(x_TemplateInfoEntry.MailAttachmentTemplate, "MailAttachment");
			// Attachment file name and format are only taken over when an attachment template
			// resolves to a non-empty path. Otherwise the format keeps its default, Pdf.
			if(this.MailAttachmentTemplateFile != null && this.MailAttachmentTemplateFile.Length > 0) {
				this.MailAttachmentFilename = x_TemplateInfoEntry.MailAttachmentName;
				this.MailAttachmentFormat = (Controls.ListLabelWrapper.ExportType)x_TemplateInfoEntry.AttachmentFormat;
			}
			this.AdditionalMailAttachments = x_TemplateInfoEntry.AdditionalMailAttachments;
			this.PrintTemplateFile = GetTemplateFilePath(x_TemplateInfoEntry.PrintTemplate, "Print");
			// A known template type alone makes the info valid, even with no file set.
			if(this.TemplateType != TemplateType.Unknown) {
				this.HasValidTemplateInfos = true;
			}
			#endregion

		}
		#endregion


		#region Methods
		/// <summary>
		/// Gets a resolved path for the given template path - resolving either paths defined in app.config or resolving a path relative to the application start direcotry
		/// </summary>
		/// <param name="sTemplate"></param>
		/// <param name="x_DebugInfo"></param>
		/// <returns></returns>
		private static string GetTemplateFilePath(string sTemplate, string x_DebugInfo) {
			string res;
			if(sTemplate != null) {
				// Paths containing "EXPORTTEMPLATES" are resolved as given. All others are
				// resolved relative to the configured template folder.
				if(sTemplate.ToUpper().IndexOf("EXPORTTEMPLATES") > -1) { // New File Locator  
					res = Config.FileLocator.GetFileFromPath(sTemplate);
				} else { // Old and wrong way 
					res = Config.FileLocator.GetFileFromPath(ElviZa.Config.Vars.PathDocTemplates, sTemplate);
				}
				Logger.Debug(x_DebugInfo + " - Template Resolved from '" + sTemplate + "' to '" + res + "'");
			} else {
				// A missing template resolves to "" rather than null, so callers can test for
				// length.
				res = "";
				Logger.Debug(x_DebugInfo + " - Template not given to resolve.");
			}
			return res;
		}

		/// <summary>
		/// Gets the resolved mail body html template file. The html template will be converted to file:// urls
		/// </summary>
		/// <returns></returns>
		public string GetMailBodyHtmlTemplateFileResolved() {
			return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(this.MailBodyTemplateFile, this.OutputFolder);
		}

		/// <summary>
		/// Gets the resolved mail body plain template file
		/// </summary>
		/// <returns></returns>
		public string GetMailBodyPlainTemplateFileResolved() {
			return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(this.MailBodyPlaintextTemplateFile, this.OutputFolder);
		}


		/// <summary>
		/// Gets the print template file resolved
		/// </summary>
		/// <returns></returns>
		public string GetPrintTemplateFileResolved() {
			return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(this.PrintTemplateFile);
		}


		/// <summary>
		/// Gets the main template file resolved
		/// </summary>
		/// <returns></returns>
		public string GetTemplateFileResolved() {
			return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(this.TemplateFile, this.OutputFolder);
		}

		/// <summary>
		/// Gets the preview template file resolved
		/// </summary>
		/// <returns></returns>
		public string GetPreviewTemplateFileResolved() {
			return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(this.TemplateFileForDesignerAndPreview, this.OutputFolder);
		}


		/// <summary>
		/// Gets the export template file resolved
		/// </summary>
		/// <returns></returns>
		public string GetExportTemplateFileResolved() {
			// This resolves PrintTemplateFile without the output folder, so export, mail and
			// attachment outputs all read the print template path.
			return VelocityTemplateManager.GetInstance().GetAbsoluteTemplateFile(this.PrintTemplateFile);
		}


		/// <summary>
		/// Gets the template file for the given output
		/// </summary>
		/// <param name="x_Output"></param>
		/// <returns></returns>
		public string GetTemplateFile(TemplateOutput x_Output) {
			string exportTemplateFile = null;
			switch(x_Output) { // Set the output and filename part
				case TemplateOutput.MailBodyHtml:
				case TemplateOutput.MailAttachment:
				case TemplateOutput.MailBodyPlaintext:
				case TemplateOutput.Export:
					exportTemplateFile = GetExportTemplateFileResolved();
					break;
				case TemplateOutput.Printer:
					exportTemplateFile = GetTemplateFileResolved();
					break;
                case TemplateOutput.Zugferd:
                    exportTemplateFile = GetTemplateFileResolved();
                    break;
                case TemplateOutput.Preview:
					exportTemplateFile = GetTemplateFileResolved();
					break;

				default:
					exportTemplateFile = GetTemplateFileResolved();
					break;
			}

			// Also reached with a null or empty path, since File.Exists returns false for those,
			// and then throws.
			if(!System.IO.File.Exists(exportTemplateFile)) {
				throw new Exception("Template wurde nicht gefunden:" + exportTemplateFile);
			}

			return exportTemplateFile;
		}
		#endregion


		#region Member Access
		/// <summary>
		/// Gets/Sets the default output folder
		/// </summary>
		public string OutputFolder {
			get { return _OutputFolder; }
			set { _OutputFolder = value; }
		}

		/// <summary>
		/// Indicates if there are data for email templates (requires OutputFolder to be not empty!)
		/// </summary>
		public bool HasValidTemplateInfos {
			get {
				return _HasValidTemplateInfos;
			}
			set {
				_HasValidTemplateInfos = value;
			}
		}
		#endregion
	}
}
