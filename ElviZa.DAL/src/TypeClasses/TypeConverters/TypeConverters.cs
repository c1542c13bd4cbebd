/*
 * Three type converters let a bool or Guid entity field live in a column of another type.
 * ConvertFrom reads the column value into the field type, and ConvertTo writes it back or returns
 * the field type when asked. Every ConvertTo returns null for null input, and CreateInstance gives
 * false or Guid.Empty.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace ElviZa.DAL.TypeClasses.TypeConverters
{
	/// <summary>Boolean field over a CHAR(1) column: true is stored as "Y", false as "N".</summary>
	public class BooleanStringConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(bool);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || destinationType == typeof(bool);

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is bool b) return b;
			// A null value ends up as an empty string and reads false. Only Y or T in either case,
			// or "1", read true, so " y " is true while "N" and "0" are false.
			var s = System.Convert.ToString(value)?.Trim() ?? string.Empty;
			return s.Equals("Y", StringComparison.OrdinalIgnoreCase) || s.Equals("T", StringComparison.OrdinalIgnoreCase) || s == "1";
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null) return null;
			// A non-bool value is first read through ConvertFrom, so writing "t" to a string
			// column stores "Y".
			bool b = value is bool v ? v : (bool)ConvertFrom(context, culture, value);
			return destinationType == typeof(bool) ? (object)b : (b ? "Y" : "N");
		}

		public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues) => false;
	}

	/// <summary>Boolean field over a numeric column: 1 / 0.</summary>
	public class BooleanNumericConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(bool) || sourceType.IsPrimitive || sourceType == typeof(decimal);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(bool) || destinationType.IsPrimitive || destinationType == typeof(decimal);
		/// <summary>
		/// Any nonzero number reads true, so 2 and -1 are both true. Convert.ToInt64 rounds
		/// fractions first, so 0.4 and 0.5 read false and 0.6 reads true.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is bool b ? b : System.Convert.ToInt64(value) != 0;
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null) return null;
			bool b = value is bool v ? v : System.Convert.ToInt64(value) != 0;
			// ChangeType turns the 1 or 0 into the column's primitive or decimal type, such as
			// short or decimal.
			return destinationType == typeof(bool) ? (object)b : System.Convert.ChangeType(b ? 1 : 0, destinationType);
		}
		public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues) => false;
	}

	/// <summary>Guid field over a string column, in "D" format.</summary>
	public class GuidStringConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || sourceType == typeof(Guid);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || destinationType == typeof(Guid);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is Guid g) return g;
			var s = System.Convert.ToString(value);
			// Blank or whitespace text reads as Guid.Empty. Any other text must parse as a Guid,
			// or the Guid constructor throws FormatException.
			return string.IsNullOrWhiteSpace(s) ? Guid.Empty : new Guid(s.Trim());
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value == null) return null;
			var g = value is Guid v ? v : (Guid)ConvertFrom(context, culture, value);
			// The "D" format writes 32 hex digits in hyphenated groups, without braces.
			return destinationType == typeof(Guid) ? (object)g : g.ToString("D");
		}
		public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues) => Guid.Empty;
	}
}
