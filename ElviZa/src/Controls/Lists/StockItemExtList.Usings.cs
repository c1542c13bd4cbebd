// The namespaces that the first-commit usings of StockItemExtList and FStockItemsWithItemsList name
// and that hold nothing in this tree (an older generation's): declared so those usings stand.
namespace ElviZa.DAL.CollectionClasses { }
namespace AuctionStudio.Display { }
namespace AuctionStudio.Misc { }
namespace AuctionStudio.UI { }
namespace AuctionStudio.Utils { }
namespace AuctionStudio.Misc.Ebay { }
namespace AuctionStudio.UI.Lists { }
