/*
 * Tracks a set of print jobs and raises JobGroupFinished once, after the group is closed and every
 * job reports finished. Jobs are added with AddJob, and then CloseJobGroup is called. Each
 * JobFinished call checks the whole list under a lock on the group.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ElviZa.Helpers.TemplateEngine;
using AC = ElviZa.Config;
using AS_CONFIG = ElviZa.Config;

namespace ElviZa.Helpers.PrintJobs;

public class JobGroup
{
    protected int _LogId;
    bool _DeferFinish;
    bool _IsClosed;
    /// <summary>
    /// Set before GroupFinished runs, so the event fires at most once per group.
    /// </summary>
    bool _GroupFinishedRaised;

    protected List<PrintJobBase> _PrintJobList;


    [MethodImpl(MethodImplOptions.NoInlining)]
    public JobGroup(int x_LogId)
    {
        _LogId = x_LogId;
        _PrintJobList = new List<PrintJobBase>();
    }

    protected List<PrintJobBase> PrintJobList
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _PrintJobList; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _PrintJobList = value; }
    }

    public bool DeferFinish
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _DeferFinish; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _DeferFinish = value; }
    }


    [MethodImpl(MethodImplOptions.NoInlining)]
    public void AddJob(PrintJobBase x_Job)
    {
        lock (this)
        {
            _PrintJobList.Add(x_Job);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void CloseJobGroup()
    {
        // Closing calls no check itself. If every job finished before closing, the event waits for
        // the next JobFinished call.
        _IsClosed = true;
    }




    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void JobFinished(PrintJobBase x_Job)
    {
        lock (this)
        {
            if (!_IsClosed || _GroupFinishedRaised) return;
            // A deferred check returns without setting the raised flag, so a JobFinished call
            // after DeferFinish is cleared can still raise the event. A closed group with no jobs
            // raises it on the first call.
            if (DeferFinish) return;

            foreach (PrintJobBase x_Job2 in _PrintJobList)
            {
                if (!x_Job2.IsFinished) return;
            }
            _GroupFinishedRaised = true;
            GroupFinished();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void GroupFinished()
    {
        OnJobGroupFinished(EventArgs.Empty);
    }
    public int LogId
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get { return _LogId; }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        set { _LogId = value; }
    }

    public event EventHandler<EventArgs> JobGroupFinished;

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected virtual void OnJobGroupFinished(EventArgs e)
    {
        JobGroupFinished?.Invoke(this, e);
    }
}
