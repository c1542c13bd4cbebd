/*
 * Converts between eBay SDK types and the strings or ints stored in the database. XML
 * serialization turns whole objects into strings and back, and Clone and the shipping and
 * store-category readers are built on it. Semicolon-joined text holds string collections. Ints
 * hold bitmasks for enum collections and revise flags. The shipping readers run Check after
 * parsing, so cost amounts are never null on return. A separate group coerces loose values into
 * enum values, with a fallback default.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.Utility {
	/// <summary>
	/// Summary description for MappingUtility.
	/// </summary>
	public class MappingUtility {
		/// <summary>
		/// This is the separator for both convertStringToStringCollection and
		/// convertStringCollectionToString. Changing it breaks reading of strings already stored
		/// with ";".
		/// </summary>
		private static readonly string m_DELIMITER = ";";
		#region Constructors
		#region Constructors
		#endregion
		#endregion

		#region Public Properties
		public static string DELIMITER { get { return m_DELIMITER; } }
		#endregion

		#region Public Methods
		/// <summary>
		/// Serialize the given Object into an XML-String.
		/// </summary>
		public static String ToString(Object x_obj) {
			return ToString(x_obj, null);
		}

		/// <summary>
		/// Serialize the given Object into an XML-String. If Type is given then
		/// Object is casted to this type, otherwise the Object's Type is used.
		/// </summary>
		public static String ToString(Object x_Obj, Type x_Type) {
			try {
				// A null object serializes to "", which FromString then maps back to null.
				if (null == x_Obj) return "";

				// When a type is given, the serializer is built for that type. The object must be
				// an instance XmlSerializer accepts for it, or Serialize throws
				// InvalidOperationException.
				if (x_Type == null) x_Type = x_Obj.GetType();

				XmlSerializer serializer = new XmlSerializer(x_Type);
				StringWriter textWriter = new StringWriter();
				serializer.Serialize(textWriter, x_Obj);
				return textWriter.ToString();
			}
			catch (Exception ex) {
				// Errors are traced and rethrown, so serialization failures do reach the caller,
				// unlike in FromString.
				Trace.WriteLine(ex.ToString());
				// now publish the Exception to our outer arena...
				throw;
			}
		}

		public static Object FromString(string s, Type x_Type) {
			try {
				// Null or empty input gives null without building a serializer.
				if (null == s || s.Length <= 0) {
					return null;
				}
				// now generate an unserializer obj...
				XmlSerializer serializer = new XmlSerializer(x_Type);
				// now create an in-mem buffer
				StringReader textReader = new StringReader(s);
				// now try to unserialize to our obj class
				return serializer.Deserialize(textReader);
			}
			catch (Exception ex) {
				// Any failure, including malformed XML or a mismatched root element, is traced and
				// turned into null. Callers therefore cannot tell a failed parse from empty input.
				Trace.WriteLine(ex.ToString());
				// obviously we've not been able to deserialize the obj.
				// might be the case but in some cases we don't know about it.
				// so just return nothing...
				return null;

			}
		}

		public static object Clone(object x_Obj) {
			if (null == x_Obj) return null;
			Type x_Type = x_Obj.GetType();
			// Makes a deep copy by an XML round trip. Only members that XmlSerializer writes
			// survive. A failure while serializing throws, while a failure while reading back
			// returns null.
			return FromString(ToString(x_Obj), x_Type);
		}

		/// <summary>
		/// Empty input and unparsable XML both give a fresh instance rather than null. Check then
		/// fills the three cost amounts, so callers can read them without null tests.
		/// </summary>
		public static ShippingServiceOptionsType ToShippingServiceOptions(string s) {
			ShippingServiceOptionsType x_ShippingServiceOptions = null;
			if (null == s || s.Length <= 0) {
				x_ShippingServiceOptions = new ShippingServiceOptionsType();
			}
			if (null == x_ShippingServiceOptions) {
				Object x_Object = MappingUtility.FromString(s, typeof(ShippingServiceOptionsType));
				if (null == x_Object) {
					x_ShippingServiceOptions = new ShippingServiceOptionsType();
				}
				else {
					x_ShippingServiceOptions = (ShippingServiceOptionsType)x_Object;
				}
			}
			Check(x_ShippingServiceOptions);
			return x_ShippingServiceOptions;
		}

		/// <summary>
		/// Follows the same steps as ToShippingServiceOptions. Check then fills the cost amounts of
		/// every element in the collection.
		/// </summary>
		public static ShippingServiceOptionsTypeCollection ToShippingServiceOptionsCollection(string s) {
			ShippingServiceOptionsTypeCollection x_ShippingServiceOptionsCollection = null;
			if (null == s || s.Length <= 0) {
				x_ShippingServiceOptionsCollection = new ShippingServiceOptionsTypeCollection();
			}
			if (null == x_ShippingServiceOptionsCollection) {
				Object x_Object = MappingUtility.FromString(s, typeof(ShippingServiceOptionsTypeCollection));
				if (null == x_Object) {
					x_ShippingServiceOptionsCollection = new ShippingServiceOptionsTypeCollection();
				}
				else {
					x_ShippingServiceOptionsCollection = (ShippingServiceOptionsTypeCollection)x_Object;
				}
			}
			Check(x_ShippingServiceOptionsCollection);
			return x_ShippingServiceOptionsCollection;
		}

		/// <summary>
		/// International options get the same treatment, but Check fills only the service cost and
		/// additional cost, since this type has no insurance cost here.
		/// </summary>
		public static InternationalShippingServiceOptionsTypeCollection ToInternationalShippingServiceOptionsCollection(string s) {
			InternationalShippingServiceOptionsTypeCollection x_ShippingServiceOptionsCollection = null;
			if (null == s || s.Length <= 0) {
				x_ShippingServiceOptionsCollection = new InternationalShippingServiceOptionsTypeCollection();
			}
			if (null == x_ShippingServiceOptionsCollection) {
				Object x_Object = MappingUtility.FromString(s, typeof(InternationalShippingServiceOptionsTypeCollection));
				if (null == x_Object) {
					x_ShippingServiceOptionsCollection = new InternationalShippingServiceOptionsTypeCollection();
				}
				else {
					x_ShippingServiceOptionsCollection = (InternationalShippingServiceOptionsTypeCollection)x_Object;
				}
			}
			Check(x_ShippingServiceOptionsCollection);
			return x_ShippingServiceOptionsCollection;
		}

		/// <summary>
		/// Empty or unparsable input gives an empty collection. Unlike the shipping readers, no
		/// Check pass runs on the elements.
		/// </summary>
		public static StoreCustomCategoryTypeCollection ToStoreCustomCategoryTypeCollection(string s) {
			if (null == s || s.Length <= 0) {
				return new StoreCustomCategoryTypeCollection();
			}
			Object x_Object = MappingUtility.FromString(s, typeof(StoreCustomCategoryTypeCollection));
			if (null == x_Object) {
				return new StoreCustomCategoryTypeCollection();
			}
			else {
				return (StoreCustomCategoryTypeCollection)x_Object;
			}
		}

		public static void Check(ShippingServiceOptionsTypeCollection x_ShippingServiceOptionsCollection) {
			if (null == x_ShippingServiceOptionsCollection) return;
			foreach (ShippingServiceOptionsType x_ShippingServiceOptions in x_ShippingServiceOptionsCollection) {
				Check(x_ShippingServiceOptions);
			}
		}

		public static void Check(InternationalShippingServiceOptionsTypeCollection x_ShippingServiceOptionsCollection) {
			if (null == x_ShippingServiceOptionsCollection) return;
			foreach (InternationalShippingServiceOptionsType x_ShippingServiceOptions in x_ShippingServiceOptionsCollection) {
				Check(x_ShippingServiceOptions);
			}
		}

		/// <summary>
		/// Only null amounts are replaced with new AmountType instances; amounts that are already
		/// set stay as they are.
		/// </summary>
		public static void Check(ShippingServiceOptionsType x_ShippingServiceOptions) {
			if (null == x_ShippingServiceOptions) return;
			if (null == x_ShippingServiceOptions.ShippingInsuranceCost) x_ShippingServiceOptions.ShippingInsuranceCost = new AmountType();
			if (null == x_ShippingServiceOptions.ShippingServiceCost) x_ShippingServiceOptions.ShippingServiceCost = new AmountType();
			if (null == x_ShippingServiceOptions.ShippingServiceAdditionalCost) x_ShippingServiceOptions.ShippingServiceAdditionalCost = new AmountType();
		}

		public static void Check(InternationalShippingServiceOptionsType x_ShippingServiceOptions) {
			if (null == x_ShippingServiceOptions) return;
			if (null == x_ShippingServiceOptions.ShippingServiceCost) x_ShippingServiceOptions.ShippingServiceCost = new AmountType();
			if (null == x_ShippingServiceOptions.ShippingServiceAdditionalCost) x_ShippingServiceOptions.ShippingServiceAdditionalCost = new AmountType();
		}

		public static StringCollection convertStringToStringCollection(string str) {
			if (null == str) str = "";
			// Null is treated as "", and Split on "" yields one empty element, so the result is
			// never empty. For example, "a;b;" gives "a", "b" and "".
			return new StringCollection(str.Split(DELIMITER.ToCharArray()));
		}

		public static string convertStringCollectionToString(StringCollection strCollection) {
			System.Text.StringBuilder sb = new System.Text.StringBuilder("");
			foreach (string item in strCollection) {
				sb.Append(item).Append(DELIMITER);
			}
			// Every item is followed by the delimiter, and the last one is then removed: "a" and
			// "b" become "a;b;" and then "a;b". An empty collection leaves the builder empty and
			// gives "". Reading that back gives one empty string, not an empty collection.
			if (sb.Length >= DELIMITER.Length) sb.Remove(sb.Length - DELIMITER.Length, DELIMITER.Length);
			return sb.ToString();
		}

		public static AmountType convertDecimalToAmount(decimal d, string currency) {
			// The currency string must match a CurrencyCodeType name exactly, case included, or
			// Enum.Parse throws ArgumentException.
			return new AmountType() { currencyID = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), currency), Value = (double)d };
		}

		public static ListingEnhancementsCodeTypeCollection convertIntToListingEnhancementsCodeTypeCollection(int src) {
			ListingEnhancementsCodeTypeCollection coll = new ListingEnhancementsCodeTypeCollection();
			foreach (int item in Enum.GetValues(typeof(ListingEnhancementsCodeType))) {
				// Each enum member with numeric value v owns bit 2^v of the stored int. For
				// example, stored 5 (binary 101) selects the members with values 0 and 2.
				if (0 != ((int)Math.Pow(2, item) & src)) {
					coll.Add((ListingEnhancementsCodeType)item);
				}
			}
			return coll;
		}

		public static int convertListingEnhancementsCodeTypeCollectionToInt(ListingEnhancementsCodeTypeCollection src) {
			int result = 0;
			foreach (ListingEnhancementsCodeType item in src) {
				// This is the inverse of the decoder. Members with values 0 and 2 give 1 | 4 = 5,
				// and duplicates in the collection set the same bit again, so they collapse.
				int value = (int)Math.Pow(2, (int)item);
				result |= value;
			}
			return result;
		}

		/// <summary>
		/// Uses the same bit-per-value scheme as the listing-enhancement mapping, applied to
		/// payment methods.
		/// </summary>
		public static BuyerPaymentMethodCodeTypeCollection convertIntToBuyerPaymentMethodCodeTypeCollection(int src) {
			BuyerPaymentMethodCodeTypeCollection coll = new BuyerPaymentMethodCodeTypeCollection();
			foreach (int item in Enum.GetValues(typeof(BuyerPaymentMethodCodeType))) {
				if (0 != ((int)Math.Pow(2, item) & src)) {
					coll.Add((BuyerPaymentMethodCodeType)item);
				}
			}
			return coll;
		}

		public static int convertBuyerPaymentMethodCodeTypeCollectionToInt(BuyerPaymentMethodCodeTypeCollection src) {
			int result = 0;
			foreach (BuyerPaymentMethodCodeType item in src) {
				int value = (int)Math.Pow(2, (int)item);
				result |= value;
			}
			return result;
		}

		/// <summary>
		/// Each flag has a fixed bit, not one derived from an enum. For example, 0x5 sets
		/// BuyItNowAdded and ItemRevised and leaves the others false.
		/// </summary>
		public static ReviseStatusType convertIntToReviseStatusType(int src) {
			ReviseStatusType type = new ReviseStatusType();
			if (0 != (src & 0x1)) type.BuyItNowAdded = true;
			if (0 != (src & 0x2)) type.BuyItNowLowered = true;
			if (0 != (src & 0x4)) type.ItemRevised = true;
			if (0 != (src & 0x8)) type.ReserveLowered = true;
			if (0 != (src & 0x10)) type.ReserveRemoved = true;
			return type;
		}

		/// <summary>
		/// Uses the same bit positions as convertIntToReviseStatusType, so the two round-trip
		/// exactly.
		/// </summary>
		public static int convertReviseStatusTypeToInt(ReviseStatusType src) {
			int result = 0;
			if (src.BuyItNowAdded) result |= 0x1;
			if (src.BuyItNowLowered) result |= 0x2;
			if (src.ItemRevised) result |= 0x4;
			if (src.ReserveLowered) result |= 0x8;
			if (src.ReserveRemoved) result |= 0x10;
			return result;
		}

		/// <summary>
		/// Uses the same bit-per-value scheme again, for shipping regions.
		/// </summary>
		public static ShippingRegionCodeTypeCollection convertIntToShippingRegionCodeTypeCollection(int src) {
			ShippingRegionCodeTypeCollection coll = new ShippingRegionCodeTypeCollection();
			foreach (int item in Enum.GetValues(typeof(ShippingRegionCodeType))) {
				if (0 != ((int)Math.Pow(2, item) & src)) {
					coll.Add((ShippingRegionCodeType)item);
				}
			}
			return coll;
		}

		public static int convertShippingRegionCodeTypeCollectionToInt(ShippingRegionCodeTypeCollection src) {
			int result = 0;
			foreach (ShippingRegionCodeType item in src) {
				int value = (int)Math.Pow(2, (int)item);
				result |= value;
			}
			return result;
		}

		/// <summary>
		/// Null gives the default. Numeric values go through Convert.ToInt32 and are checked as
		/// values. Anything else, enums included, is matched by its ToString name. The target enum
		/// type comes from the default's type, so the default must not be null.
		/// </summary>
		public static Object ConvertToEnum(Object x_Value, Object x_DefaultValue) {
			if (null == x_Value) return x_DefaultValue;
			if (IsNumericType(x_Value)) {
				return ConvertToEnum(System.Convert.ToInt32(x_Value), x_DefaultValue.GetType(), x_DefaultValue);
			}
			return ConvertToEnum(x_Value.ToString(), x_DefaultValue.GetType(), x_DefaultValue);
		}

		public static Object ConvertToEnum(String x_sValue, Type x_EnumType, Object x_DefaultValue) {
			// IsDefined matches names exactly, case included, so "positive" against a member named
			// Positive falls back to the default. A numeric string such as "1" is not a name and
			// also gets the default.
			if (System.Enum.IsDefined(x_EnumType, x_sValue)) return System.Enum.Parse(x_EnumType, x_sValue, true);
			return x_DefaultValue;
		}

		public static Object ConvertToEnum(int x_Value, Type x_EnumType, Object x_DefaultValue) {
			// On a match this returns the int itself, boxed as Int32, not a value typed as the
			// enum.
			if (System.Enum.IsDefined(x_EnumType, x_Value)) return x_Value;
			return x_DefaultValue;
		}

		public static bool IsNumericType(object value) {
			string typeName = value.GetType().Name;
			// A Type argument is judged by that type's name, so typeof(decimal) counts as numeric
			// just as 5m does. Enums, bool and char do not count. A null value throws
			// NullReferenceException.
			if (value is Type) typeName = ((Type)value).Name;
			if (typeName == "Int16" || typeName == "Int32" || typeName == "Int64" || typeName == "UInt16" || typeName == "UInt32" || typeName == "UInt64" || typeName == "Byte" || typeName == "SByte" || typeName == "Single" || typeName == "Double" || typeName == "Decimal")
				return true;
			return false;
		}
		#endregion
		#region private Methods
		#endregion
	}
}
