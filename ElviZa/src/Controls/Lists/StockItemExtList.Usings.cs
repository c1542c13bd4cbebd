// The namespaces that the usings of StockItemExtList and FStockItemsWithItemsList name
// and that hold nothing (an older generation's): declared so those usings compile.
namespace ElviZa.DAL.CollectionClasses { }
namespace AuctionStudio.Display { }
namespace AuctionStudio.Misc { }
namespace AuctionStudio.UI { }
namespace AuctionStudio.Utils { }
namespace AuctionStudio.Misc.Ebay { }
namespace AuctionStudio.UI.Lists { }
