/*
 * Null-or-empty string checks written as extension methods, so they can be called as
 * value.IsNullOrEmpty().
 */
namespace ElviZa.DAL.EntityClasses
{
	/// <summary>Used by AddressEntityExtensions.</summary>
	internal static class AddressStringExtensions
	{
		/// <summary>
		/// A null string can call this too, since an extension call is a static call, and it gives
		/// true.
		/// </summary>
		public static bool IsNullOrEmpty(this string x_Value)
		{
			return string.IsNullOrEmpty(x_Value);
		}

		public static bool IsNotNullOrEmpty(this string x_Value)
		{
			return !string.IsNullOrEmpty(x_Value);
		}
	}
}
