/*
 * Stores and reads mail folders, inbox mails, outbox mails and their attachments through LLBLGen
 * data access adapters. Folder work loads the whole MailFolders table and walks it in memory:
 * DeleteFolder turns it into a dictionary that GetChildFolderIds walks to collect a subtree before
 * deleting mail in bulk. Folder views are routed by IsMailOutboxFolder to either the outbox or the
 * inbox entity, and CreateFilterForMailInbox and CreateFilterForMailOutbox turn DbLoadOptions
 * flags into extra predicates, so listing, counting and paging share one filter. The two
 * MoveMail...AttachmentsToHdd methods work in chunks: they write attachment payloads of old mails
 * to disk, then blank the stored data with raw SQL. Of the public methods, only the two-argument
 * SaveMail takes an adapter from the caller; the rest create their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Collections;
using System.Data.SqlClient;

using log4net;

using Microsoft.VisualBasic;

using SD.LLBLGen.Pro.ORMSupportClasses;


using ElviZa;

using ElviZa.Config;

using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypedListClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.BLL.Misc;

using ElviZa.BLL.Managers;
using Utils.Sys;
using jallaTia.Net.Mail;

namespace ElviZa.BLL
{

	public partial class EmailMgr
	{
        /// <summary>
        /// Pairs an attachment's database ID with its filename; the two copy methods return a list
        /// of these so the caller can show the newly created attachments.
        /// </summary>
        public class MailAttachmentInfo
        {
            public MailAttachmentInfo()
            {
            }

            public MailAttachmentInfo(int x_ID, string x_Filename)
            {
                ID = x_ID;
                Filename = x_Filename;
            }

            public int ID { get; set; }
            public string Filename { get; set; }
        }

        /// <summary>
        /// Which mails of a folder GetMailsForFolder leaves out; the flags combine.
        /// </summary>
        [Flags]
        public enum DbLoadOptions
        {
            Default = 0,
            /// <summary>
            /// For outbox mail "sent" means DateSent is set; for inbox mail it means Answered is
            /// true.
            /// </summary>
            HideSent = 1,
            HideNotSent = 2,
            /// <summary>
            /// Only the inbox filter reads HideRead and HideNotRead; the outbox filter ignores
            /// both.
            /// </summary>
            HideRead = 4,
            HideNotRead = 8
        }

		public EmailMgr()
		{
			
		}

		/// <summary>
		/// Saves a new folder under the parent and, if that save fails, retries with numbered names
		/// until one save succeeds, e.g. "Orders" then "Orders (2)", "Orders (3)". The caption
		/// actually used is written back through the ref parameter, so the caller sees the final
		/// name.
		/// </summary>
		public bool CreateNewFolder(long x_lParentId, ref string x_sCaption)
		{
			MailFoldersEntity oNewFolder = new MailFoldersEntity();
			oNewFolder.Folder = x_sCaption;
			oNewFolder.Parent = (int)x_lParentId;
			DataAccessAdapter oAdapter = new DataAccessAdapter();
			bool bResult = oAdapter.SaveEntity(oNewFolder, false);
			// All folders are loaded once, after the first save attempt, and the same list is
			// reused in every retry; it is not reloaded between attempts.
			EntityCollection oFolders = LoadFolders();
			string sTestBase = x_sCaption;
			if (!bResult)
			{			
				for (int i = 2; !bResult; i++)
				{
					// The suffix is always added to the original caption held in sTestBase, not to
					// the previous try, so names do not pile up as "X (2) (3)".
					x_sCaption = string.Concat(sTestBase, " (", i, ")");
					oNewFolder.Folder = x_sCaption;
					oFolders.Sort((int)ElviZa.DAL.MailFoldersFieldIndex.Folder, System.ComponentModel.ListSortDirection.Ascending);
					// BinarySearch needs the collection sorted by Folder, which is why it is
					// sorted again just before.
					int index = oFolders.BinarySearch(new SortExpression(MailFoldersFields.Folder | SortOperator.Ascending), new MailFoldersEntity { Parent = (int)x_lParentId, Folder = sTestBase });
					// A save is tried only when the search result is exactly -1; any other result
					// moves on to the next suffix number without saving.
					if (index == -1)
					{
						bResult = oAdapter.SaveEntity(oNewFolder, false);
					}
				}
			}
			return bResult;
		}

		/// <summary>
		/// No filter is passed, so callers get every folder row and do any tree filtering
		/// themselves.
		/// </summary>
		public EntityCollection LoadFolders()
		{
			EntityCollection oFolders = new EntityCollection(new MailFoldersEntityFactory());
			DataAccessAdapter oAdapter = new DataAccessAdapter();			
			oAdapter.FetchEntityCollection(oFolders, null);
			return oFolders;
		}

        /// <summary>
        /// Returns the folder itself, when asked, followed by its descendants in depth-first order.
        /// An ID that is not in the dictionary gives an empty list. A cycle among the Parent
        /// values would recurse without end.
        /// </summary>
        private List<int> GetChildFolderIds(Dictionary<int, MailFoldersEntity> x_Folders, int x_FolderId, bool x_IncludeCurrentFolder, bool x_Recursive)
        {
            List<int> lst = new List<int>();

            if (x_Folders.ContainsKey(x_FolderId))
            {
                if (x_IncludeCurrentFolder)
                    lst.Add(x_FolderId);

                // Each level scans the whole dictionary for matching Parent values. Example:
                // folder 5 with children 7 and 9, where 7 has child 12: the recursive walk with
                // the current folder gives [5, 7, 12, 9] (child order follows dictionary order).
                // Non-recursive gives [5, 7, 9].
                foreach (KeyValuePair<int, MailFoldersEntity> childFolder in x_Folders.Where(p => p.Value.Parent == x_FolderId))
                {
                    if (x_Recursive)
                        lst.AddRange(GetChildFolderIds(x_Folders, childFolder.Key, true, true));
                    else
                        lst.Add(childFolder.Key);
                }

            }

            return lst;
        }

        /// <summary>
        /// Forwards with x_DeleteContent set to true, so the mails of the folder and of all its
        /// subfolders are removed along with it.
        /// </summary>
        public bool DeleteFolder(long x_lFolderId, bool x_bAsk)
        {
            return DeleteFolder(x_lFolderId, true, x_bAsk);
        }

		public bool DeleteFolder(long x_lFolderId, bool x_DeleteContent, bool x_bAsk)
		{
            // ToDictionary throws if two folder rows share an ID; the long Id is narrowed to int
            // to match the int keys used by GetChildFolderIds.
            Dictionary<int, MailFoldersEntity> folders = (new EmailMgr()).LoadFolders().OfType<MailFoldersEntity>().ToDictionary(p => (int)p.Id);

            // The folder itself is included so that its own mails are deleted together with those
            // of its subfolders.
            List<int> lstFolders = GetChildFolderIds(folders, (int)x_lFolderId, true, true);
 
			DataAccessAdapter oAdapter = new DataAccessAdapter();
            try
            {
                bool bResult = true;
                if (x_DeleteContent)
                {
                    // The connection is opened here so that the bulk deletes and the folder delete
                    // below run on one open connection, which the finally block closes.
                    oAdapter.OpenConnection();
                    // DeleteEntitiesDirectly sends one DELETE per table with FolderId IN the
                    // collected IDs, without loading the mails first.
                    int cnt = oAdapter.DeleteEntitiesDirectly(typeof(MailOutboxEntity), new RelationPredicateBucket(MailOutboxFields.FolderId.In(lstFolders)));
                    cnt = oAdapter.DeleteEntitiesDirectly(typeof(MailInboxEntity), new RelationPredicateBucket(MailInboxFields.FolderId.In(lstFolders)));
                }
                // The folder entity is built from its key only; the delete targets that single row
                // by primary key.
                MailFoldersEntity Del_Entity = new MailFoldersEntity((int)x_lFolderId);				
				
				if (bResult)	
					bResult = oAdapter.DeleteEntity(Del_Entity);
            }
            finally
            {
                oAdapter.CloseConnection();
            }
			return true;
		}

		/// <summary>
		/// Builds the entity from the key without a fetch, sets only Folder and saves; the result
		/// is the adapter's save result.
		/// </summary>
		public bool RenameFolder(long x_lFolderId, string x_NewName)
		{
			MailFoldersEntity oRen_Entity = new MailFoldersEntity((int)x_lFolderId);
			oRen_Entity.Folder = x_NewName;
			DataAccessAdapter oAdapter = new DataAccessAdapter();
			bool bResult = oAdapter.SaveEntity(oRen_Entity, false);
			return bResult;
		}

		public void MarkMailAsAnswered(Guid x_Mid)
		{
			MailInboxEntity oMarkMail = new MailInboxEntity(x_Mid);
			oMarkMail.Answered = true;
			DataAccessAdapter oAdapter = new DataAccessAdapter();
			oAdapter.SaveEntity(oMarkMail, false);
		}

		/// <summary>
		/// The entity is built from the key without a fetch, and a save happens only when Read is
		/// false on that entity.
		/// </summary>
		public void MarkMailAsRead(Guid x_MID)
		{
			MailInboxEntity oMarkMail = new MailInboxEntity(x_MID);
			if (oMarkMail.Read == false)
			{
				oMarkMail.Read = true;
				DataAccessAdapter oAdapter = new DataAccessAdapter();
				oAdapter.SaveEntity(oMarkMail, false);
			}
		}

		/// <summary>
		/// Fetches every inbox row whose UID matches and reports whether at least one came back.
		/// </summary>
		public bool ExistsMail(string x_sMailUId)
		{
            Boolean bExists = false;
            EntityCollection oMailCol = new EntityCollection(new MailInboxEntityFactory());
            RelationPredicateBucket oFilter = new RelationPredicateBucket(MailInboxFields.UID == x_sMailUId);
            DataAccessAdapter oAdapter = new DataAccessAdapter();
            oAdapter.FetchEntityCollection(oMailCol, oFilter);
            if (oMailCol.Count > 0)
                bExists = true;
            return bExists;
		}

		/// <summary>
		/// Returns the first matching row in fetch order when several share the UID, and null when
		/// none match.
		/// </summary>
		public MailInboxEntity GetMailFromUID(string x_sMailUId)
		{
            MailInboxEntity oMail = null;
            EntityCollection oMailCol = new EntityCollection(new MailInboxEntityFactory());
            RelationPredicateBucket oFilter = new RelationPredicateBucket(MailInboxFields.UID == x_sMailUId);
            DataAccessAdapter oAdapter = new DataAccessAdapter();
            oAdapter.FetchEntityCollection(oMailCol, oFilter);
            if (oMailCol.Count > 0)
                oMail = oMailCol[0] as MailInboxEntity;
            return oMail;
		}

		/// <summary>
		/// An ID of -1 gives null rather than an empty list. Each source attachment is cloned,
		/// pointed at the destination mail, marked new with AID 0 so the save creates a row, and
		/// passed to SaveAttachment with a fresh path such as attach_42_&lt;ticks&gt;.srv under the
		/// attachment directory.
		/// </summary>
		public List<MailAttachmentInfo> CopyAttachmentFromOutputMail(int x_srcMOID, int x_destMOID)
		{
            if (x_srcMOID == -1)
                return null;

			List<MailAttachmentInfo> lstAttachment = new List<MailAttachmentInfo>();
			EntityCollection oInputMailAttachments = LoadAttachmentCollection(x_srcMOID);
			foreach (MailAttachmentsEntity oAttachment in oInputMailAttachments)
			{
				string sAttFilename = System.IO.Path.Combine(GetAttachmentDirectory(), string.Concat("attach_", x_destMOID, "_", DateTime.Now.Ticks, ".srv"));
				MailAttachmentsEntity oCloneAttachment = (MailAttachmentsEntity)oAttachment.Clone();
				oCloneAttachment.MOID = x_destMOID;
				oCloneAttachment.IsNew = true;
                oCloneAttachment.AID = 0;
				SaveAttachment(oCloneAttachment, sAttFilename);
				// AID is read after SaveAttachment, which refetches the entity when the upload
				// succeeds, so the list carries the value held after that save.
				lstAttachment.Add(new MailAttachmentInfo((int)oCloneAttachment.AID, oCloneAttachment.Filename));

			}
			return lstAttachment;
		}

		/// <summary>
		/// Works like CopyAttachmentFromOutputMail, but the source attachments are looked up by
		/// inbox mail ID.
		/// </summary>
		public List<MailAttachmentInfo> CopyAttachmentFromInputMail(Guid x_srcMID, int x_destMOID)
		{
            if (x_srcMID == null)
                return null;

			List<MailAttachmentInfo> lstAttachment = new List<MailAttachmentInfo>();
			EntityCollection oInputMailAttachments = LoadAttachmentCollection(x_srcMID);
			foreach (MailAttachmentsEntity oAttachment in oInputMailAttachments)
			{
                string sAttFilename = System.IO.Path.Combine(GetAttachmentDirectory(), string.Concat("attach_", x_destMOID, "_", DateTime.Now.Ticks, ".srv"));
				MailAttachmentsEntity oCloneAttachment = (MailAttachmentsEntity)oAttachment.Clone();
				oCloneAttachment.MOID = x_destMOID;
				oCloneAttachment.IsNew = true;
				SaveAttachment(oCloneAttachment, sAttFilename);
				lstAttachment.Add(new MailAttachmentInfo((int)oCloneAttachment.AID, oCloneAttachment.Filename));
			}
			return lstAttachment;
		}

		/// <summary>
		/// With no attachment name, the file's name part is stored, e.g. "C:\tmp\a.pdf" becomes
		/// "a.pdf". The return value is whatever AddAsNewAttachment returns.
		/// </summary>
		public int AddAttachment(int x_MOID, string x_sFile, string x_AttachmentName = "")
		{
			MailAttachmentsEntity oAttachEntity = new MailAttachmentsEntity();
			oAttachEntity.MOID = x_MOID;
            if (String.IsNullOrEmpty(x_AttachmentName))
    			oAttachEntity.Filename = System.IO.Path.GetFileName(x_sFile);
            else
                oAttachEntity.Filename = x_AttachmentName;
			return oAttachEntity.AddAsNewAttachment(x_sFile);
		}

		/// <summary>
		/// Returns false only when the file does not exist; once the file exists it returns true,
		/// whether or not UpdateAsNewAttachment succeeded.
		/// </summary>
		public static bool SaveAttachment(MailAttachmentsEntity x_Attachment, string x_File)
		{
			FileInfo oFI = new FileInfo(x_File);
			if (oFI.Exists == true)
			{
				CFile oAttachmentFile = new CFile(x_File);
                if (x_Attachment.UpdateAsNewAttachment(oAttachmentFile) != false)
                {
                    // The fetch, the Filedata assignment from the file and the second fetch only
                    // run after a successful update, and they stay in this order.
                    new DataAccessAdapter().FetchEntity(x_Attachment);
                    x_Attachment.Filedata = oAttachmentFile.Data;       // dirty trick to get attachment uploaded in file system
                    new DataAccessAdapter().FetchEntity(x_Attachment);
                }
                return true;
			}
			return false;
		}

		/// <summary>
		/// Loads the attachment by ID first; the result is false only when that load fails, and the
		/// outcome of UpdateAsNewAttachment does not change it.
		/// </summary>
		public bool SaveAttachment(int x_AttachmentId, string x_sFile)
		{
			bool bResult = false;

			MailAttachmentsEntity oAttachment;
			if ((LoadAttachment(x_AttachmentId, out oAttachment) == true))
			{
				CFile oAttachmentFile = new CFile(x_sFile);

                if (oAttachment.UpdateAsNewAttachment(oAttachmentFile) != false)
                {
                    // we need to refetch the entity to update the file data
                    new DataAccessAdapter().FetchEntity(oAttachment);
                    oAttachment.Filedata = oAttachmentFile.Data;          // dirty hack to save attachment in the file system
                    new DataAccessAdapter().FetchEntity(oAttachment);
                }
				

				bResult = true;
			}
			return bResult;
		}

		/// <summary>
		/// Returns true as soon as the attachment loads, after handing its data to OpenWithApp.
		/// </summary>
		public bool OpenAttachment(int x_AttachmentId)
		{
			bool bResult = false;
			MailAttachmentsEntity oAttachment;
			if ((LoadAttachment(x_AttachmentId, out oAttachment) == true))
			{
				oAttachment.Filedata.OpenWithApp();
				bResult = true;
			}
			return bResult;
		}

		/// <summary>
		/// Removes every attachment whose MessageId is the inbox mail ID, in one DELETE statement;
		/// the count only feeds a debug message.
		/// </summary>
		public void DeleteMailAttachments(Guid x_MID)
		{
			using (DataAccessAdapter oAdapter = new DataAccessAdapter())
			{
                try
                {
                    oAdapter.OpenConnection();
                    int cnt = oAdapter.DeleteEntitiesDirectly(typeof(MailAttachmentsEntity), new RelationPredicateBucket(MailAttachmentsFields.MessageId == x_MID));
                    if (cnt > 0)
                        Debug.WriteLine(cnt + " email attachments deleted successfully.");
                }
                finally
                {
                    oAdapter.CloseConnection();
                }
			}
		}

		/// <summary>
		/// Deletes by attachment ID (AID) and returns the number of rows the database reports as
		/// deleted.
		/// </summary>
		public int DeleteMailAttachments(List<int> x_AttatchmentIDs)
		{
			int lResult = 0;
			using (DataAccessAdapter oAdapter = new DataAccessAdapter())
			{
                try
                {
                    oAdapter.OpenConnection();
                    lResult = oAdapter.DeleteEntitiesDirectly(typeof(MailAttachmentsEntity), new RelationPredicateBucket(MailAttachmentsFields.AID.In(x_AttatchmentIDs)));
                }
                finally
                {
                    oAdapter.CloseConnection();
                }
			}
			return lResult;
		}

		/// <summary>
		/// Returns true when at least one row had this AID. There is no try/finally here; the using
		/// block disposes the adapter if the delete throws.
		/// </summary>
		public bool DeleteMailAttachment(int x_ID)
		{
            bool bRet = false;
			using (DataAccessAdapter oAdapter = new DataAccessAdapter())
			{
                oAdapter.OpenConnection();
                int lResult = oAdapter.DeleteEntitiesDirectly(typeof(MailAttachmentsEntity), new RelationPredicateBucket(MailAttachmentsFields.AID == x_ID));
                oAdapter.CloseConnection();
                if (lResult > 0)
                    bRet = true;
			}
            return bRet;
		}

		/// <summary>
		/// Passing an int selects this overload, which deletes all attachments of an outbox mail
		/// (MOID), not a single attachment; DeleteMailAttachment deletes by attachment ID.
		/// </summary>
		public void DeleteMailAttachments(int x_MOID)
		{		
			using (DataAccessAdapter oAdapter = new DataAccessAdapter())
			{
                try
                {
                    oAdapter.OpenConnection();
                    int cnt = oAdapter.DeleteEntitiesDirectly(typeof(MailAttachmentsEntity), new RelationPredicateBucket(MailAttachmentsFields.MOID == x_MOID));

                    if (cnt > 0)
                        Debug.WriteLine("Deleting " + cnt + " attachments, successful.");
                }
                finally
                {
                    oAdapter.CloseConnection();
                }
			}
		}

		/// <summary>
		/// Each element must be a boxed Guid. A bad element makes the cast throw; the catch ends
		/// the loop with the deletions done so far. lResult holds only the last mail's outcome,
		/// e.g. three mails where only the last delete fails give 0.
		/// </summary>
		public int DeleteInboxMails(ArrayList mailIds)
		{
			int lResult = 0;
            try
            {
                DataAccessAdapter oAdapter = new DataAccessAdapter();

                for (int i = 0; i < mailIds.Count; i++)
                {
                    Guid id = (Guid)mailIds[i];
                    DeleteMailAttachments(id);

                    MailInboxEntity nMail = new MailInboxEntity(id);
                    lResult = oAdapter.DeleteEntity(nMail) ? 1 : 0;
                }

                oAdapter.Dispose();
            }
            catch(System.Exception ex)
            {
				
            }

            return lResult;
		}

		/// <summary>
		/// Same steps for outbox mails with int IDs, a new adapter for each delete and no catch, so
		/// a failed cast propagates to the caller. The return value again reflects only the last
		/// mail.
		/// </summary>
		public int DeleteOutboxMails(ArrayList mailIds)
		{
			int lResult = 0;
			for (int i = 0; i < mailIds.Count; i++)
			{
				int id = (int)mailIds[i];
				DeleteMailAttachments(id);

				MailOutboxEntity nMail = new MailOutboxEntity(id);
				lResult = new DataAccessAdapter().DeleteEntity(nMail) ? 1 : 0;
			}

			return lResult;
		}

		/// <summary>
		/// Only the single outbox ID from the global defaults counts as outbox; every other folder
		/// ID is read from the inbox table.
		/// </summary>
		public bool IsMailOutboxFolder(int x_iFolderId)
		{
			return (x_iFolderId == Models.Globals.System_Defaults.OutboxId);
		}

		public EntityCollection GetMailsForFolder(int x_iFolderId, DbLoadOptions x_Options)
		{
			if (IsMailOutboxFolder(x_iFolderId) == true)
			{
				return GetMailsFromOutboxForFolder(x_iFolderId, x_Options);
			}
			else
			{
				return GetMailsFromInboxForFolder(x_iFolderId, x_Options);
			}
		}

        /// <summary>
        /// Uses the same filter builders as GetMailsForFolder, so for the same options the count
        /// matches the rows that listing returns.
        /// </summary>
        public int GetCountForMailFolder(int x_iFolderId, DbLoadOptions x_Options)
        {
            long cnt = 0;
            if (IsMailOutboxFolder(x_iFolderId) == true)
            {
                EntityCollection oMailsFromFolder = new EntityCollection(new MailOutboxEntityFactory());
                RelationPredicateBucket oBucket = CreateFilterForMailOutbox(x_iFolderId, x_Options);
                DataAccessAdapter oAdapter = new DataAccessAdapter();
                cnt = oAdapter.GetDbCount(oMailsFromFolder, oBucket);
            }
            else
            {
                EntityCollection oMailsFromFolder = new EntityCollection(new MailInboxEntityFactory());
                RelationPredicateBucket oBucket = CreateFilterForMailInbox(x_iFolderId, x_Options);
                DataAccessAdapter oAdapter = new DataAccessAdapter();
                cnt = oAdapter.GetDbCount(oMailsFromFolder, oBucket);
            }

            return (int)cnt;
        }

        /// <summary>
        /// Same outbox/inbox split and filters as GetMailsForFolder, but fetched as one page of a
        /// DataTable; the null adapter argument makes GetDataTable create its own adapter.
        /// </summary>
        public DataTable GetMailsForFolderAsDataTable(int x_iFolderId, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize, DbLoadOptions x_Options)
        {
            DataTable dt;
            if (IsMailOutboxFolder(x_iFolderId) == true)
            {
                dt = GetDataTable(new MailOutboxEntity(), CreateFilterForMailOutbox(x_iFolderId, x_Options), GetColumnsToExcludeForDataTable(false), null, x_SortClauses, x_PageNumber, x_PageSize);
            }
            else
            {
                dt = GetDataTable(new MailInboxEntity(), CreateFilterForMailInbox(x_iFolderId, x_Options), GetColumnsToExcludeForDataTable(true), null, x_SortClauses, x_PageNumber, x_PageSize);
            }
            return dt;
        }

        /// <summary>
        /// Returns collection of MailInboxEntity for the folder.
        /// </summary>
        public EntityCollection GetMailsFromInboxForFolder(int x_iFolderId, DbLoadOptions x_Options)
        {
            EntityCollection oMailsInFromFolder = new EntityCollection(new MailInboxEntityFactory());
            RelationPredicateBucket oBucket = CreateFilterForMailInbox(x_iFolderId, x_Options);
            DataAccessAdapter oAdapter = new DataAccessAdapter();
            oAdapter.FetchEntityCollection(oMailsInFromFolder, oBucket);
            return oMailsInFromFolder;
        }

        /// <summary>
        /// Creates the Filter for the Inbox with the FolderId and the specified Options
        /// </summary>        
        private RelationPredicateBucket CreateFilterForMailInbox(int x_iFolderId, DbLoadOptions x_Options)
        {
            RelationPredicateBucket oBucket = null;
            // HideSent and HideNotSent exclude each other, with HideSent winning if both are set;
            // HideRead and HideNotRead follow the same rule. For inbox mail, "sent" means
            // Answered.
            if (x_Options != DbLoadOptions.Default)
            {
                if ((x_Options & DbLoadOptions.HideSent) == DbLoadOptions.HideSent)
                {
                    oBucket = new RelationPredicateBucket(MailInboxFields.FolderId == x_iFolderId);
                    oBucket.PredicateExpression.AddWithAnd(MailInboxFields.Answered == false);
                }
                else if ((x_Options & DbLoadOptions.HideNotSent) == DbLoadOptions.HideNotSent)
                {
                    oBucket = new RelationPredicateBucket(MailInboxFields.FolderId == x_iFolderId);
                    oBucket.PredicateExpression.AddWithAnd(MailInboxFields.Answered == true);
                }
                else
                {
                    oBucket = new RelationPredicateBucket(MailInboxFields.FolderId == x_iFolderId);
                }

                // The first chain always creates the bucket, so the read predicates always have
                // one to add to. Example: HideSent|HideRead gives FolderId = f AND Answered =
                // false AND Read = false.
                if ((x_Options & DbLoadOptions.HideRead) == DbLoadOptions.HideRead)
                {
                    oBucket.PredicateExpression.AddWithAnd(MailInboxFields.Read == false);
                }
                else if ((x_Options & DbLoadOptions.HideNotRead) == DbLoadOptions.HideNotRead)
                {
                    oBucket.PredicateExpression.AddWithAnd(MailInboxFields.Read == true);
                }
            }
            else
            {
                // Default gives the folder-only filter, the same result as the branch above when
                // no sent flag is set.
                oBucket = new RelationPredicateBucket(MailInboxFields.FolderId == x_iFolderId);
            }
            return oBucket;
        }

        /// <summary>        
        /// Creates the Filter for the Outbox with the FolderId and the specified Options
        /// </summary>
        private RelationPredicateBucket CreateFilterForMailOutbox(int x_iFolderId, DbLoadOptions x_Options)
        {
            RelationPredicateBucket oBucket = null;
            // Only the sent flags matter here, and DateSent is compared with DBNull.Value to test
            // for a missing send date; HideRead alone gives the folder-only filter.
            if (x_Options != DbLoadOptions.Default)
            {
                if ((x_Options & DbLoadOptions.HideSent) == DbLoadOptions.HideSent)
                {
                    oBucket = new RelationPredicateBucket(MailOutboxFields.FolderId == x_iFolderId);
                    oBucket.PredicateExpression.AddWithAnd(MailOutboxFields.DateSent == DBNull.Value);
                }
                else if ((x_Options & DbLoadOptions.HideNotSent) == DbLoadOptions.HideNotSent)
                {
                    oBucket = new RelationPredicateBucket(MailOutboxFields.FolderId == x_iFolderId);
                    oBucket.PredicateExpression.AddWithAnd(MailOutboxFields.DateSent != DBNull.Value);
                }
                else
                {
                    oBucket = new RelationPredicateBucket(MailOutboxFields.FolderId == x_iFolderId);
                }
            }
            else
            {
                oBucket = new RelationPredicateBucket(MailOutboxFields.FolderId == x_iFolderId);
            }
            return oBucket;
        }

        /// <summary>
        /// Returns collection of MailOutboxEntity for the folder.
        /// </summary>
		public EntityCollection GetMailsFromOutboxForFolder(int x_iFolderId, DbLoadOptions x_Options)
		{
			EntityCollection oMailsOutFromFolder = new EntityCollection(new MailOutboxEntityFactory());
            RelationPredicateBucket oBucket = CreateFilterForMailOutbox(x_iFolderId, x_Options);
            
			DataAccessAdapter oAdapter = new DataAccessAdapter();
            oAdapter.FetchEntityCollection(oMailsOutFromFolder, oBucket);
			return oMailsOutFromFolder;
		}

		/// <summary>
		/// Every condition is joined with OR: a listed address equal to the whole To, Cc or Bcc
		/// field; an item ID in the list; or the user in From, To, Cc or Bcc. x_EbayItemIds must
		/// not be null because its Count is read.
		/// </summary>
		public EntityCollection LoadInboxMails(List<string> x_EmailAddresses, List<string> x_EbayItemIds, string x_EbayUser)
		{
			EntityCollection oCol = new EntityCollection(new MailInboxEntityFactory());

			RelationPredicateBucket oBucket = new RelationPredicateBucket(MailInboxFields.ToAddress.In(x_EmailAddresses));
			oBucket.PredicateExpression.AddWithOr(MailInboxFields.MailCc.In(x_EmailAddresses));
			oBucket.PredicateExpression.AddWithOr(MailInboxFields.MailBcc.In(x_EmailAddresses));
			
			if (x_EbayItemIds.Count > 0)
			{
				oBucket.PredicateExpression.AddWithOr(MailInboxFields.EbayItemid.In(x_EbayItemIds));
			}

			if (!string.IsNullOrEmpty(x_EbayUser))
			{
				RelationPredicateBucket oEbayUserBuc = new RelationPredicateBucket(MailInboxFields.FromAddress == x_EbayUser);
				oEbayUserBuc.PredicateExpression.AddWithOr(MailInboxFields.ToAddress == x_EbayUser);
				oEbayUserBuc.PredicateExpression.AddWithOr(MailInboxFields.MailCc == x_EbayUser);
				oEbayUserBuc.PredicateExpression.AddWithOr(MailInboxFields.MailBcc == x_EbayUser);

				// The user conditions are built in their own bucket and ORed in as one group.
				oBucket.PredicateExpression.AddWithOr(oEbayUserBuc);
			}


			new DataAccessAdapter().FetchEntityCollection(oCol, oBucket);
			return oCol;
		}

		public DataTable LoadOutboxMails(List<string> x_EmailAddresses, List<string> x_EbayItemIds, string x_EbayUser)
		{
			return new DataTable();			
		}

		/// <summary>
		/// The two LoadMail overloads are chosen by key type: a Guid reads an inbox mail by MID, an
		/// int reads an outbox mail by MOID.
		/// </summary>
		public MailInboxEntity LoadMail(Guid x_MailInboxId)
		{
			return new DataAccessAdapter().FetchNewEntity<MailInboxEntity>(new RelationPredicateBucket(MailInboxFields.MID == x_MailInboxId));
		}

		public MailOutboxEntity LoadMail(int x_MailOutboxId)
		{
			return new DataAccessAdapter().FetchNewEntity<MailOutboxEntity>(new RelationPredicateBucket(MailOutboxFields.MOID == x_MailOutboxId));
		}

		/// <summary>
		/// This overload creates and disposes its own adapter; the two-argument overload lets a
		/// caller run several saves on one adapter it controls.
		/// </summary>
		public bool SaveMail(MailOutboxEntity x_Mail)
		{
			using (DataAccessAdapter oAdapter = new DataAccessAdapter())
			{
                return SaveMail(x_Mail, oAdapter);
			}
		}

		public bool SaveMail(MailOutboxEntity x_Mail, DataAccessAdapterBase x_Adapter)
		{
            return x_Adapter.SaveEntity(x_Mail);
		}

		/// <summary>
		/// Each mail is fetched and saved only when its folder differs, so the result counts mails
		/// actually moved, e.g. three IDs with one already in the destination give 2.
		/// </summary>
		public int MoveMailsToFolder(IEnumerable<System.Guid> x_AsMID, int x_DestFolderId)
		{
			int lRet = 0;
			foreach (System.Guid sMID in x_AsMID)
			{
				MailInboxEntity oTemp = new MailInboxEntity(sMID);
				DataAccessAdapter oAdapter = new DataAccessAdapter();
				oAdapter.FetchEntity(oTemp);
                if (oTemp.FolderId != x_DestFolderId)
                {
                    oTemp.FolderId = x_DestFolderId;
                    oAdapter.SaveEntity(oTemp);
                    lRet++;
                }
			}
			return lRet;
		}

		/// <summary>
		/// new Guid throws FormatException on text that is not a Guid. This overload saves every
		/// mail and counts every ID, even when the mail is already in the destination folder.
		/// </summary>
		public int MoveMailsToFolder(IEnumerable<string> x_asMID, int x_DestFolderId)
		{
			int lRet = 0;
			foreach (string sMID in x_asMID)
			{
				MailInboxEntity oTemp = new MailInboxEntity(new Guid(sMID));
				DataAccessAdapter oAdapter = new DataAccessAdapter();
				oAdapter.FetchEntity(oTemp);
				oTemp.FolderId = x_DestFolderId;
				oAdapter.SaveEntity(oTemp);
                lRet++;
			}
			return lRet;
		}

        /// <summary>
        /// A passed adapter is cast to DataAccessAdapter, so any other DataAccessAdapterBase
        /// subclass throws InvalidCastException; an adapter created here is not disposed in this
        /// method.
        /// </summary>
        private DataTable GetDataTable(EntityBase2 x_Entity, RelationPredicateBucket x_Filter, List<string> x_ColumnsToExclude, DataAccessAdapterBase x_Adapter, ISortExpression x_SortClauses, int x_PageNumber, int x_PageSize)
        {
            DataAccessAdapter oAdapter = ((x_Adapter == null) ? new DataAccessAdapter() : (DataAccessAdapter)x_Adapter);

            DataTable Data = oAdapter.FetchDataTableAdvanced(x_Entity, x_Filter, x_ColumnsToExclude, null, null, x_SortClauses, x_PageNumber, x_PageSize);
            return Data;
        }

        /// <summary>
        /// The work runs on a thread-pool task, but Wait blocks until it ends, so the caller waits
        /// just as with the direct call; an exception comes back wrapped in an AggregateException.
        /// </summary>
        public int MoveMailOutboxAttachmentsToHddAsync(DateTime x_OlderThan, EbaySessionManager x_Esm, StatusPublisherHelper x_Sph)
        {
            int retSum = 0;
            var t = System.Threading.Tasks.Task.Run(() => retSum = MoveMailOutboxAttachmentsToHdd(x_OlderThan, x_Esm, x_Sph));
            t.Wait();
            return retSum;
        }

        /// <summary>
        /// Counts outbox mails created before the cutoff, then loops in chunks of 1000 mail IDs,
        /// writing their attachments to disk and clearing the stored payload. sum falls by the
        /// chunk size each pass: 2500 mails give passes at 2500, 1500 and 500, so three passes and
        /// allCnt 3000. allCnt counts chunk slots, not mails or attachments.
        /// </summary>
        public int MoveMailOutboxAttachmentsToHdd(DateTime x_OlderThan, EbaySessionManager x_Esm, StatusPublisherHelper x_Sph)
        {
            var stopWatch = new System.Diagnostics.Stopwatch();
            int cntForUse = 1000;

            int pgCnt = 1;

            int allCnt = 0;
            // Files go into a "move" subfolder of the attachment directory.
            string sAttFilesPath = System.IO.Path.Combine(GetAttachmentDirectory(), "move");
            using (DataAccessAdapter oAdapter = new DataAccessAdapter())
            {
                stopWatch.Reset();
                stopWatch.Start();

                RelationPredicateBucket buc = new RelationPredicateBucket();

                buc.PredicateExpression.AddWithAnd(MailOutboxFields.DateCreated < x_OlderThan);
                int sum = (int)oAdapter.GetDbCount(new MailOutboxEntity(), buc);

                while (sum > 0)
                {
                    Debug.WriteLine("Writing attachment chunk to disk:" + allCnt + " of " + sum);

                    // At most cntForUse mail IDs are fetched, with the same filter as the count;
                    // there is no sort and no offset, so the rows each pass gets are up to the
                    // database. The attachments of those mails are written out.
                    ResultsetFields oFields = new ResultsetFields(1);
                    oFields.DefineField(MailOutboxFields.MOID, 0, "MoAttId");
                    DataTable oCol = new DataTable();
                    oAdapter.FetchTypedList(oFields, oCol, buc, cntForUse, null, true);

                    // Column 0 is the single MOID field defined above; every value must be a
                    // non-null int for Field<int> to succeed.
                    List<int> lMailIds = oCol.AsEnumerable().Select(p => p.Field<int>(0)).ToList();

                    // Writing comes before clearing, and only IDs returned by the write step are
                    // cleared, so attachments with empty data, which the write step skips, are
                    // left untouched.
                    List<MovedAttachmentInfo> lMovedAttachments = WriteAttachmentsToHdd(sAttFilesPath, "mo", new RelationPredicateBucket(MailAttachmentsFields.MOID.In(lMailIds)), oAdapter);

                    AttachmentClearFileData(lMovedAttachments.Select(att => att.ID).ToList(), oAdapter);

                    if (x_Sph != null)
                        x_Sph.UpdateProgress(pgCnt);
                    // Progress is reported as 1, 11, 21 and so on, one step per chunk, independent
                    // of the total.
                    pgCnt += 10;

                    allCnt += cntForUse;
                    sum -= cntForUse;

                    System.Threading.Thread.Sleep(200);
                } // while cnt>0
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;
                // Hours is the hours component of the TimeSpan, so whole days are dropped; 1 h 5
                // min 7 s becomes "01:05:07".
                string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);

                if ((x_Sph != null) && (allCnt > 0))
                {
                    x_Sph.UpdateStatus(String.Format(LocRm.GetString("Messages", "MoveAttachmentEnd"), allCnt, elapsedTime), 0);
                    System.Threading.Thread.Sleep(2000);
                }
                return allCnt;
            }

        }



        public int MoveMailInboxAttachmentsToHddAsync(DateTime x_OlderThan, EbaySessionManager x_Esm, StatusPublisherHelper x_Sph)
        {
            int retSum = 0;
            var t = System.Threading.Tasks.Task.Run(() => retSum = MoveMailInboxAttachmentsToHdd(x_OlderThan, x_Esm, x_Sph));
            t.Wait();
            return retSum;
        }
        
        /// <summary>
        /// Same chunked flow as the outbox version, but it selects inbox mails by DateReceived,
        /// reads Guid MIDs, matches attachments on MessageId and uses the "mi" file prefix.
        /// </summary>
        public int MoveMailInboxAttachmentsToHdd(DateTime x_OlderThan, EbaySessionManager x_Esm, StatusPublisherHelper x_Sph)
        {
            var stopWatch = new System.Diagnostics.Stopwatch();
            int cntForUse = 1000;

            int pgCnt = 1;

            int allCnt = 0;
            string sAttFilesPath = System.IO.Path.Combine(GetAttachmentDirectory(), "move");
            using (DataAccessAdapter oAdapter = new DataAccessAdapter())
            {
                stopWatch.Reset();
                stopWatch.Start();

                RelationPredicateBucket buc = new RelationPredicateBucket();

                buc.PredicateExpression.AddWithAnd(MailInboxFields.DateReceived < x_OlderThan);
                int sum = (int)oAdapter.GetDbCount(new MailInboxEntity(), buc);

                while (sum > 0)
                {
                    Debug.WriteLine("Writing attachment chunk to disk:" + allCnt + " of " + sum);

                    ResultsetFields oFields = new ResultsetFields(1);
                    oFields.DefineField(MailInboxFields.MID, 0, "MoAttId");
                    DataTable oCol = new DataTable();
                    oAdapter.FetchTypedList(oFields, oCol, buc, cntForUse, null, true);

                    List<Guid> lMailIds = oCol.AsEnumerable().Select(p => p.Field<Guid>(0)).ToList();

                    List<MovedAttachmentInfo> lMovedAttachments = WriteAttachmentsToHdd(sAttFilesPath, "mi", new RelationPredicateBucket(MailAttachmentsFields.MessageId.In(lMailIds)), oAdapter);

                    AttachmentClearFileData(lMovedAttachments.Select(att => att.ID).ToList(), oAdapter);

                    if (x_Sph != null)
                        x_Sph.UpdateProgress(pgCnt);
                    pgCnt += 10;

                    allCnt += cntForUse;
                    sum -= cntForUse;

                    System.Threading.Thread.Sleep(200);
                } // while cnt>0
                stopWatch.Stop();
                TimeSpan ts = stopWatch.Elapsed;
                string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);

                if ((x_Sph != null) && (allCnt > 0))
                {
                    x_Sph.UpdateStatus(String.Format(LocRm.GetString("Messages", "MoveAttachmentEnd"), allCnt, elapsedTime), 0);
                    System.Threading.Thread.Sleep(2000);
                }
                return allCnt;
            }
        }

        /// <summary>
        /// Records where an attachment's payload was written; the move methods read only ID from
        /// it, to pass to AttachmentClearFileData.
        /// </summary>
        public class MovedAttachmentInfo
        {
            public int ID { get; set; }
            public string OriginalFilename { get; set; }
            public string Filename { get; set; }
        }
        
        /// <summary>
        /// Fetches all attachments matching the filter in one query and writes each non-empty
        /// payload to &lt;folder&gt;/&lt;prefix&gt;_&lt;AID&gt;.srv, e.g. move\mo_315.srv. Entries
        /// with a zero-length payload are skipped and do not appear in the returned list.
        /// </summary>
        private List<MovedAttachmentInfo> WriteAttachmentsToHdd(string x_Folder, string x_FilenamePrefix, RelationPredicateBucket x_Filter, DataAccessAdapterBase x_Adapter)
        {
            var retList = new List<MovedAttachmentInfo>();

            EntityCollection<MailAttachmentsEntity> oCol = new EntityCollection<MailAttachmentsEntity>();
            x_Adapter.FetchEntityCollection(oCol, x_Filter);

            foreach (MailAttachmentsEntity oAttachmentEntity in oCol)
            {
                if (oAttachmentEntity.Filedata.Length == 0)
                    continue;
                string sAttFilename = System.IO.Path.Combine(x_Folder, x_FilenamePrefix + "_" + oAttachmentEntity.AID + ".srv");

                oAttachmentEntity.WriteAttachmentToFilesystem(sAttFilename);

                retList.Add(new MovedAttachmentInfo() { ID = oAttachmentEntity.AID, OriginalFilename = oAttachmentEntity.Filename, Filename = sAttFilename });
            }

            return retList;
        }

        // Truncate the payload of the attachment (set to empty value)
        private void AttachmentClearFileData(List<int> x_AttachmentDBIDs, DataAccessAdapterBase x_Adapter)
        {
            // Returning early avoids building an empty "in ()" list, which SQL Server rejects as a
            // syntax error.
            if (x_AttachmentDBIDs == null || x_AttachmentDBIDs.Count == 0)
                return;
            // The IDs are ints, so the joined text holds only digits and commas, e.g. "in
            // (3,17,42)". ROWLOCK asks SQL Server for row-level locks. A chunk of 1000 mails can
            // list more IDs than that, because a mail may have several attachments.
            string sSetDataToNullSQL = "update MailAttachments with(ROWLOCK) set AttachmentData1=0x0, AttachmentData=null where AttachmentId in (" + String.Join(",", x_AttachmentDBIDs) + ")";
            x_Adapter.ExecuteSQL(sSetDataToNullSQL);
        }
    }
}
