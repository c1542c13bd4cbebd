using System;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// Small string helpers, reached through the shared instance It.
	/// </summary>
	public class GlobalSmallStuff
	{
		public static readonly GlobalSmallStuff It = new GlobalSmallStuff();

		/// <summary>
		/// True when the text, without its leading and trailing white space, starts with the value.
		/// </summary>
		public bool StartsWithTrimmed(string x_Text, string x_Value, StringComparison x_Comparison)
		{
			return x_Text != null && x_Text.Trim().StartsWith(x_Value, x_Comparison);
		}
	}
}
