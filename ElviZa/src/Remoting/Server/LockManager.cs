/*
 * Lock registry singleton that holds a static string-to-string dictionary and a GetLockingKey
 * helper taking object name, source and id. The dictionary is static, while _Lock belongs to each
 * instance. Instance returns null, LockObject returns true, GetLockingKey returns null, and the
 * remaining methods do nothing.
 */
using System.Collections.Generic;

using ElviZa.Remoting.Shared;

using Utils; 

namespace ElviZa.Remoting.Server
{	
	public class LockManager
	{
		#region Class Member Declarations
		private static Dictionary<string, string> _htLocking = new Dictionary<string, string>();
		private object _Lock = new object();
		private static LockManager _Instance = null;
		#endregion

		#region Class Construction/Destruction
		private LockManager() 
		{
		}
		public static LockManager Instance 
		{
			get 
			{
                return null;
            }
		}
		#endregion 

		#region Methods
		public bool LockObject(ClientData x_ClientData, ref string x_ObjectName, ref string x_Source, ref int x_Id, ref string x_LockedByClientMachine, ref string x_LockendByClientUID)
		{
            return true;
        }

		public void UnlockObject(ClientData x_ClientData, string x_ObjectName, string x_Source, int x_Id)
		{
		}
		public void UnlockObjectsForClient(ClientData x_ClientData)
		{
		}
		public void ResetAllLocks() 
		{
		}
		private string GetLockingKey(string x_ObjectName, string x_Source, int x_Id)
		{
            return null;
        }
		private void LogMessage(string x_Text)
		{
		}
		#endregion
	}
}
