/*
 * Base remoting object that clients reach across the network: a MarshalByRefObject that implements
 * both the application server interface and the event-publisher interface. The static _Instance
 * and _Cnt fields are shared by all instances, but the members shown neither set nor read them.
 * The interface methods are virtual defaults for ApplicationServer to override. The void ones do
 * nothing, the boolean ones return true, counts return zero and lookups return null. The
 * subscription methods accept a type, an optional method name and a URL but record nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using ElviZa.Config;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Remoting.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

namespace ElviZa.Remoting.Server
{
	/// <summary>
	/// Summary description for ApplicationServerBase.
	/// </summary>
	public class ApplicationServerBase : MarshalByRefObject, IRemoteEventsPublisher, IApplicationServer
	{
		protected static int _Cnt;
		protected static ApplicationServerBase _Instance;

		public ApplicationServerBase()
		{
		}
		/// <summary>
		/// Returns null; _Instance is not consulted.
		/// </summary>
		public static ApplicationServerBase GetExistingInstance()
		{
            return null;
		}
		public void AddSubscription(Type type, string url) {
		}
		public void AddSubscription(Type type, string methodName, string url) 
		{
		}
		public void RemoveSubscription(Type type, string url) 
		{
		}
		public void RemoveSubscription(Type type, string methodName, string url) 
		{
		}

		#region IApplicationServer interface
		/// <summary>
		/// Both QueueTask overloads report the task as queued, whatever client, names or user is
		/// passed.
		/// </summary>
		public virtual bool QueueTask(ClientData x_ClientData, String x_TaskName, String x_eBayUser)
        {
            return true;
        }

		public virtual bool QueueTask(ClientData x_ClientData, List<String> x_TaskNames, String x_eBayUser)
        {
            return true;
        }

        public virtual void PrintDocuments(ClientData x_ClientData, int x_DocumentType, int x_TemplateType, int x_TemplateOutput, ArrayList x_DocumentDBID)
		{
		}

        public virtual void FireChangeNotification(ClientData x_ClientData, ChangeNotificationType x_NotificationType, string x_Type, List<int> x_Ids, List<Guid> x_Uids)
		{
		}

		/// <summary>
		/// The ref parameters let an implementation send back the lock holder's machine and UID.
		/// This default returns true and leaves them unchanged.
		/// </summary>
		public virtual bool LockObject(ClientData x_ClientData, ref string x_ObjectName, ref string x_Source, ref int x_Id, ref string x_LockedByClientMachine, ref string x_LockendByClientUID)
		{
            return true;
        }

		public virtual void UnlockObject(ClientData x_ClientData, string x_ObjectName, string x_Source, int x_Id)
		{
		}

		public virtual void Logon(ClientData x_ClientData)
		{
        }

		public virtual void Logoff(ClientData x_ClientData)
		{
        }

        public virtual DbSettings GetDatabaseInfo()
        {
            return null;
        }

        public virtual string GetServerName()
        {
            return null;
        }

        /// <summary>
        /// Paired with GetFileContentBlock, a file is read as a block count followed by one call
        /// per block index. The defaults give zero blocks and null content.
        /// </summary>
        public virtual int GetFileContentBlockCount(string x_RelativePath) 
        {
            return 0;
        }

        public virtual byte[] GetFileContentBlock(string x_RelativePath, int x_Block) 
        {
            return null;
        }

        public virtual string[] GetVelocityExportConfigFileNameList()
        {
            return null;
        }

        public virtual List<string> GetStockItemPrintTemplates()
        {
            return null;
        }

        public virtual void PrintStockItems(string x_TemplatePath, List<int> x_StockItemDBIDs, int x_CopyCount)
        {
        }

        /// <summary>
        /// PrintOffer and PrintReturnedOrders have no override in ApplicationServer, so these
        /// do-nothing defaults are what callers reach.
        /// </summary>
        public virtual void PrintOffer(ClientData x_ClientData, int x_TemplateType, int x_TemplateOutput, ArrayList x_OfferDBIDs)
        {
        }

        public virtual void PrintReturnedOrders(ClientData x_ClientData, int x_TemplateType, int x_TemplateOutput, ArrayList x_ReturnedOrderDBIDs)
        {
        }

        public virtual string GetEbayOAuthAccessToken(string x_RefreshToken, bool x_UseSandbox)
        {
            return null;
        }

        #endregion
    }
}
