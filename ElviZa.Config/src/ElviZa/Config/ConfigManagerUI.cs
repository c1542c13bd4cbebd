using System.Drawing;
using System.Globalization;

namespace ElviZa.Config
{
    /// <summary>
    /// Display settings of screens, read from the settings under their own names; without a stored
    /// value the system's default font and its size apply, and invalid-data text shows red.
    /// </summary>
    public static class ConfigManagerUI
    {
        public static double OrdersShippedStatisticFormFontSize
        {
            get
            {
                double size;
                string value = Settings.Instance.GetValue("OrdersShippedStatisticFormFontSize") as string;
                return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0
                    ? size : SystemFonts.DefaultFont.Size;
            }
        }

        public static Color OrdersShippedStatisticsChartInvalidDataReceivedForeColor
        {
            get
            {
                string value = Settings.Instance.GetValue("OrdersShippedStatisticsChartInvalidDataReceivedForeColor") as string;
                return string.IsNullOrEmpty(value) ? Color.Red : ColorTranslator.FromHtml(value);
            }
        }

        public static Font OrdersShippedStatisticsChartTextFont
        {
            get { return new Font(SystemFonts.DefaultFont.FontFamily, (float)OrdersShippedStatisticFormFontSize); }
        }
    }
}
