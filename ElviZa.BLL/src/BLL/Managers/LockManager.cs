using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Utils;

namespace ElviZa.BLL.Managers
{
	 ///<summary>
	 /// This class is used to lock data like an item, or a user so that only one thread and one time is
	 /// changing the data at a time.
    /// </summary>
	 public class LockResult : IDisposable
	 {
		  /// <summary>
		  /// Returns true if it was possible to get the lock, false if after the wait time it was still not possible to get the lock
		  /// </summary>
		  public bool Result;

		  /// <summary>
		  /// The keys taht were used to get the lock
		  /// </summary>
		  public List<string> Keys;

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public LockResult()
		  {
		  }

		  /// <summary>
		  /// A lock result built this way always carries exactly one key, the one that was
		  /// requested.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public LockResult(bool x_Result, string x_Key)
		  {
			  Result = x_Result;
			  Keys = new List<string>();
			  Keys.Add(x_Key);
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  void IDisposable.Dispose()
		  {
		  }
	 }

    /// <summary>
    /// Holds a single process-wide table of active lock keys, with the time each lock started.
    /// </summary>
    public class LockManager
	 {
		  //Singleton Instance
		  private static LockManager _Instance = null;

		  //<Key, DateTimeStarted>
		  Dictionary<string, DateTime> _LockList;

		  //it is faster to read from the local cache. number of milliseconds after which an LogLocksDuration should be logged:
		  private static int _LogLocksDurationMS = -1;

		  /// <summary>
		  /// The constructor is private, so the shared instance is reached through Instance.
		  /// </summary>
		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private LockManager()
		  {
        }

		  public static LockManager Instance
		  {
			  [MethodImpl(MethodImplOptions.NoInlining)]
			  get
			  {
				  return null;
			  }
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public LockResult LockItem(LockItemType x_LockItemType, int x_DBID, int x_WaitMS)
            {
                return null;
        }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  private void LogLockDuration(DateTime x_Start)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void Unlock(LockItemType x_LockItemType, int x_DBID)
		  {
		  }

		  [MethodImpl(MethodImplOptions.NoInlining)]
		  public void Unlock(string x_Key)
		  {
		  }
	 }
}
