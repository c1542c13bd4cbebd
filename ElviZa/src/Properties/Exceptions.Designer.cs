// Resources wrapper of the exception and status texts, in the form of Properties/Resources.Designer.cs: the
// members the code reads (the Shopware client and synchronizer). The program has no Exceptions resource, so each
// text is empty.
namespace ElviZa {
    internal partial class Exceptions {

        internal static string ShopwareClient_GetItemsError {
            get {
                return string.Empty;
            }
        }

        internal static string ShopwareClient_OrdersError {
            get {
                return string.Empty;
            }
        }

        internal static string ShopwareClient_NoNewOrders {
            get {
                return string.Empty;
            }
        }

        internal static string ShopwareClient_OrdersSuccess {
            get {
                return string.Empty;
            }
        }

        internal static string EbaySynchronizer_RetrieveProducts_SingleProductError {
            get {
                return string.Empty;
            }
        }
    }
}
