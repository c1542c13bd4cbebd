using System.Globalization;

namespace ElviZa.Forms.NonMDI.Apps
{
	/// <summary>
	/// Own code of ElviZa, written from its only caller: FMultipleItemEditor reads the nested CIBool through
	/// `using static`. Of the Amazon MWS values form nothing else is named in the tree.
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
