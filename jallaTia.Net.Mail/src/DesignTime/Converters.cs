/*
 * Two property-grid converters that also let the grid expand an object into its properties.
 * AddressConverter goes both ways between text and Address: it builds one through Address's string
 * constructor and writes one through its ToString. MailPartConverter only writes, and any other
 * type pair falls through to the base converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace jallaTia.Net.Mail.DesignTime
{
	/// <summary>
	/// Shows an Address in a property grid as its text ("Name" &lt;mail&gt;) and reads one back
	/// from text.
	/// </summary>
	public class AddressConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
			{
				// The whole string goes to the Address constructor, so whatever that constructor
				// accepts decides what can be typed into the grid.
				return new Address((string)value);
			}
			return base.ConvertFrom(context, culture, value);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is Address)
			{
				return value.ToString();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// Lets a property grid expand a MailPart into its properties.
	/// </summary>
	public class MailPartConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is MailPart)
			{
				// The collapsed row shows only ContentType. With no CanConvertFrom override here,
				// typed text is not turned back into a MailPart.
				return ((MailPart)value).ContentType;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
