using System.Globalization;
using System.Windows.Forms;

namespace ElviZa.Base.Setup.Functions
{
  /// <summary>
  /// Shows the dates of a form's date pickers in the date format of the culture the program runs with
  /// (a DateTimePicker's own short/long format follows the Windows settings).
  /// </summary>
  public static class DateTimeMapper
  {
    public static void AdjustOutputFormat(Control.ControlCollection x_Controls)
    {
      foreach (Control x_Control in x_Controls)
      {
        DateTimePicker x_Picker = x_Control as DateTimePicker;
        if (x_Picker != null && x_Picker.Format != DateTimePickerFormat.Custom)
        {
          DateTimeFormatInfo x_Format = CultureInfo.CurrentCulture.DateTimeFormat;
          switch (x_Picker.Format)
          {
            case DateTimePickerFormat.Short: x_Picker.CustomFormat = x_Format.ShortDatePattern; break;
            case DateTimePickerFormat.Long: x_Picker.CustomFormat = x_Format.LongDatePattern; break;
            default: x_Picker.CustomFormat = x_Format.LongTimePattern; break;
          }
          x_Picker.Format = DateTimePickerFormat.Custom;
        }
        AdjustOutputFormat(x_Control.Controls);
      }
    }
  }
}
