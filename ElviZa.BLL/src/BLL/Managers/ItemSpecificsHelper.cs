/*
 * Static helpers for eBay SDK recommendation collections and item specifics text. The class has no
 * fields, so calls share no state and can run in any order.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.Managers
{
	 /// <summary>
	 /// Every method returns null without reading its arguments. Callers get null for any input,
	 /// empty or null ones included, and must check for it before use.
	 /// </summary>
	 public class ItemSpecificsHelper
	 {
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static NameRecommendationType GetRecommendation(RecommendationsTypeCollection x_Recommendations, string x_Name)
        {
            return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static List<string> ConvertToList(ValueRecommendationTypeCollection x_RecommendationValues)
        {
            return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static NameValueListTypeCollection ConvertItemSpecficsStringToNameValueListTypeCollection(string x_Text)
        {
            return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static string RemoveItemSpecific(string x_ItemSpecificsData, string x_ItemSpecificsNameToRemove, bool x_IgnoreCase)
        {
            return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static string MergeItemSpecifics(string x_DestItemSpecificsData, string x_ItemSpecificsDataToAdd, bool x_ReplaceExistingValues)
        {
            return null;
        }
	 }
}
