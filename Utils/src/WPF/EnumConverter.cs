/*
 * Value converter for enum values in WPF bindings; Convert serves the source-to-target direction
 * and ConvertBack the reverse, and both receive the binding's target type, parameter and culture.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
namespace Utils.WPF
{
	/// <summary>
	///   Converter für Enums</summary>
	public class EnumConverter : IValueConverter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return default(object);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return default(object);
		}
	}
}
