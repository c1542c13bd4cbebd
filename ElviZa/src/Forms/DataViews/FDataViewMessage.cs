using System;
using ElviZa.BLL.Misc;
using ElviZa.Config;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.Forms
{
   // The data views of the messages (Common/FormMgr.GetFormType): a list form, one view each.

   /// <summary>
   /// The member message views the main window opens (FMdiMain.ShowForm_MemberMessage): the messages of the folder their
   /// load options are told of; a row's double click opens the message with its answers (FMemberMessageDetails).
   /// </summary>
   public abstract class FDataViewMessage_Folder : FBaseMdiList
   {
      protected FDataViewMessage_Folder()
      {
         DbLoadOptions = new DbLoadMemberMessageOptions();
         ugLeft.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ugLeft_DoubleClickRow);
      }

      protected override void OnFolderChanged()
      {
         RefreshContentInternal();
      }

      protected override EntityField2 EntityIDField
      {
         get { return MemberMessageFields.ID; }
      }

      protected override void RefreshContentInternal()
      {
         // The sent box holds the answers written to messages; the other views the messages received in the eBay folder
         // (eBay's inbox: also those in none), the unanswered and answered folders those not replied to / replied to.
         DbLoadMemberMessageOptions l_Options = (DbLoadMemberMessageOptions)DbLoadOptions;
         RelationPredicateBucket l_Filter = new RelationPredicateBucket();
         if (ViewType == DataViewsViewType.Messages_Sent_Box)
            l_Filter.PredicateExpression.Add(MemberMessageFields.ParentMsgDBID > 0);
         else
         {
            l_Filter.PredicateExpression.Add(MemberMessageFields.ParentMsgDBID == 0 | MemberMessageFields.ParentMsgDBID == DBNull.Value);
            if (l_Options.MemberMessageFolderEbayID == (long)MemberMessageSystemFolder.Inbox)
               l_Filter.PredicateExpression.Add(MemberMessageFields.FolderID == 0 | MemberMessageFields.FolderID == DBNull.Value);
            else
               l_Filter.PredicateExpression.Add(MemberMessageFields.FolderID == l_Options.MemberMessageFolderEbayID);
            if (l_Options.AuctionFolder == AuctionFolders.Messages_Unanswered)
               l_Filter.PredicateExpression.Add(MemberMessageFields.Replied == false | MemberMessageFields.Replied == DBNull.Value);
            else if (l_Options.AuctionFolder == AuctionFolders.Messages_Answered)
               l_Filter.PredicateExpression.Add(MemberMessageFields.Replied == true);
         }
         EntityCollection<MemberMessageEntity> l_Messages = new EntityCollection<MemberMessageEntity>();
         new DataAccessAdapter().FetchEntityCollection(l_Messages, l_Filter);
         ugLeft.DataSource = l_Messages;
      }

      private void ugLeft_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
      {
         MemberMessageEntity l_Message = e.Row.ListObject as MemberMessageEntity;
         if (l_Message != null)
            ElviZa.Forms.NonMDI.Details.FMemberMessageDetails.ShowForm(this, l_Message.ID, true);
      }
   }

   public class FDataViewMessage_ReceivedInbox : FDataViewMessage_Folder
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

   public class FDataViewMessage_SentBox : FDataViewMessage_Folder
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
