using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
namespace Utils.WPF
{
	/// <summary>
	///   Converter für DateTimes, der einen formatierten String erzeugen kann.
	///   Berücksichtigt auch, dass zu bestimmten DateTimes ein leerer String erzeugt werden soll.</summary>
	[ValueConversion(typeof(DateTime), typeof(string))]
	public class DateTimeToFormattedStringConverter : IValueConverter
	{
		public string FormatString
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return default(string);
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
			}
		}

		private string _FormatString;

		/// <summary>
		/// Static and not readonly, so one assignment changes it for every converter instance.
		/// </summary>
		private static DateTime _EmptyDateTime = new DateTime(1900, 1, 1);

		/// <summary>
		/// The ValueConversion attribute only documents DateTime to string. WPF does not enforce
		/// it, so value can arrive as any type.
		/// </summary>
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
