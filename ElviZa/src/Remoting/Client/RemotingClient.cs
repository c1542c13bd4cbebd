/*
 * Client-side facade over RemotingClientBase that exposes task queueing, printing, change
 * notifications, object locking, logon and logoff, and file retrieval. As written, every method
 * body is empty or returns a fixed value, so no call here reaches a server. Asking for the
 * existing instance gives null, lock and file requests report success, and the connection check
 * passes. LockObjectCallbackDelegate is declared for LockObjectAsync, but that method never
 * invokes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters;
using ElviZa.DAL.TypeClasses;
using ElviZa.Remoting.Client;
using ElviZa.Remoting.Shared;
using Utils;

namespace ElviZa.Remoting.Client
{
	/// <summary>
	/// Main Client-Side class.
	/// 
	/// This class is the only class to set up the expensive 
	/// remoting client. 
	/// 
	/// @see RemotingServer class on server side.
	/// </summary>
	public partial class RemotingClient : RemotingClientBase
	{
		/// <summary>
		/// Receives the outcome of <see cref="LockObjectAsync"/>.
		/// </summary>
		public delegate void LockObjectCallbackDelegate(bool x_SuccessfullyLocked, string x_ObjectName, string x_Source, int x_Id, string x_LockedByMachineName, string x_LockedByClientUID);

		public RemotingClient(string x_ServerAddress, int x_Port, int x_CallbackPort)
		{
		}

		/// <summary>
		/// The server's status messages for this client; null while not connected.
		/// </summary>
		public StatusListenerLogger StatusListenerLogger { get; protected set; }

		/// <summary>
		/// Always returns null, so callers must cope with having no shared client instance.
		/// </summary>
		public static RemotingClient GetExistingInstance()
		{
            return null;
		}

		public void ConnectToLocalServer()
		{
		}

		public void DoQueueTask(string x_TaskName, string x_EbayUser)
		{
		}
		
		public void DoQueueTask(List<String> x_TaskNames, string x_EbayUser)
		{
		}

        public void PrintDocuments(int x_DocumentType, int x_TemplateType, int x_TemplateOutput, System.Collections.ArrayList x_DocumentDBIDs)
        {
        }

		public void FireChangedNotification(ChangeNotificationType x_NotificationType, string x_Type, List<int> x_Ids, List<Guid> x_Uids)
		{
		}
        public override void Logon()
        {
        }

        public override void Logoff()
        {
        }

		/// <summary>
		/// Returns true and never invokes x_Callback, so the outcome is never delivered through the
		/// delegate.
		/// </summary>
		public bool LockObjectAsync(string x_ObjectName, string x_Source, int x_Id, LockObjectCallbackDelegate x_Callback)
		{
            return true;
        }
		
		private void LockObjectCallback(IAsyncResult ar)
		{
            return;
		}

		public void UnlockObject(string x_ObjectName, string x_Source, int x_Id)
		{
		}

		/// <summary>
		/// Overrides the base check, ignores x_LogId and reports the connection as usable.
		/// </summary>
		protected override bool CheckConnection(int x_LogId)
		{
            return true;
        }

		#region Special Functions

		#region BackupFile

		/// <summary>
		/// Reports success without writing anything to x_DestinationPath, whatever
		/// x_OverwriteExisting says.
		/// </summary>
		public bool GetFileFromServer(string x_RelativeFilePath, string x_DestinationPath, bool x_OverwriteExisting)
		{
            return true;
        }

		#endregion
		#region GetVelocityExportConfigFileNameList_YADA

		public string[] GetVelocityExportConfigFileNameList()
		{
            return null;
		}

		#endregion 

		#endregion
	}
}
