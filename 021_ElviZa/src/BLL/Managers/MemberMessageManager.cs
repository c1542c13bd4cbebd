using System.Collections;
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

namespace ElviZa.BLL.Managers
{
	 public class MemberMessageManager
	 {
		  /// <summary>
		  /// A named logger, so member message entries can be filtered under this name in the
		  /// log4net configuration.
		  /// </summary>
		  private ILog log = log4net.LogManager.GetLogger("AuctionStudio.BLL.MemberMessageManager");
		  private EbaySessionManager _EbaySessionMgr;

		  /// <summary>
		  /// Keeps the session manager passed in. It is stored as given and not checked for null.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageManager(EbaySessionManager x_EbaySessionManager)
		  {
			  _EbaySessionMgr = x_EbaySessionManager;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static bool IsDragDropAllowed(long x_FolderEbayID)
		  {
			  return true;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static bool IsSystemFolder(long x_FolderEbayID)
		  {
			  return true;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public bool Save(MemberMessageExchangeType x_Message)
		  {
			  return true;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public bool Save(MemberMessageEntity x_Message)
		  {
			  return true;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageEntity Load(string x_MessageID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageEntity Load(int x_MessageDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public MemberMessageEntity LoadMessageByParentDBID(int x_ParentMessageDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection<MemberMessageEntity> LoadMessagesByParentDBID(int x_ParentMessageDBID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection<MemberMessageEntity> LoadMessages(List<int> x_MessageDBIDs)
		  {
			  return null;
		  }

		  /// <summary>
		  /// Takes the folder as a nullable DBID. The overload below takes the folder's eBay ID
		  /// instead, so callers must pass the matching kind of ID.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int MoveMessagesToFolder(List<int> x_MessageDBIDs, int? x_FolderDBID)
		  {
			  return 0;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int MoveMessagesToFolder(List<int> x_MessageDBIDs, long? x_FolderEbayID)
		  {
			  return 0;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection LoadPendingMessages()
        {
            return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public EntityCollection<MemberMessageFolderEntity> LoadFolders(int x_DbUserID)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public Dictionary<long, int> LoadFolderIdMappingDictionary(int x_DbUserID)
        {
            return null;
        }

		  /// <summary>
		  /// Turns a local folder DBID into the folder's eBay ID. LoadFolderIdMappingDictionary
		  /// gives the reverse lookup for one user.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public long GetFolderEbayIDFromDBID(int x_FolderDBID)
		  {
			  return 0L;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int Delete(ArrayList x_Ids)
		  {
			  return 0;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public static string ExtractItemIdFromSubject(string x_Subject)
		  {
			  return null;
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int UpdateMemberMessages(int x_DBID, MemberMessageEntity x_NewValues, IPredicate x_Predicate)
        {
            return 0;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public int UpdateMemberMessages(List<int> x_DbidList, MemberMessageEntity x_NewValues, IPredicate x_Predicate)
        {
            return 0;
        }
	 }
}
