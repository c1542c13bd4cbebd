// Namespaces that PictureServiceOptionsEditor's using lines name and that hold nothing
// (older-generation connector, UI and component libraries); declared empty so those lines compile.
namespace eBay.Connectors { }
namespace Utils.UI { }
namespace AuctionStudio.Comp.CC { }
