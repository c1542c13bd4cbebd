namespace ElviZa
{
    /// <summary>
    /// The actions behind the toolbar buttons of the lists; each name is also the key of its tool.
    /// </summary>
    public enum ButtonAction
    {
        Edit_Save,
        Edit_Multiedit,
        Edit_GenerateItems,
        Edit_CloneAndEdit,
        Edit_CloneAndNew,
        Edit_Translate,
        Tools_UpdateItemsOnAuctionPlatform,
        Tools_RevisedItemQuantites,
        Tools_RemoveError,
        Nav_Group_Header_Main_StockItems,
        Nav_Group_Header_Main_NewStockItem,
    }
}
