/*
 * Disables toolbar tools for a number of seconds and enables them again from a WinForms timer.
 * DisableTool stores a ToolState with its start time, disables the tool and schedules the timer
 * for the earliest due entry. Each tick enables and removes expired entries, then reschedules.
 * AddToolToWatch hooks ToolClick so that clicking a registered tool calls DisableTool. _Tools is
 * shared and read under lock, and every UI change goes through TasksHelper.PerformOnMainThread
 * with _Parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win .UltraWinGrid;
using Infragistics.Win.UltraWinEditors ;
using Infragistics.Win;

using Infragistics.Win.UltraWinToolbars;

namespace Utils.IG
{
  //*************************** ToolbarButtonDisableHelper **************************
  /// <summary>
  /// Disables buttons for a certain period of time
  /// </summary>
  public class ToolbarButtonDisableHelper
  {
		UltraToolbarsManager _Tb;
    /// <summary>
    /// Stores each disable request with its timeout; entries are removed once the tool is enabled again.
    /// </summary>
    List<ToolState> _Tools = new List<ToolState>();
    /// <summary>
    /// Watched tool keys mapped to their timeout in milliseconds; filled by AddToolToWatch and read
    /// by _Tb_ToolClick.
    /// </summary>
    Dictionary<string, int> _ToolsToWatch = new Dictionary<string, int>();
    /// <summary>
    /// Enables tools again when their timeout has passed.
    /// </summary>
    Timer _Timer = null;
    Control _Parent;

		//*********************** ctor *****************************
    public ToolbarButtonDisableHelper( Control x_Parent , UltraToolbarsManager x_Tbm)
    {
      _Tb = x_Tbm;
      _Parent = x_Parent;
      _Timer = new Timer();
      _Timer.Tick += new EventHandler(_Timer_Elapsed);
    }

    //******************************* _Timer_Elapsed *********************
    /// <summary>
    /// Enables the tools whose timeout has passed
    /// </summary>
    void _Timer_Elapsed(object sender, EventArgs e)
    {
      lock( _Tools )
      {
        DateTime now = DateTime.Now;
        // Walks backwards so that RemoveAt does not shift entries that are still to be checked.
        for( int i = _Tools.Count - 1 ; i >= 0 ; i-- )
        {
          // An entry is due at TimeDisabled plus TimeoutMS; a tool disabled at time T with 5000 ms
          // is enabled on the first tick at or after T plus 5 s.
          if( now >= _Tools[i].TimeDisabled.AddMilliseconds( _Tools[i].TimeoutMS ) )
          {
            EnableTool( _Tools[i].Key , true );
            _Tools.RemoveAt( i );
          }
        }
        ScheduleTimer();
      }
    }

    //******************************* ScheduleTimer *********************
    private void ScheduleTimer()
    {
      // Stopping first leaves the timer idle when no entry remains.
      _Timer.Stop();
      if( _Tools.Count == 0 )
        return;
      DateTime next = DateTime.MaxValue;
      foreach( ToolState t in _Tools )
      {
        DateTime due = t.TimeDisabled.AddMilliseconds( t.TimeoutMS );
        if( due < next )
          next = due;
      }
      // The wait until the earliest due time is cut to an int and kept at least 1, because overdue
      // entries give a negative span. For example, 249.7 ms becomes 249, and an entry already past
      // due gives 1.
      _Timer.Interval = (int)Math.Max( 1 , Math.Min( int.MaxValue , ( next - DateTime.Now ).TotalMilliseconds ) );
      _Timer.Start();
    }

    //******************************** DisableTool *********************
    public void DisableTool( string x_ToolKey , int x_EnableAfterSeconds )
    {
      // Seconds are turned into milliseconds; TimeDisabled is set to the current time.
      lock( _Tools )
      {
        // Drops any earlier request for the same key, so disabling a tool again restarts its
        // countdown instead of keeping two entries.
        _Tools.RemoveAll( delegate( ToolState t ){ return t.Key == x_ToolKey; } );
        ToolState state = new ToolState( x_ToolKey , x_EnableAfterSeconds * 1000 );
        state.TimeDisabled = DateTime.Now;
        _Tools.Add( state );
      }
	
      EnableTool( x_ToolKey , false );
      // Scheduled on the main thread, which drives the WinForms timer, and under the lock because
      // ScheduleTimer reads _Tools.
      TasksHelper.PerformOnMainThread( _Parent , delegate(){ lock( _Tools ) { ScheduleTimer(); } });
    }

    //******************************** EnableTool *********************
    void EnableTool( string x_ToolKey , bool x_Enable )
    {
			// These two keys show or hide the status bar instead of setting a tool's Enabled flag.
			if( x_ToolKey == @"CriticalEvent" || x_ToolKey == @"Message" )
			{
				if( x_Enable == true )
					TasksHelper.PerformOnMainThread( _Parent , delegate(){ _Tb.StatusBar.Visible = true ; });
				else
					TasksHelper.PerformOnMainThread( _Parent , delegate(){ _Tb.StatusBar.Visible = false ; });
			}
			else
			{
				TasksHelper.PerformOnMainThread( _Parent , delegate(){ _Tb.Tools[x_ToolKey].SharedProps.Enabled = x_Enable ; });
			}
    }

    //******************************* AddToolToWatch *********************
    public void AddToolToWatch( string x_ToolKey , int x_Timeout )
    {
      _ToolsToWatch.Add(x_ToolKey , x_Timeout * 1000);
      // Removing before adding keeps a single handler attached however many tools are watched.
      _Tb.ToolClick -= new ToolClickEventHandler(_Tb_ToolClick);
      _Tb.ToolClick += new ToolClickEventHandler(_Tb_ToolClick);
    }


    //******************************* _Tb_ToolClick *********************
    void _Tb_ToolClick(object sender, ToolClickEventArgs e)
    {
			if( _ToolsToWatch.ContainsKey(e.Tool.Key ))
			{
				// Message is disabled on click only while the status bar is showing.
				if( e.Tool.Key == "Message")
				{
					if(_Tb.StatusBar.Visible == true)
						DisableTool(e.Tool.Key , _ToolsToWatch[e.Tool.Key] );
				}
				else
					DisableTool( e.Tool.Key , _ToolsToWatch[e.Tool.Key] );
			}
    }

    //*********************** ToolState *****************
    /// <summary>
    /// State of a tool
    /// </summary>
    public class ToolState
    {
      /// <summary>
      /// Holds the tool key and its timeout in milliseconds.
      /// </summary>
      string _Key;
      DateTime _TimeDisabled;
      int _TimeoutMS;

      /// <summary>
      /// TimeDisabled keeps its default here; DisableTool sets it.
      /// </summary>
      public ToolState(string x_Key , int x_TimeoutMS )
      {
        _Key = x_Key;
        _TimeoutMS = x_TimeoutMS;
      } 

      public string Key
      {
        get { return _Key; }
        set { _Key = value; }
      }
      public DateTime TimeDisabled
      {
        get { return _TimeDisabled; }
        set { _TimeDisabled = value; }
      }
      public int TimeoutMS
      {
        get { return _TimeoutMS; }
        set { _TimeoutMS = value; }
      }
    }
  }
}
