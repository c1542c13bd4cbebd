namespace eBay.SDK.Model
{
    // The store category's level, which ElviZa's eBay/SDK/Tool/StoreCategoryTable lists: neither the category's
    // XML nor the program holds it, so it is kept in memory (0 until set).
    public partial class CustomCategory
    {
        public int Level { get; set; }
    }
}
