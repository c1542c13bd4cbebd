/*
 * Value converter configured through four settable properties, each backed by its own private
 * field, usually set as attributes where the converter is declared in XAML. The binding engine
 * calls Convert when the source changes and ConvertBack when the target writes back, for example
 * from a RadioButton's IsChecked.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Data;
namespace Utils.WPF
{
	/// <summary>
	///   Diese Klasse ist ein Converter, um Enums zu vergleichen
	///   und z. B. für IsChecked Eigenschaften von RadioButtons</summary>
	public class EnumEqualsConverter : IValueConverter
	{
		/// <summary>
		/// Typed Enum, so a value of any enum type can be stored here in boxed form.
		/// </summary>
		public Enum EqualsTo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(Enum);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private Enum _EqualsTo;

		/// <summary>
		/// Typed object, so this output and NotEqualValue can be of any type the target property
		/// takes.
		/// </summary>
		public object EqualValue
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

		private object _EqualValue;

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

		/// <summary>
		/// Typed Enum, like EqualsTo, so it holds an enum value for the back direction.
		/// </summary>
		public Enum NotEqualsConvertBackValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(Enum);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private Enum _NotEqualsConvertBackValue;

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
