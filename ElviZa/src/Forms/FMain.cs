using System.Windows.Forms;
using ElviZa.Forms;
using ElviZa.Forms.NonMDI.AuctionHandling;
using ElviZa.Forms.NonMDI.StockItem;

namespace ElviZa
{
    /// <summary>
    /// The program's main window as the lists and dialogs opened from it know it (their owner or
    /// MDI parent): it opens the records they link to. FMdiMain is this window.
    /// </summary>
    public partial class FMain : System.Windows.Forms.Form
    {
        private static FMain _Instance;

        public FMain()
        {
            _Instance = this;
        }

        /// <summary>The main window of the running program; null before it is created.</summary>
        public static FMain Instance
        {
            get { return _Instance; }
        }

        public static FMain GetInstance()
        {
            return _Instance;
        }

        /// <summary>Opens the order in its detail form, owned by the main window.</summary>
        public void LoadAndOpenOrder(int x_OrderDBID)
        {
            FOrder.ShowOrder(this, x_OrderDBID);
        }

        /// <summary>Opens the stock item in its detail form, owned by the main window.</summary>
        public void LoadAndOpenStockItem(int x_StockItemDBID)
        {
            FStockItemDetails.ShowForm(this, x_StockItemDBID);
        }

        /// <summary>Opens the listing in the item form.</summary>
        public void LoadAndOpenItem(int x_ItemDBID)
        {
            new FNewItem().Show(x_ItemDBID);
        }
    }
}
