using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Wrapper;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using Utils.Sys;

namespace ElviZa.SDKHelpers
{
    // The items-and-variations view ModifiedItemsContainer
    // works on, over the DAL's items (ItemsEntity) and their variations (ItemVariations, kept serialized
    // in ItemsEntity.VariationSpecs).

    public static class ItemModelExtensions
    {
        private class VariationsOfItem
        {
            public string Spec;
            public ItemVariations Variations;
        }

        private static readonly ConditionalWeakTable<ItemsEntity, VariationsOfItem> _VariationsByItem = new ConditionalWeakTable<ItemsEntity, VariationsOfItem>();
        private static readonly ConditionalWeakTable<ItemVariations, ItemsEntity> _ItemByVariations = new ConditionalWeakTable<ItemVariations, ItemsEntity>();

        /// <summary>
        /// The item lists variations: it holds readable variation data.
        /// </summary>
        public static bool IsMultiVariationItem(this ItemsEntity x_Item)
        {
            return x_Item.ItemVariationsAsType() != null;
        }

        /// <summary>
        /// The item's variations, one object per item while its stored data stays the same, so changes
        /// made to it are seen by every holder; null for an item without variations.
        /// </summary>
        public static ItemVariations ItemVariationsAsType(this ItemsEntity x_Item)
        {
            VariationsOfItem entry = _VariationsByItem.GetOrCreateValue(x_Item);
            if (entry.Variations == null || entry.Spec != x_Item.VariationSpecs)
            {
                entry.Spec = x_Item.VariationSpecs;
                entry.Variations = new ItemWrapper(x_Item).GetItemVariationSpec();
                if (entry.Variations != null)
                {
                    _ItemByVariations.Remove(entry.Variations);
                    _ItemByVariations.Add(entry.Variations, x_Item);
                }
            }
            return entry.Variations;
        }

        public static ItemSimple ItemSimpleAsType(this ItemsEntity x_Item)
        {
            return new ItemSimple(x_Item);
        }

        public static bool HasAnySkus(this ItemVariations x_Variations)
        {
            return x_Variations.VariationInstances != null && x_Variations.VariationInstances.Any(v => !string.IsNullOrEmpty(v.SKU));
        }

        /// <summary>
        /// Every variation gets x_Quantity available (its quantity becomes what it sold plus
        /// x_Quantity); the item the variations belong to stores the change.
        /// </summary>
        public static void SetQuantityAvailableForVariationItem(this ItemVariations x_Variations, int x_Quantity)
        {
            if (x_Variations.VariationInstances == null)
                return;
            foreach (ItemVariationInstance variation in x_Variations.VariationInstances)
                variation.Quantity = variation.QuantitySold + x_Quantity;

            ItemsEntity item;
            if (_ItemByVariations.TryGetValue(x_Variations, out item))
            {
                new ItemWrapper(item).SetItemVariationSpec(x_Variations);
                _VariationsByItem.GetOrCreateValue(item).Spec = item.VariationSpecs;
            }
        }

        /// <summary>
        /// The variations as eBay's variation entries (SKU, quantity), read from the current data.
        /// </summary>
        public static VariationList ItemVariation(this ItemVariations x_Variations)
        {
            return new VariationList(x_Variations);
        }

        /// <summary>
        /// The values of the variation group pictures go by (the first variation name).
        /// </summary>
        public static OptionGroup ItemVariationOptionGroup(this ItemVariations x_Variations)
        {
            OptionGroup group = new OptionGroup();
            string name = x_Variations.GetVariationSpecNameForEbayPictureUpload();
            ItemVariationSpec spec = name == null ? null : x_Variations.GetVariationSpec(name);
            if (spec != null && spec.Values != null)
                group.Variations.AddRange(spec.Values.Select(v => new StringValue { Value = v.ValueName }));
            return group;
        }

        /// <summary>
        /// One picture entry per value of the picture variation group that has pictures.
        /// </summary>
        public static PictureInformation PictureInformation(this ItemVariations x_Variations)
        {
            PictureInformation info = new PictureInformation();
            string name = x_Variations.GetVariationSpecNameForEbayPictureUpload();
            if (name == null || x_Variations.VariationInstances == null)
                return info;
            foreach (KeyValuePair<string, List<int>> kvp in x_Variations.GetImageDBIDsByVariationValue(name, int.MaxValue))
                if (kvp.Value.Count > 0)
                    info.VariationSpecificPictureList.Add(new VariationSpecificPictureType { VariationSpecificValue = kvp.Key });
            return info;
        }
    }

    public class VariationList
    {
        private readonly ItemVariations _Variations;

        public VariationList(ItemVariations x_Variations)
        {
            _Variations = x_Variations;
        }

        public List<VariationType> Variations
        {
            get
            {
                return (_Variations.VariationInstances ?? new List<ItemVariationInstance>()).Select(v => new VariationType { SKU = v.SKU, Quantity = v.Quantity }).ToList();
            }
        }

        /// <summary>
        /// The variation with the SKU x_Sku, or null.
        /// </summary>
        public VariationType GetVariationBySku(string x_Sku)
        {
            return Variations.FirstOrDefault(v => v.SKU == x_Sku);
        }
    }

    public class OptionGroup
    {
        public List<StringValue> Variations { get; } = new List<StringValue>();
    }

    public class StringValue
    {
        public object Value { get; set; }
    }

    public class PictureInformation
    {
        public List<VariationSpecificPictureType> VariationSpecificPictureList { get; } = new List<VariationSpecificPictureType>();
    }

    /// <summary>
    /// An item without variations, as the stock container sets its quantity.
    /// </summary>
    public class ItemSimple
    {
        private readonly ItemsEntity _Item;

        public ItemSimple(ItemsEntity x_Item)
        {
            _Item = x_Item;
        }

        public int QuantityAvailable
        {
            get { return _Item.Quantity; }
        }

        public void SetQuantityAvailableForSingleVariationItem(int x_Quantity, StatusPublisherHelper x_Sph)
        {
            _Item.Quantity = x_Quantity;
        }
    }

    public static class StockItemExtensions
    {
        /// <summary>
        /// The stock in the warehouse that is not reserved (never below 0).
        /// </summary>
        public static int GetCurrentWarehouseQuantity(this StockItemEntity x_StockItem)
        {
            return System.Math.Max(0, x_StockItem.Stock - x_StockItem.StockReserved);
        }
    }
}
