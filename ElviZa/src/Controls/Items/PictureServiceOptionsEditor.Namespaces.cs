// Namespaces that PictureServiceOptionsEditor's first-commit using lines name and that hold nothing in this tree
// (older-generation connector, UI and component libraries); declared empty so those lines stay.
namespace eBay.Connectors { }
namespace Utils.UI { }
namespace AuctionStudio.Comp.CC { }
