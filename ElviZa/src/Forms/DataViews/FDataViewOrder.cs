/*
 * Order list forms that differ only in the DataViewsViewType they set; everything else comes from
 * FMdiAppOrders. Each subclass constructor runs after FDataViewOrder_Base's, so its assignment
 * replaces Orders_BaseDataView.
 */
using ElviZa.Config;

namespace ElviZa.Forms
{
   // The data views of the orders (Common/FormMgr.GetFormType): the order list, one view each.

   public class FDataViewOrder_Base : FMdiAppOrders
   {
      public FDataViewOrder_Base()
      {
         ViewType = DataViewsViewType.Orders_BaseDataView;
      }
   }

   public class FDataViewOrder_ActiveAppOrders : FDataViewOrder_Base
   {
      public FDataViewOrder_ActiveAppOrders()
      {
         // The base constructor has already set Orders_BaseDataView at this point; this line
         // overwrites it, so the last constructor in the chain decides which view the list shows.
         ViewType = DataViewsViewType.Orders_ActiveAppOrders;
      }
   }

   public class FDataViewOrder_All : FDataViewOrder_Base
   {
      public FDataViewOrder_All()
      {
         ViewType = DataViewsViewType.Orders_All;
      }
   }

   public class FDataViewOrder_BuyOrders : FDataViewOrder_Base
   {
      public FDataViewOrder_BuyOrders()
      {
         ViewType = DataViewsViewType.Orders_BuyOrders;
      }
   }

   public class FDataViewOrder_ProcessedOrders : FDataViewOrder_Base
   {
      public FDataViewOrder_ProcessedOrders()
      {
         ViewType = DataViewsViewType.Orders_ProcessedOrders;
      }
   }

   public class FDataViewOrder_TransactionQueue : FDataViewOrder_Base
   {
      public FDataViewOrder_TransactionQueue()
      {
         ViewType = DataViewsViewType.Orders_TransactionQueue;
      }
   }
}
