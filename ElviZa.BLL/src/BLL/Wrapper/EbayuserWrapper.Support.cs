using System.Linq;
using ElviZa.Config;

namespace ElviZa.BLL.Wrapper
{
	/// <summary>Used by EbayuserWrapper.</summary>
	internal static class StringExtension
	{
		/// <summary>The strings that are neither null nor empty, joined by x_Separator.</summary>
		public static string JoinNonEmptyStrings(string x_Separator, params string[] x_Values)
		{
			return string.Join(x_Separator, x_Values.Where(v => !string.IsNullOrEmpty(v)));
		}
	}

	/// <summary>Used by EbayuserWrapper.</summary>
	internal static class Translator
	{
		/// <summary>The caption of a user type: no captions are kept, so none (null).</summary>
		public static string GetEbayUserTypeCaption(EbayUsersUserType x_UserType, bool x_Plural)
		{
			return null;
		}
	}
}
