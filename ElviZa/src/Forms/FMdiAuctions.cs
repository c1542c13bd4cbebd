namespace ElviZa.Forms
{
   /// <summary>
   /// The auctions window Common/FormMgr.ShowItemForm opens an item in: the item list.
   /// </summary>
   public class FMdiAuctions : FMdiAuctionList
   {
      public FMdiAuctions()
      {
      }
   }
}
