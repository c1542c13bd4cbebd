/*
 * Turns item data and existing mappings into the form fields the AuktionNG client posts. The
 * upload mapping always sets sku, title, description, quantity and price from the default site,
 * and adds optional fields only when they hold a value. It also builds a category path by walking
 * the item's commodity group up to its root and joins image URLs with ';'. The stock, inactive and
 * delete mappings send the sku with only the fields each change needs.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;

namespace ElviZa.Helpers.Synchronizers.AuktionNG
{
    public static partial class AuktionNGMapping
    {
        /// <summary>
        /// Decimal values go out with '.' in place of ',', so a price printed as 12,50 under a
        /// comma culture is sent as 12.50. The sku is cut to its first 30 characters.
        /// </summary>
        public static NameValueCollection MapItemDataToNameValueCollection(UploadItemCommandData x_ItemData, decimal? x_NationalShippingCosts, decimal? x_InternationalShippingCosts, int x_MaxPictures)
        {
            NameValueCollection nvc = new NameValueCollection();

            // mandatory fields
            nvc.Add("sku", x_ItemData.RefCode.Substring(0, Math.Min(30, x_ItemData.RefCode.Length)));
            nvc.Add("title", x_ItemData.GetSiteData(DefaultSiteID).Title);
            nvc.Add("description", x_ItemData.GetSiteData(DefaultSiteID).Descr);
            nvc.Add("quantity", x_ItemData.Stock.ToString());
            nvc.Add("price", x_ItemData.GetPriceForSiteSiteId(DefaultSiteID).ToString().Replace(",", "."));

            // optional fields
            if (x_ItemData.ManufacturerItemRefCode.Length > 0)
            {
                nvc.Add("mpn", x_ItemData.ManufacturerItemRefCode);
            }
            // The stock item's group ID, as text, sets the category path; 0 is no group.
            if (x_ItemData.GroupDBID.ToString().Length > 0 && x_ItemData.GroupDBID.ToString() != "0")
            {
                // Only the part before the first ';' is parsed, so "12;40" builds the path for
                // group 12. If the walk finds no root, MapCategoryPath returns null and the key is
                // added with a null value.
                nvc.Add("category_path", MapCategoryPath(Int32.Parse(x_ItemData.GroupDBID.ToString().Split(';')[0])));
            }
            if (x_ItemData.EAN.Length > 0)
            {
                nvc.Add("ean", x_ItemData.EAN);
            }
            if (x_ItemData.Stock.ToString().Replace(",", ".") != null)
            {
                nvc.Add("available", x_ItemData.Stock.ToString().Replace(",", "."));
            }
            if (x_ItemData.Manufacturer?.Length > 0)
            {
                nvc.Add("manufacturer", x_ItemData.Manufacturer);
            }
            // Dimensions are added only when positive; Depth is sent under the name length.
            if (x_ItemData.Weight > 0)
            {
                nvc.Add("weight", x_ItemData.Weight.ToString().Replace(",", "."));
            }
            if (x_ItemData.Depth > 0)
            {
                nvc.Add("length", x_ItemData.Depth.ToString().Replace(",", "."));
            }
            if (x_ItemData.Width > 0)
            {
                nvc.Add("width", x_ItemData.Width.ToString().Replace(",", "."));
            }
            if (x_ItemData.Height > 0)
            {
                nvc.Add("height", x_ItemData.Height.ToString().Replace(",", "."));
            }

            string images = MapImages(x_ItemData, x_MaxPictures);
            if (images != null) nvc.Add("images", AuktionNGMapping.MapImages(x_ItemData, x_MaxPictures));

            return nvc;
        }

        /// <summary>
        /// The stock update sends the stock as available rather than quantity, and takes the price
        /// from the default site of the wrapped ItemData.
        /// </summary>
        public static NameValueCollection MapItemDataForStockUpdate(IUploadItemStockCommandData x_ItemData)
        {
            NameValueCollection nvc = new NameValueCollection();

            nvc.Add("sku", x_ItemData.RefCode);
            nvc.Add("available", x_ItemData.Stock.ToString());
            nvc.Add("price", x_ItemData.ItemData.GetPriceForSiteSiteId(DefaultSiteID).ToString());

            return nvc;
        }

        public static NameValueCollection MapItemDataForSetInactive(ShopConnectorStockItemMappingsEntity x_Itemdata)
        {
            NameValueCollection nvc = new NameValueCollection();

            nvc.Add("sku", x_Itemdata.Sku);
            nvc.Add("available", "0");
            // The price key is present but carries a null value.
            nvc.Add("price", null);

            return nvc;
        }

        public static NameValueCollection MapItemDataForDeletion(ShopConnectorStockItemMappingsEntity x_Itemdata)
        {
            NameValueCollection nvc = new NameValueCollection();

            nvc.Add("sku", x_Itemdata.Sku);

            return nvc;
        }

        /// <summary>
        /// Empty URLs are skipped but still count toward the limit: a, "", b, c with a limit of 3
        /// gives "a;b", because c lies past the limit. The result is null when there are no URLs or
        /// the limit is zero or less, and an empty string when every URL within the limit is empty.
        /// </summary>
        private static string MapImages(UploadItemCommandData x_ItemData, int x_MaxPictures)
        {
            StringBuilder stringBuilder = new StringBuilder();
            string[] imageUrls = x_ItemData.ImageUrls.ToArray();
            // Capping the limit at the array length keeps the loop from reading past the end.
            if (x_MaxPictures > imageUrls.Length)
            {
                x_MaxPictures = imageUrls.Length;
            }
            if (x_ItemData.ImageUrls.Count > 0 && x_MaxPictures > 0)
            {
                int i = 0;
                bool flag = true;
                while (flag)
                {
                    if (imageUrls[i].Length != 0)
                    {
                        if (stringBuilder.Length == 0)
                        {
                            stringBuilder.Append(imageUrls[i]);
                        }
                        else
                        {
                            stringBuilder.Append(";" + imageUrls[i]);
                        }
                    }
                    i++;
                    flag = (i < x_MaxPictures);
                }
                return stringBuilder.ToString();
            }
            return null;
        }

        /// <summary>
        /// Appends each group name from the walker with a leading " | " and returns as soon as a
        /// group with ParentID zero or less is seen, dropping the three characters of the first
        /// separator. Walking Cables and then Electronics as the root gives "Cables | Electronics",
        /// so the path follows the walker's order. Returns null if the walk ends without reaching a
        /// root.
        /// </summary>
        private static string MapCategoryPath(int x_GroupDBID)
        {
            IEnumerable CommodityGroupWalker = ElviZa.Helpers.Managers.CommodityGroupWalkersManager.GetCommodityGroupWalkerForCommodityGroup(x_GroupDBID);
            IEnumerator iEnumerator = CommodityGroupWalker.GetEnumerator();

            string tempPath = "";

            while (iEnumerator.MoveNext())
            {
                CommodityGroupEntity commodityGroupEntity = (CommodityGroupEntity)iEnumerator.Current;

                tempPath += " | " + commodityGroupEntity.Groupname;

                if (commodityGroupEntity.ParentID <= 0)
                {
                    return tempPath.Substring(3);
                }
            }

            return null;
        }
    }
}
