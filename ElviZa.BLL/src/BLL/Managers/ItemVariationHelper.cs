/*
 * Static helpers for item variations: converting an ItemsEntity or ItemVariationEntity into
 * variation objects, testing a name/value list (a List<ItemVariationInstanceValue> or eBay's
 * NameValueListTypeCollection) for a given name and value, and finding a variation instance,
 * entity or spec. As shown, every converter and lookup returns null and both HasItemVariationValue
 * overloads return true, whatever their arguments.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.BLL.Managers
{
	 public class ItemVariationHelper
	 {
		  /// <summary>
		  /// Returns null here whether or not x_CreateNewIfNull is set.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ItemVariations ConvertItemEntityToItemVariations(ItemsEntity x_Item, 
			  bool x_CreateNewIfNull)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static List<ItemVariationInstanceValue> ConvertItemVariationEntityToItemVariationInstanceValueList(ItemVariationEntity x_ItemVariationEntity)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static bool HasItemVariationValue(List<ItemVariationInstanceValue> x_VariationNameValueList,
			  string x_VariationName,
			  string x_VariationValue)
		  {
            return true;
		  }

		  /// <summary>
		  /// Same test as the List&lt;ItemVariationInstanceValue&gt; overload, but over eBay's
		  /// NameValueListTypeCollection; it also returns true for any input.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static bool HasItemVariationValue(NameValueListTypeCollection x_VariationNameValueList, string x_VariationName, string x_VariationValue)
		  {
            return true;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ItemVariationInstance GetItemVariationInstance(string x_Sku, NameValueListTypeCollection x_VariationValues, List<ItemVariationInstance> x_VariationInstances)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ItemVariationEntity GetItemVariationEntity(EntityCollectionBase2<ItemVariationEntity> x_ItemVariationEntities, ItemVariationInstance x_VariationInstance)
		  {
			  return null;
		  }

		  /// <summary>
		  /// Overload that picks by variation DBID instead of by an ItemVariationInstance; null is
		  /// returned here too.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ItemVariationEntity GetItemVariationEntity(EntityCollectionBase2<ItemVariationEntity> x_ItemVariationEntities, int x_ItemVariationDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static ItemVariationSpec GetVariationSpecByName(List<ItemVariationSpec> x_ItemVariationSpecs, string x_VariationName)
		  {
			  return null;
		  }
	 }
}
