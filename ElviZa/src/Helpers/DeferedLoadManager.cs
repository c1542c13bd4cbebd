/*
 * Raises LoadGroup once for each named group, in two timed phases. One one-shot timer loads
 * ActiveGroup first. A second one walks Groups, skipping names already loaded and pausing 300 ms
 * between loads, and then sets LoadingDone and raises DeferedLoadDone. The two timers share
 * _LoadedGroups, which Load checks and updates under a lock, so a group is raised at most once per
 * instance. Groups and ActiveGroup must be set before BeginDeferedLoad. The timers have no
 * synchronizing object, so handlers run on thread-pool threads.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Timers;

namespace ElviZa.Helpers
{
  // Helper to defer loading of conrol groups
  class DeferedLoadManager
  {

    private bool _bLoadingDone;
    private string _ActiveGroup;
    private List<string> _Groups;
    /// <summary>
    /// Names already passed to LoadGroup; it is also the lock object that serializes both timer
    /// callbacks inside Load.
    /// </summary>
    private List<string> _LoadedGroups = new List<string>();

    private System.Timers.Timer _tmrDeferedLoad;
    private System.Timers.Timer _tmrDeferedLoadActiveGroup;


    private Guid _CurrentID;
    private bool _bLoad;

    #region Events
    public class LoadGroupEventArgs : EventArgs
    {
      public readonly string Group;

      public LoadGroupEventArgs(string strGroup)
      {
        this.Group = strGroup;
      }
    }

    public delegate void LoadGroupEventHandler(DeferedLoadManager sender, LoadGroupEventArgs e);
    public event LoadGroupEventHandler LoadGroup;
    protected virtual void OnLoadGroup(LoadGroupEventArgs e)
    {
      // if there are any listeners ...
      if (LoadGroup != null)
        // ... then call them to raise the event
        LoadGroup(this, e);
    }

 
    public delegate void DeferedLoadDoneEventHandler(DeferedLoadManager sender, System.EventArgs e);
    public event DeferedLoadDoneEventHandler DeferedLoadDone;

    protected virtual void OnDeferedLoadDone(System.EventArgs e)
    {
      if (DeferedLoadDone != null)
        DeferedLoadDone(this, e);
    }

    #endregion



    #region Constructor
    public DeferedLoadManager()
    { 
    }
    #endregion

    #region Public Properties
    public List<string> Groups
    {
      get 
      { 
        return _Groups; 
      }
      set
      { 
        _Groups = value;
      }

    }
    public string ActiveGroup
    {
      get 
      { 
        return _ActiveGroup; 
      }

      set
      {
        _ActiveGroup = value;
      }
    }

    public bool LoadingDone
    {
      get { return _bLoadingDone; }
    }
    #endregion

    #region Public Methods
    public void BeginDeferedLoad() 
    {
      this.BeginDeferedLoad(0);
    }

    public void BeginDeferedLoad(int x_DeferActiveGroupMS)
    {
      this.BeginDeferedLoad(x_DeferActiveGroupMS, 0);
    }


    /// <summary>
    /// Both delays are clamped to at least 1 ms because a Timer interval must be positive. With the
    /// defaults of 0 and 0, both timers fire after about 1 ms and race, and the lock in Load
    /// decides which one raises the active group.
    /// </summary>
    public void BeginDeferedLoad(int x_DeferActiveGroupMS, int x_DeferMS)
    {
      _bLoadingDone = false;
      // Load active group within 'x_DeferActiveGroupMS'
      _tmrDeferedLoadActiveGroup = new System.Timers.Timer(Math.Max(1, x_DeferActiveGroupMS));
      // AutoReset false makes each timer fire exactly once; each Elapsed handler then disposes its
      // timer.
      _tmrDeferedLoadActiveGroup.AutoReset = false;
      _tmrDeferedLoadActiveGroup.Elapsed += new System.Timers.ElapsedEventHandler(_tmrDeferedLoadActiveGroup_Elapsed);
      _tmrDeferedLoadActiveGroup.Enabled = true;

      // Load all other groups after 'x_DeferMS'
      _tmrDeferedLoad = new System.Timers.Timer(Math.Max(1, x_DeferMS));
      _tmrDeferedLoad.AutoReset = false;
      _tmrDeferedLoad.Elapsed += new System.Timers.ElapsedEventHandler(_tmrDeferedLoad_Elapsed);
      _tmrDeferedLoad.Enabled = true;
    }

    public void Abort()
    {
        
    }
    #endregion

    #region Private Methods
    private void _tmrDeferedLoadActiveGroup_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      // Load Active group
      this.Load(_ActiveGroup);

      _tmrDeferedLoadActiveGroup.Dispose();
      _tmrDeferedLoadActiveGroup = null;
    }

    private void _tmrDeferedLoad_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
      // This Contains check runs outside the lock and only avoids the 300 ms sleep; Load repeats
      // the check under the lock.
      foreach (string sGroup in _Groups)
      {
        // Has this group been loaded already?
        if (_LoadedGroups.Contains(sGroup))
          continue;
        // Otherwise load
        this.Load(sGroup);
        // Sleep a moment
        System.Threading.Thread.Sleep(300);        
      }

      _tmrDeferedLoad.Dispose();
      _tmrDeferedLoad = null;
      _bLoadingDone = true;
      OnDeferedLoadDone(EventArgs.Empty);
    }

    private void Load(string x_Group)
    {
      lock (_LoadedGroups)
      {
        if (_LoadedGroups.Contains(x_Group))
          return;
        // The event is raised while the lock is held, so a slow handler also delays the other
        // timer's Load call.
        OnLoadGroup(new LoadGroupEventArgs(x_Group));
        _LoadedGroups.Add(x_Group);
      }
    }


    public bool WaitForLoadDone(int x_WaitMaxMS)
    {
      int iStart = Environment.TickCount;
      // The subtraction on int wraps around, so the elapsed time stays correct when TickCount
      // rolls over. It polls every 50 ms until loading is done or x_WaitMaxMS has passed, and
      // returns false on timeout.
      while (_bLoadingDone == false && Environment.TickCount - iStart < x_WaitMaxMS)
      {
        System.Threading.Thread.Sleep(50);
      }

      return _bLoadingDone;
    }


    #endregion
  }
}
