/*
 * Server-side implementation of the remoting API that overrides the ApplicationServerBase members
 * clients call. Each override here does nothing or returns a fixed value. Task queueing, locking
 * and the download path check succeed, and the block count is zero. Lookups for database settings,
 * file blocks, export config names, print templates and access tokens give null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using ElviZa.Config;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.Remoting.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Utils;

namespace ElviZa.Remoting.Server
{
    /// <summary>
    /// Summary description for ApplicationServer
    /// </summary>
    public class ApplicationServer : ApplicationServerBase
    {
        public override bool QueueTask(ClientData x_ClientData, string x_TaskName, string x_eBayUser)
        {
            return true;
        }
        public override bool QueueTask(ClientData x_ClientData, List<string> x_TaskNames, string x_eBayUser)
        {
            return true;
        }
        public override void PrintDocuments(ClientData x_ClientData, int x_DocumentType, int x_TemplateType, int x_TemplateOutput, ArrayList x_DocumentDBIDs)
        {
            return;
        }
        private void PrintOrdersInternal(ClientData x_ClientData, int x_TemplateType, int x_TemplateOutput, ArrayList x_OrderDBIDs)
        {
        }
        public override void FireChangeNotification(ClientData x_ClientData, ChangeNotificationType x_NotificationType, string x_Type, List<int> x_Ids, List<Guid> x_Uids)
        {
        }
        /// <summary>
        /// Returns true and leaves every ref argument as passed in, so the caller gets back its own
        /// name, source, id and lock-holder values.
        /// </summary>
        public override bool LockObject(ClientData x_ClientData, ref string x_ObjectName, ref string x_Source, ref int x_Id, ref string x_LockedByClientMachine, ref string x_LockendByClientUID)
        {
            return true;
        }
        public override void UnlockObject(ClientData x_ClientData, string x_ObjectName, string x_Source, int x_Id)
        {
        }

        public override void Logon(ClientData x_ClientData)
        {
        }

        public override void Logoff(ClientData x_ClientData)
        {
        }

        public override DbSettings GetDatabaseInfo()
        {
            return null;
        }
        /// <summary>
        /// Sets x_ErrorMsg to an empty string before returning true, because an out parameter must
        /// be assigned on every path.
        /// </summary>
        private bool CheckIfFileDownloadPathIsAllowed(string x_Path, out string x_ErrorMsg)
        {
            x_ErrorMsg = "";
            return true;
        }
        /// <summary>
        /// With a count of zero, a client that requests blocks 0 to count-1 asks for none.
        /// </summary>
        public override int GetFileContentBlockCount(string x_RelativePath)
        {
            return 0;
        }
        public override byte[] GetFileContentBlock(string x_RelativePath, int x_Block)
        {
            return null;
        }
        public override string[] GetVelocityExportConfigFileNameList()
        {
            return null;
        }
        public override List<string> GetStockItemPrintTemplates()
        {
            return null;
        }
        public override void PrintStockItems(string x_TemplatePath, List<int> x_StockItemDBIDs, int x_CopyCount)
        {
        }
        /// <summary>
        /// Ignores the refresh token and the sandbox flag and returns null.
        /// </summary>
        public override string GetEbayOAuthAccessToken(string x_RefreshToken, bool x_UseSandbox)
        {
            return null;
        }
    }
}
