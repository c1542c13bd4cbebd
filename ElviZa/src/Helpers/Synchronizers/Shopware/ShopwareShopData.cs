/*
 * Holds a shop's group ID, language subshop ID and root category ID. AllShops is one shared
 * instance whose default ID of 0 makes URL building add no shop filter.
 */
namespace ElviZa.Helpers.Synchronizers.Shopware
{
    public class ShopwareShopData
    {
        public static ShopwareShopData AllShops = new ShopwareShopData();

        public int ID { get; set; }
        public int LangSubShopID { get; set; }
        public int RootCategoryID { get; set; }
    }
}
