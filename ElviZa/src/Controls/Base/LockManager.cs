using ElviZa.Remoting.Client;

namespace ElviZa.Controls.Base
{
	/// <summary>
	/// Client side of the record locks LockableUserControl takes: the lock is asked of the
	/// application server through the running RemotingClient, and its answer goes to the control's
	/// OnLockObjectCallback.
	/// </summary>
	public class LockManager
	{
		public void LockObject(LockableUserControl x_Control, string x_ObjectName, string x_Source, int x_Id)
		{
			RemotingClient.GetExistingInstance().LockObjectAsync(x_ObjectName, x_Source, x_Id, x_Control.OnLockObjectCallback);
		}

		public void UnlockObject(string x_ObjectName, string x_Source, int x_Id)
		{
			RemotingClient.GetExistingInstance().UnlockObject(x_ObjectName, x_Source, x_Id);
		}
	}

	/// <summary>
	/// Names of the records a LockableUserControl can lock.
	/// </summary>
	public static class LockableObjectNames
	{
		public const string Article = "Article";
		public const string SaleInvoices = "SaleInvoices";
	}
}
