/*
 * Gives each view of the item list its own form class. Every class here derives from the same list
 * form, and its constructor does nothing but set the view type. The classes therefore differ only
 * in that one value, which is set before the caller can show the form.
 */
using ElviZa.Config;

namespace ElviZa.Forms
{
   // The data views of the items (Common/FormMgr.GetFormType): the item list, one view each.

   public class FDataViewItem_ActiveAndPrivate : FMdiAuctionList
   {
      /// <summary>
      /// Each constructor sets the view type after the base constructor has run, so this value
      /// replaces whatever the base set.
      /// </summary>
      public FDataViewItem_ActiveAndPrivate()
      {
         ViewType = DataViewsViewType.Items_ActiveAndPrivate;
      }
   }

   public class FDataViewItem_All : FMdiAuctionList
   {
      public FDataViewItem_All()
      {
         ViewType = DataViewsViewType.Items_All;
      }
   }

   public class FDataViewItem_AuctionTypeRejection : FMdiAuctionList
   {
      public FDataViewItem_AuctionTypeRejection()
      {
         ViewType = DataViewsViewType.Items_AuctionTypeRejections;
      }
   }

   public class FDataViewItem_Failed : FMdiAuctionList
   {
      public FDataViewItem_Failed()
      {
         ViewType = DataViewsViewType.Items_Failed;
      }
   }

   public class FDataViewItem_Frozen : FMdiAuctionList
   {
      /// <summary>
      /// Like its siblings, it adds no members, so all behaviour comes from the base form and the
      /// view type.
      /// </summary>
      public FDataViewItem_Frozen()
      {
         ViewType = DataViewsViewType.Items_Frozen;
      }
   }

   public class FDataViewItem_GTC : FMdiAuctionList
   {
      public FDataViewItem_GTC()
      {
         ViewType = DataViewsViewType.Items_GTC;
      }
   }

   public class FDataViewItem_Idle : FMdiAuctionList
   {
      public FDataViewItem_Idle()
      {
         ViewType = DataViewsViewType.Items_Idle;
      }
   }

   public class FDataViewItem_LowStock : FMdiAuctionList
   {
      public FDataViewItem_LowStock()
      {
         ViewType = DataViewsViewType.Items_LowStock;
      }
   }

   public class FDataViewItem_OutOfStock : FMdiAuctionList
   {
      public FDataViewItem_OutOfStock()
      {
         ViewType = DataViewsViewType.Items_OutOfStock;
      }
   }

   public class FDataViewItem_Scheduled : FMdiAuctionList
   {
      public FDataViewItem_Scheduled()
      {
         ViewType = DataViewsViewType.Items_Scheduled;
      }
   }

   public class FDataViewItem_Sold : FMdiAuctionList
   {
      public FDataViewItem_Sold()
      {
         ViewType = DataViewsViewType.Items_Sold;
      }
   }

   /// <summary>
   /// Unsold and Sold are separate classes, each with its own view type, even though their code is
   /// the same apart from that value.
   /// </summary>
   public class FDataViewItem_Unsold : FMdiAuctionList
   {
      public FDataViewItem_Unsold()
      {
         ViewType = DataViewsViewType.Items_Unsold;
      }
   }

   public class FDataViewItem_WatchList : FMdiAuctionList
   {
      public FDataViewItem_WatchList()
      {
         ViewType = DataViewsViewType.Items_WatchList;
      }
   }

   /// <summary>
   /// A further item view would follow this same shape: a subclass whose constructor sets its own
   /// view type.
   /// </summary>
   public class FDataViewItem_OpenItemsAllDurations : FMdiAuctionList
   {
      public FDataViewItem_OpenItemsAllDurations()
      {
         ViewType = DataViewsViewType.Items_OpenItemsAllDurations;
      }
   }
}
