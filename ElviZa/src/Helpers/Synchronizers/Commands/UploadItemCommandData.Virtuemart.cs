using ElviZa.DAL.EntityClasses;
using ElviZa.Helpers.Synchronizers.Virtuemart;

namespace ElviZa.Helpers.Synchronizers.Commands
{
    // The names of the older upload data the VirtueMart upload command reads.
    public partial class UploadItemCommandData
    {
        /// <summary>The older transfer record of the item: its shop mapping.</summary>
        public ShopConnectorStockItemMappingsEntity TransferInfo
        {
            get { return Mapping; }
        }

        /// <summary>The item's category associations: its commodity group.</summary>
        public AuctionCategoryAssociationsEntity GetCategoryAssociations()
        {
            return new AuctionCategoryAssociationsEntity { GroupDBID = GroupDBID };
        }
    }
}
