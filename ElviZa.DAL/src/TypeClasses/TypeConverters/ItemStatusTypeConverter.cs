/*
 * Maps item status between ItemStatusTypeCode and the integer stored for it, passing every value
 * through Convert.ToInt32 in both directions. The static fields hold fixed statuses as boxed
 * objects, and the subclass gives two of them further names.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.DAL.TypeConverters
{
	/// <summary>Item status between ItemStatusTypeCode and its stored integer, with the status values the auction folders stand for.</summary>
	public class ItemStatusTypeConverter : TypeConverter
	{
		public static readonly object AppStatusListed = ItemStatusTypeCode.ItemListed;
		public static readonly object AppStatusunsold = ItemStatusTypeCode.ItemEnded;
		public static readonly object AppStatusBouncedEbayMessages = ItemStatusTypeCode.ItemSelected;

		/// <summary>
		/// Short is accepted on read only. ConvertFrom casts the Convert.ToInt32 result to the
		/// enum, so 3 becomes ItemListed, and ConvertTo turns ItemListed back into 3.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(int) || sourceType == typeof(short) || sourceType == typeof(ItemStatusTypeCode);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(int) || destinationType == typeof(ItemStatusTypeCode);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => (ItemStatusTypeCode)System.Convert.ToInt32(value);
		/// <summary>
		/// The result type depends only on destinationType: any destination other than
		/// ItemStatusTypeCode yields an int.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			=> destinationType == typeof(ItemStatusTypeCode) ? (object)(ItemStatusTypeCode)System.Convert.ToInt32(value) : System.Convert.ToInt32(value);
	}

	/// <summary>Item status of reserved items: running while listed, ended after.</summary>
	public class ReserveItemsItemStatusTypeConverter : ItemStatusTypeConverter
	{
		/// <summary>
		/// These hold the same values as the base AppStatusListed (3) and AppStatusunsold (5).
		/// </summary>
		public static readonly object AppStatusRunning = ItemStatusTypeCode.ItemListed;
		public static readonly object AppStatusEnded = ItemStatusTypeCode.ItemEnded;
	}
}
