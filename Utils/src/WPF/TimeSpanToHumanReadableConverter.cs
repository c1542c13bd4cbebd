/*
 * A one-way converter: Convert casts the bound value to TimeSpan and formats it with the
 * ToHumanReadable extension, and ConvertBack ignores its input and returns a zero TimeSpan.
 */
using System;
using System.Globalization;
using System.Windows.Data;

#pragma warning disable CA1062
#pragma warning disable CA1305
#pragma warning disable CA1822

namespace Utils.WPF {
	public class TimeSpanToHumanReadableConverter : IValueConverter {

		public object Convert(object x_Value, Type x_TargetType, object x_Parameter, CultureInfo x_Culture) {
			var ts = (TimeSpan)x_Value;

			return ts.ToHumanReadable();
		}

		public object ConvertBack(object x_Value, Type x_TargetType, object x_Parameter, CultureInfo x_Culture) {
			return new TimeSpan();
		}

	}

}
