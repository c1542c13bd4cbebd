using ElviZa.BLL.Wrapper;
using ElviZa.Config.Data.Item;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms.NonMDI.Item;

namespace ElviZa.Helpers
{
    /// <summary>
    /// The car-parts fitment of a listing or stock item, as CarPartsSelector shows and edits it:
    /// the count of compatible vehicles and the fitment dialog.
    /// </summary>
    public static class CarPartsHelper
    {
        public static int GetCompatibleVehicleCount(ItemsEntity x_Item)
        {
            return GetCompatibleVehicleCount(new ItemWrapper(x_Item).CarPartsComptibilityData);
        }

        public static int GetCompatibleVehicleCount(StockItemEntity x_StockItem)
        {
            return GetCompatibleVehicleCount(new StockItemWrapper(x_StockItem).CarPartsComptibilityData);
        }

        /// <summary>
        /// Cars are kept by KType number, other vehicles by eBay product id; each counts once.
        /// </summary>
        static int GetCompatibleVehicleCount(CarPartsCompatibilityData x_Data)
        {
            return (x_Data.CompatibleKTypNumbers?.Count ?? 0) + (x_Data.CompatibelEPIDs?.Count ?? 0);
        }

        /// <summary>
        /// Opens the fitment dialog, Forms/NonMDI/Item/FCarPartsManualFitment, over the main form; it saves the
        /// entity itself. CarPartsSelector calls it only behind the full-licence check.
        /// </summary>
        public static void EditCompatibleVehicles(ItemsEntity x_Item)
        {
            FCarPartsManualFitment.ShowForm(AppEngine.GetMainForm(), x_Item, null);
        }

        public static void EditCompatibleVehicles(StockItemEntity x_StockItem)
        {
            FCarPartsManualFitment.ShowForm(AppEngine.GetMainForm(), x_StockItem, null);
        }
    }
}
