/*
 * Offers static conversions between a string ID and a long ID; any string, including null,
 * converts to 0, and any long converts to null.
 */
using static Utils.Misc;

namespace ElviZa.BLL.Misc.Helpers
{
	public class AlphaNumericIDHelper
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static long ToNumericID(string x_AlphaNumericID)
		{
			return 0;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string ToAlphaNumericID(long x_NumericID)
		{
			return null;
		}
	}
}
