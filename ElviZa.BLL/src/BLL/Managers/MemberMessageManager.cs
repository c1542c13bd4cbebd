/*
 * Stores and reads eBay member messages and message folders through LLBLGen, each call on a new
 * DataAccessAdapter. Saving an eBay MemberMessageExchangeType finds the stored row with the same
 * message ID or starts a new entity, resolves the item's and the parent message's DBIDs, lets
 * MemberMessageMapper fill the entity with the session's environment and active user, and hands it
 * to Save of the entity. Folder moves and other bulk edits go through UpdateMemberMessages as one
 * direct UPDATE over a DBID list; Delete likewise deletes directly.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Web;
using Microsoft.Win32;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using log4net;
using eBay.Service.Call;
using eBay.Service.Core.Soap;
using Utils;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.RelationClasses;
using ElviZa.Config;
using ElviZa.BLL.SdkUtils.Mapping;

namespace ElviZa.BLL.Managers
{
	 public class MemberMessageManager
	 {
		  private ILog log = log4net.LogManager.GetLogger("AuctionStudio.BLL.MemberMessageManager");
		  /// <summary>
		  /// Supplies EnvId and ActiveDBUserID when an eBay exchange is mapped in Save.
		  /// </summary>
		  private EbaySessionManager _EbaySessionMgr;

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageManager(EbaySessionManager x_EbaySessionManager)
		  {
			  _EbaySessionMgr = x_EbaySessionManager;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static bool IsDragDropAllowed(long x_FolderEbayID)
		  {
			  // eBay's folder 1 (Sent) takes no messages moved in.
			  return x_FolderEbayID != 1;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static bool IsSystemFolder(long x_FolderEbayID)
		  {
			  // eBay's own folders: 0 Inbox, 1 Sent.
			  return x_FolderEbayID == 0 || x_FolderEbayID == 1;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public bool Save(MemberMessageExchangeType x_Message)
		  {
			  // A question from eBay is stored once (by its message id); a known one takes eBay's
			  // newer state. Item and parent message are joined by their eBay ids.
			  if (x_Message == null || x_Message.Question == null || string.IsNullOrEmpty(x_Message.Question.MessageID))
				  return false;
			  // Found: the stored row is updated; not found: a new entity, so the save inserts.
			  MemberMessageEntity msg = Load(x_Message.Question.MessageID) ?? new MemberMessageEntity();
			  int itemDbid = 0;
			  // The item's DBID comes from the first stored item with this eBay ItemID; 0 when
			  // there is none or the exchange names no item.
			  if (x_Message.Item != null && !string.IsNullOrEmpty(x_Message.Item.ItemID))
			  {
				  EntityCollection<ItemsEntity> items = new EntityCollection<ItemsEntity>();
				  new DataAccessAdapter().FetchEntityCollection(items, new RelationPredicateBucket(ItemsFields.ItemID == x_Message.Item.ItemID), 1);
				  itemDbid = items.Count > 0 ? items[0].ID : 0;
			  }
			  // A parent id that is not stored yet, like a missing one, gives parent DBID 0.
			  MemberMessageEntity parent = string.IsNullOrEmpty(x_Message.Question.ParentMessageID) ? null : Load(x_Message.Question.ParentMessageID);
			  MemberMessageMapper.mapToEntity(x_Message, msg, _EbaySessionMgr.EnvId, _EbaySessionMgr.ActiveDBUserID, itemDbid, parent == null ? 0 : parent.ID);
			  return Save(msg);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public bool Save(MemberMessageEntity x_Message)
		  {
			  // The true asks LLBLGen to refetch the entity after saving, so a new row's ID can be
			  // read from it; returns whether the save succeeded.
			  return new DataAccessAdapter().SaveEntity(x_Message, true);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageEntity Load(string x_MessageID)
		  {
			  EntityCollection<MemberMessageEntity> msgs = new EntityCollection<MemberMessageEntity>();
			  // At most one row is fetched; null when no message has this eBay id.
			  new DataAccessAdapter().FetchEntityCollection(msgs, new RelationPredicateBucket(MemberMessageFields.MsgID == x_MessageID), 1);
			  return msgs.FirstOrDefault();
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageEntity Load(int x_MessageDBID)
		  {
			  // Null when no message has this DBID.
			  return LoadMessages(new List<int> { x_MessageDBID }).FirstOrDefault();
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageEntity LoadMessageByParentDBID(int x_ParentMessageDBID)
		  {
			  // No sort is given, so with several answers to one parent which one comes first is
			  // not fixed.
			  return LoadMessagesByParentDBID(x_ParentMessageDBID).FirstOrDefault();
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection<MemberMessageEntity> LoadMessagesByParentDBID(int x_ParentMessageDBID)
		  {
			  EntityCollection<MemberMessageEntity> msgs = new EntityCollection<MemberMessageEntity>();
			  new DataAccessAdapter().FetchEntityCollection(msgs, new RelationPredicateBucket(MemberMessageFields.ParentMsgDBID == x_ParentMessageDBID));
			  return msgs;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection<MemberMessageEntity> LoadMessages(List<int> x_MessageDBIDs)
		  {
			  EntityCollection<MemberMessageEntity> msgs = new EntityCollection<MemberMessageEntity>();
			  // An empty list returns an empty collection without a query.
			  if (x_MessageDBIDs.Count > 0)
				  new DataAccessAdapter().FetchEntityCollection(msgs, new RelationPredicateBucket(MemberMessageFields.ID == x_MessageDBIDs));
			  return msgs;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int MoveMessagesToFolder(List<int> x_MessageDBIDs, int? x_FolderDBID)
		  {
			  // A folder DBID that is not found maps to eBay id 0, so the messages go to the
			  // Inbox, as with null.
			  return MoveMessagesToFolder(x_MessageDBIDs, x_FolderDBID.HasValue ? GetFolderEbayIDFromDBID(x_FolderDBID.Value) : (long?)null);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int MoveMessagesToFolder(List<int> x_MessageDBIDs, long? x_FolderEbayID)
		  {
			  // No folder: back to the Inbox (0).
			  return UpdateMemberMessages(x_MessageDBIDs, new MemberMessageEntity { FolderID = x_FolderEbayID ?? 0 }, null);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection LoadPendingMessages()
        {
            // Answers written here (to a parent message; no eBay message id yet) not sent yet and
            // not refused by eBay.
            EntityCollection msgs = new EntityCollection(new MemberMessageEntityFactory());
            // ParentMsgDBID > 0 leaves out rows with a null or 0 parent; the three conditions
            // below are ANDed to it.
            RelationPredicateBucket bucket = new RelationPredicateBucket(MemberMessageFields.ParentMsgDBID > 0);
            bucket.PredicateExpression.Add(MemberMessageFields.MsgID == DBNull.Value);
            bucket.PredicateExpression.Add(MemberMessageFields.DateSent == DBNull.Value);
            // The | makes an OR, so a row passes when HasError is null or false.
            bucket.PredicateExpression.Add(MemberMessageFields.HasError == DBNull.Value | MemberMessageFields.HasError == false);
            new DataAccessAdapter().FetchEntityCollection(msgs, bucket);
            return msgs;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection<MemberMessageFolderEntity> LoadFolders(int x_DbUserID)
		  {
			  EntityCollection<MemberMessageFolderEntity> folders = new EntityCollection<MemberMessageFolderEntity>();
			  // Only the folders of the given DB user.
			  new DataAccessAdapter().FetchEntityCollection(folders, new RelationPredicateBucket(MemberMessageFolderFields.DBUserID == x_DbUserID));
			  return folders;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public Dictionary<long, int> LoadFolderIdMappingDictionary(int x_DbUserID)
        {
            // eBay folder id -> folder DBID
            Dictionary<long, int> map = new Dictionary<long, int>();
            foreach (MemberMessageFolderEntity folder in LoadFolders(x_DbUserID))
                map[folder.FolderID] = folder.ID;
            return map;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public long GetFolderEbayIDFromDBID(int x_FolderDBID)
		  {
			  MemberMessageFolderEntity folder = new MemberMessageFolderEntity(x_FolderDBID);
			  // FetchEntity returns false when no row has this DBID; the 0 returned then sends
			  // messages to the Inbox in MoveMessagesToFolder.
			  return new DataAccessAdapter().FetchEntity(folder) ? folder.FolderID : 0L;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int Delete(ArrayList x_Ids)
		  {
			  // An empty list deletes nothing and sends no query.
			  if (x_Ids.Count == 0)
				  return 0;
			  // Every element must unbox to int; one DELETE removes all listed rows and the count
			  // of deleted rows is returned.
			  return new DataAccessAdapter().DeleteEntitiesDirectly(typeof(MemberMessageEntity), new RelationPredicateBucket(MemberMessageFields.ID == x_Ids.Cast<int>().ToList()));
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static string ExtractItemIdFromSubject(string x_Subject)
		  {
			  // eBay names the item in the subject by its number (e.g. "... #110055501 ..."); null without one.
			  Match m = Regex.Match(x_Subject ?? "", @"\d{9,}");
			  return m.Success ? m.Value : null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int UpdateMemberMessages(int x_DBID, MemberMessageEntity x_NewValues, IPredicate x_Predicate)
        {
            return UpdateMemberMessages(new List<int> { x_DBID }, x_NewValues, x_Predicate);
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int UpdateMemberMessages(List<int> x_DbidList, MemberMessageEntity x_NewValues, IPredicate x_Predicate)
        {
            // The changed fields of x_NewValues go to the listed messages (that also match x_Predicate).
            if (x_DbidList.Count == 0)
                return 0;
            // An IN over the listed DBIDs; x_Predicate, if given, is ANDed to it.
            RelationPredicateBucket bucket = new RelationPredicateBucket(MemberMessageFields.ID == x_DbidList);
            if (x_Predicate != null)
                bucket.PredicateExpression.Add(x_Predicate);
            // Only the fields changed on x_NewValues are written, e.g. just FolderID from
            // MoveMessagesToFolder; returns the number of rows updated.
            return new DataAccessAdapter().UpdateEntitiesDirectly(x_NewValues, bucket);
        }
	 }
}
