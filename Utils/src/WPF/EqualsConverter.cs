/*
 * Value converter configured through two settable properties, each backed by a private field. The
 * binding engine calls Convert when the source changes and ConvertBack when the target writes
 * back.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
namespace Utils.WPF
{
	/// <summary>
	///   Diese Klasse ist ein Converter, um Objekte zu vergleichen
	///   und z. B. für IsChecked Eigenschaften von RadioButtons</summary>
	public class EqualsConverter : IValueConverter
	{
		/// <summary>
		/// Typed object, so any value can be stored, whether it is set from XAML or from code.
		/// </summary>
		public object EqualsValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(object);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private object _EqualsValue;

		/// <summary>
		/// Also typed object, so this output can be of any type the target property accepts.
		/// </summary>
		public object NotEqualValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(object);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private object _NotEqualValue;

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
