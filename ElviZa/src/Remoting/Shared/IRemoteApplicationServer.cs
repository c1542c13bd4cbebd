/*
 * Declares the calls a client can make on the application server: event subscriptions, task
 * queueing, printing, change broadcasts, logon and logoff, object locking, reading files in
 * blocks, template lists and configuration lookups. Most calls carry a ClientData describing the
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Services;
using System.ServiceProcess;
using System.Web;
using log4net;
using ElviZa.Connectors;
using System.Windows.Forms;
using ElviZa.Config;

namespace ElviZa.Remoting.Shared
{
    public interface IApplicationServer
    {        
        /// <summary>
        /// The overloads differ only in whether a method name comes with the type and URL.
        /// </summary>
        void AddSubscription(Type type, string methodName, string url);
        void AddSubscription(Type type, string url);
        void RemoveSubscription(Type type, string url);
        void RemoveSubscription(Type type, string methodName, string url);
        bool QueueTask(ClientData x_ClientData, string x_TaskName, string x_eBayUser);
        bool QueueTask(ClientData x_ClientData, List<string> x_TaskNames, string x_eBayUser);
        void PrintDocuments(ClientData x_ClientData, int x_DocumentType, int x_TemplateType, int x_TemplateOutput, ArrayList x_DocumentDBIDs);
        void FireChangeNotification(ClientData x_ClientData, ChangeNotificationType x_NotificationType, string x_Type, List<int> x_Ids, List<Guid> x_Uids);
        void Logon(ClientData x_ClientData);
        void Logoff(ClientData x_ClientData);
        /// <summary>
        /// Every identifying argument is passed by ref, so the call can write values back, such as
        /// the machine and UID holding the lock.
        /// </summary>
        bool LockObject(ClientData x_ClientData, ref string x_ObjectName, ref string x_Source, ref int x_Id, ref string x_LockedByClientMachine, ref string x_LockendByClientUID);
        void UnlockObject(ClientData x_ClientData, string x_ObjectName, string x_Source, int x_Id);
        /// <summary>
        /// With GetFileContentBlock, a file is read as a block count and then one block at a time
        /// by index.
        /// </summary>
        int GetFileContentBlockCount(string x_RelativePath);
        byte[] GetFileContentBlock(string x_RelativePath, int x_Block);
        string[] GetVelocityExportConfigFileNameList();
        List<string> GetStockItemPrintTemplates();
        void PrintStockItems(string x_TemplatePath, List<int> x_StockItemDBIDs, int x_CopyCount);
        string GetEbayOAuthAccessToken(string x_RefreshToken, bool x_UseSandbox);
        DbSettings GetDatabaseInfo();
        string GetServerName();
    }


    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum ChangeNotificationType
    {
        Entity,
        ListingPlan,
        Images,
        Folder,
        Settings
    }
}
