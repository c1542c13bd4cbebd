using ElviZa.Config;

namespace ElviZa.Forms
{
   // The data views of the messages (Common/FormMgr.GetFormType): a list form, one view each.

   public class FDataViewMessage_ReceivedInbox : FBaseMdiList
   {
      public FDataViewMessage_ReceivedInbox()
      {
         ViewType = DataViewsViewType.Messages_Received_Inbox;
      }
   }

   public class FDataViewMessage_ReceivedArchive : FBaseMdiList
   {
      public FDataViewMessage_ReceivedArchive()
      {
         ViewType = DataViewsViewType.Messages_Received_Archive;
      }
   }

   public class FDataViewMessage_SentBox : FBaseMdiList
   {
      public FDataViewMessage_SentBox()
      {
         ViewType = DataViewsViewType.Messages_Sent_Box;
      }
   }

   public class FDataViewMessage_SentArchive : FBaseMdiList
   {
      public FDataViewMessage_SentArchive()
      {
         ViewType = DataViewsViewType.Messages_Sent_Archive;
      }
   }
}
