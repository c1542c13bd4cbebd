/*
 * Static HTML helpers, using HtmlAgilityPack for node-level work, that rewrite markup either as
 * returned strings or in place on a StringBuilder. RemoveHtmlTags, RemoveHtmlTag and RemoveRegEx
 * take a StringBuilder and return nothing, so their result can only be the changed builder the
 * caller already holds. The string-returning helpers hand back a new value instead.
 * RemoveInvalidUrlCharsFromFilename delegates its work to the GetFilenameSafeString extension.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Security.Cryptography;

using HtmlAgilityPack;

namespace Utils.Web
{
   public class HtmlUtils
   {
      /// <summary>
      /// Method for making all the Urls in Html relative
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static string FixUrls(string x_HtmlContent)
      {
         return null;
      }

	  /// <summary>
      /// Remove any illegal characters from the Url
      /// </summary>
      public static string RemoveInvalidUrlCharsFromFilename(string x_Url)
      {
         // Null and empty inputs come back unchanged, so the extension is never called on them:
         // null returns null and "" returns "".
         if ((x_Url != null) && (x_Url.Length > 0))
         {
            // The "{0}" format passes the extension's result through as text, and a null result
            // becomes an empty string here.
            return string.Format("{0}", x_Url.GetFilenameSafeString());
         }
         else
         {
            return x_Url;
         }
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      private static string FixUrl(HtmlNode node, string x_AttributeName)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static string EncodeHtmlEntities(string x_Html)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static string RemoveNummericEntites(string x_Html)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static string RemoveMetaContentType(string x_Html)
      {
         return null;
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void RemoveHtmlTags(StringBuilder x_Html, bool x_RemoveHtmlTag, bool x_RemoveHeadTag, bool x_RemoveBodyTag, bool x_RemoveMetaTags = true)
      {
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void RemoveHtmlTag(System.Text.StringBuilder x_Html, string x_TagName)
      {
      }

      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
      public static void RemoveRegEx(System.Text.StringBuilder x_Text, string x_RegEx, System.Text.RegularExpressions.RegexOptions x_Options)
      {
      }


   }
}
