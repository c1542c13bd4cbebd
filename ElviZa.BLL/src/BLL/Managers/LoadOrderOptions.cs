/*
 * Seven boolean flags, each false unless a caller sets it, naming which related data an order load
 * should include.
 */
namespace ElviZa.BLL.Managers
{
    public class LoadOrderOptions
    {
        public bool LoadSales = false;
        public bool LoadStockItems = false;
        public bool LoadAddresses = false;
        public bool LoadSalesItems = false;
        public bool LoadDocumentRelations = false;
        public bool LoadShippingNoteParcels = false;
        public bool LoadStockItemPartsList = false;
    }
}
