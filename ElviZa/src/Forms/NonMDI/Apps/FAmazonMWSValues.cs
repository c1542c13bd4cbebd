using System.Globalization;

namespace ElviZa.Forms.NonMDI.Apps
{
	/// <summary>
	/// Holds the nested CIBool, which its only user FMultipleItemEditor reads through `using static`. Nothing
	/// else of the Amazon MWS values form is used.
	/// </summary>
	public class FAmazonMWSValues
	{
		/// <summary>
		/// Culture-invariant conversion of the editor's numbers to and from their text.
		/// </summary>
		public static class CIBool
		{
			public static string StringConvert(double x_Value)
			{
				return x_Value.ToString(CultureInfo.InvariantCulture);
			}

			/// <summary>
			/// A decimal comma reads as a point; text that is no number gives 0.
			/// </summary>
			public static double GetDouble(string x_Value)
			{
				double value;
				return double.TryParse((x_Value ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
			}
		}
	}
}
