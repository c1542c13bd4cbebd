/*
 * WPF binding helpers: a converter from a byte count to a size label, a dependency object holding
 * one bindable value of any type, a converter mapping bool to two configurable values in both
 * directions, a converter from bytes to an image source, and an empty behaviours subclass.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media; 
using System.Windows.Shapes; 


namespace Utils.WPF
{
	public class FileSizeToFormattedStringConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			string rValue = "Unknown";
			// The value must be a boxed long; an int or null throws here. Integer division
			// truncates: 1536 gives k 1 and "1 KB", and 5,000,000 gives k 4882 and "4 MB".
			long b = (long)value;
			long k = b / 1024; // Kilobyte
			if (b <= 0) 
				rValue = "0 Bytes";
			else if (k == 0) 
				rValue = b + " Bytes";
			else if (k < 1024)
				rValue = k + " KB"; 
			else if (k < 1024 * 1024) 
				rValue = (k / 1024) + " MB"; 
			else if (k < 1024 * 1024 * 1024)
				rValue = (k / 1024 / 1024) + " GB"; 
			return rValue;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
	public class DependencyVariable<T> : DependencyObject
	{
		#region " Properties "

		/// <summary>
		/// Each closed generic type is a distinct owner, so registering "Value" once per T does not
		/// clash.
		/// </summary>
		public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(Utils.WPF.DependencyVariable<T>));
		public T Value
		{
			get { return (T)GetValue(ValueProperty); }
			set { SetValue(ValueProperty, value); }
		}

		#endregion

		#region " Methods "

		public void SetBinding(System.Windows.Data.Binding binding)
		{
			BindingOperations.SetBinding(this, ValueProperty, binding);
		}
		/// <summary>
		/// Source is set only when a data context is given. The path is always applied.
		/// </summary>
		public void SetBinding(object dataContext, string propertyPath)
		{
			System.Windows.Data.Binding binding = new System.Windows.Data.Binding();
			if (dataContext != null)
				binding.Source = dataContext;
			binding.Path = new PropertyPath(propertyPath);
			SetBinding(binding);
		}

		#endregion
	}
	public class BoolConverter : IValueConverter
	{
		private object m_TrueValue;
		private object m_FalseValue;
		public object TrueValue { get { return m_TrueValue; } set { m_TrueValue = value; } }
		public object FalseValue { get { return m_FalseValue; } set { m_FalseValue = value; } }
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			object rValue = null;
			// When the target is bool, the value is compared to TrueValue with Equals. Otherwise
			// the value must be a bool and is mapped to TrueValue or FalseValue.
			if (targetType == typeof(bool))
				rValue = value.Equals(this.TrueValue);
			else
				rValue = ((bool)value) ? this.TrueValue : this.FalseValue;
			return rValue;
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Uses the same logic as Convert, so the mapping works identically in both directions.
			object rValue = null;
			if (targetType == typeof(bool))
				rValue = value.Equals(this.TrueValue);
			else
				rValue = ((bool)value) ? this.TrueValue : this.FalseValue;
			return rValue;
		}
	}
	public class ByteArrayToImageSourceConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// ImageSourceConverter decodes the bound value, such as a byte array, into an
			// ImageSource.
			ImageSourceConverter conv = new ImageSourceConverter();
			return conv.ConvertFrom(value);
		}
		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			return null;
		}
	}
	public class ComboBoxBehaviours : ItemsControlBehaviours
	{
	}
}
