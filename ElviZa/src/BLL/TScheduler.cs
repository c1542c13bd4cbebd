using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Timers;
using ElviZa;
using ElviZa.BLL;
using ElviZa.BLL.Exceptions;
using ElviZa.Config;
using ElviZa.Connectors;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.TypeClasses;
using CommonControls;
using Utils;
using Utils.DataTypes;

namespace ElviZa.BLL
{
    /// <summary>
    /// Runs queued and scheduled background tasks.
    /// While a backup or restore is in progress, no new tasks are started.
    /// </summary>
    public partial class TScheduler
    {
        #region Scheduler Tasks
        private TraceSwitch _TraceItemScheduler;

        private DateTime _DateInstanciated;
        private bool _bPauseScheduler;
        private DateTime _ListItemSchedulerLastRun;
        private DateTime _LastRunAutoListingDurationExtender;
        private DateTime _LastRunListPlannedItems;
        private DateTime _LastRunDailyTasks;
        private int _MaxEbayThreads;

        /// <summary>
        /// Fires every 500 ms; each tick checks running instances for cancel requests and timeouts
        /// before starting anything new.
        /// </summary>
        private System.Timers.Timer mTimer;
        private ITaskQueue mTaskQueue;
        private ArrayList mTaskList;
        private ArrayList mInstances;
        /// <summary>
        /// Holds one absolute deadline per running instance, fixed the first time a tick sees it; a
        /// null value means the instance never times out.
        /// </summary>
        private Dictionary<TaskInstance, DateTime?> htTaskInstanceTimeout;

        #region Events

        public event StartTaskEventHandler OnTaskStart;

        public event StopTaskEventHandler OnTaskStop;

        public event TaskErrorEventHandler OnTaskError;

        #endregion

        /// <summary>
        /// Stores the last start of each schedule task by name; GetListItemSchedulerTask compares
        /// it with the next run time to decide whether the task is due.
        /// </summary>
        private Dictionary<string, DateTime> htLastRunTimeByTaskName;

        private ScheduleTask _AutoBackupTask;
        private ScheduleTask _StockConnectorAutoSendTask;
        public ScheduleTask _ProcessIntervalOrderRulesTask;
        private ScheduleTask _GenerateFollowingDocumentsTask;

        /// <summary>
        /// For web
        /// </summary>
        private TaskBase _UpdateGarmenixWebLoginActionCacheTask;
        private int _UpdateGarmenixLoginCacheDelayInMinutes;
        /// <summary>
        /// AutomaticBackup task wrapper
        /// </summary>
        public ScheduleTask AutoBackupTask
        {
            get
            {
                return _AutoBackupTask;
            }
            set
            {
                _AutoBackupTask = value;
                // Assigning null throws, because Enabled is read from the new value.
                bAutomaticBackupEnabled = _AutoBackupTask.Enabled;
            }
        }

        /// <summary>
        /// StockConnectorAutoSend task wrapper
        /// </summary>
        public ScheduleTask StockConnectorAutoSendTask
        {
            get { return _StockConnectorAutoSendTask; }
        }

        /// <summary>
        /// ProcessIntervalOrderRules task wrapper
        /// </summary>
        public ScheduleTask ProcessIntervalOrderRulesTask
        {
            get { return _ProcessIntervalOrderRulesTask; }
        }

        /// <summary>
        /// GenerateFollowingDocumentsTask task wrapper
        /// </summary>
        public ScheduleTask GenerateFollowingDocumentsTask
        {
            get { return _GenerateFollowingDocumentsTask; }
        }

        /// <summary>
        /// UpdateGarmenixWebLoginActionCache task wrapper
        /// </summary>
        public TaskBase UpdateGarmenixWebLoginActionCacheTask
        {
            get { return _UpdateGarmenixWebLoginActionCacheTask; }
        }

        public ArrayList List
        {
            get
            {
                return mTaskList;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TScheduler"/> class.
        /// </summary>
        public TScheduler()
        {
            // Initialize private members
            mTimer = new System.Timers.Timer(500);
            _DateInstanciated = DateTime.Now;

            CreateScheduleTasks();
            // The constructor calls CreateScheduleTasks and DoMultiThreading before the queue and
            // the lists are created, so neither may touch mTaskQueue, mTaskList or mInstances.
            DoMultiThreading();
            
            mTaskQueue = new CustomGenericTaskQueue();

            mTaskList = new ArrayList();

            mInstances = new ArrayList();
            htTaskInstanceTimeout = new Dictionary<TaskInstance, DateTime?>();
            htLastRunTimeByTaskName = new Dictionary<string, DateTime>();

            mTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);

            _TraceItemScheduler = new TraceSwitch("TraceItemScheduler", "traces scheduled itemlist creation");
        }
        #endregion

        /// <summary>
        /// Find task by name in schedule task list
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        public ScheduleTask FindScheduleTask(string taskName)
        {
            // Returns the first match only; AddScheduleTask is what keeps task names unique in
            // this list.
            foreach (ScheduleTask task in mTaskList)
            {
                if (task.TaskName == taskName)
                {
                    return task;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a ScheduleTask to the scheduler
        /// </summary>
        /// <param name="ti"></param>
        public void AddScheduleTask(ScheduleTask ti)
        {
            // Check, that the task name is unique
            if (FindScheduleTask(ti.TaskName) != null)
                throw new Exception("A task with the specified name already exists.");
            mTaskList.Add(ti);
        }

        /// <summary>
        /// Removes a ScheduleTask from the scheduler
        /// </summary>
        /// <param name="name">The name of the ScheduleTask</param>
        public bool RemoveScheduleTask(String name)
        {
            ScheduleTask scTask = FindScheduleTask(name);
            if (scTask != null)
                mTaskList.Remove(scTask);
            else
                return false;
            return true;
        }

        /// <summary>
        /// Starts the scheduler
        /// </summary>
        public void Start()
        {
            if (IsSchedulerEnabled)
            {
                mTimer.Start();
            }
        }

        /// <summary>
        /// Pauses the Scheduler
        /// </summary>
        public void Pause()
        {
            mTimer.Stop();
        }

        /// <summary>
        /// Stops the Scheduler
        /// </summary>
        public void Stop()
        {
            mTimer.Stop();
        }

        private TaskInstance FindTaskInstance(string taskName)
        {
            foreach (TaskInstance inst in mInstances)
            {
                if (inst.Task.TaskName == taskName)
                {
                    return inst;
                }
            }
            return null;
        }

        public bool IsRunningTask(string taskName)
        {
            foreach (TaskInstance inst in mInstances)
            {
                if (inst.Task.TaskName == taskName)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsQueueTask(string taskName)
        {
            // Works on a snapshot array, so the answer can be out of date by the time the caller
            // acts on it.
            return mTaskQueue.ToArray().Any(t => t.Name == taskName);
        }

        /// <summary>
        /// Determines if a task ist LIVE aka is runnning, queued or deferred
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        public bool IsLiveTask(string taskName)
        {
            return IsRunningTask(taskName) || IsQueueTask(taskName);
        }

        private void ThreadProcRunTask(object refConst)
        {
            // Runs on a thread-pool thread. An exception of the task is told through OnTaskError
            // (one left on a pool thread would end the process); the instance is removed either way.
            TaskInstance inst = (TaskInstance)refConst;
            try
            {
                inst.Task.Run();
            }
            catch (Exception)
            {
                OnTaskError?.Invoke(this, new TaskEventArgs(inst.Task));
            }
            mInstances.Remove(inst);
        }

        /// <summary>
        /// Removes a task form the instance list
        /// </summary>
        /// <param name="inst"></param>
        private void RemoveInstance(TaskInstance inst)
        {
            mInstances.Remove(inst);
        }

        /// <summary>
        /// Removes all tasks with the given name form the instance list
        /// </summary>
        /// <param name="x_Taskname"></param>
        private void RemoveInstance(string x_Taskname)
        {
            // Walks backwards so that RemoveAt does not shift entries that have not been checked
            // yet.
            for (int i = mInstances.Count - 1; i >= 0; i--)
            {
                if ((((TaskInstance)mInstances[i]).Task.HasName(x_Taskname)))
                {
                    mInstances.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Returns running TaskInstance for given x_Taskname
        /// </summary>
        /// <param name="x_Taskname"></param>
        /// <returns></returns>
        public TaskInstance GetTaskInstance(string x_Taskname)
        {
            foreach (TaskInstance t in mInstances)
            {
                if (t.Task.HasName(x_Taskname))
                {
                    return t;
                }
            }
            return null;
        }

        /// <summary>
        /// Signals/Cancels running Task
        /// </summary>
        /// <param name="taskName"></param>
        /// <returns></returns>
        public bool StopTask(string taskName)
        {
            if (IsRunningTask(taskName))
            {
                // Copies the instances into a list first, because pool threads remove entries from
                // mInstances while this loop runs.
                List<TaskInstance> list = new List<TaskInstance>(mInstances.OfType<TaskInstance>());
                foreach (TaskInstance inst in list.Where(x => x.Task.HasName(taskName)))
                {
                    inst.Task.CancelTask();
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Runns given Scheduled- or Queuetask
        /// </summary>
        /// <param name="tb"></param>
        /// <returns></returns>
        private bool RunTask(TaskBase tb)
        {

            // Removes the queue head, not necessarily tb. Callers that have already dequeued tb
            // pass a task that is no longer queued, so it falls through to the schedule-task
            // branch instead.
            if (IsQueueTask(tb.Name))
            {
                mTaskQueue.Dequeue();
            }
            else
            {
                // Prevent Scheduletask from running multiple times at once.
                if (IsRunningTask(tb.Name))
                {
                    // A schedule task that is already running is refused, so one name never has
                    // two schedule instances at once.
                    return false;
                }
                // The start time is taken here, before the run, so GetListItemSchedulerTask sees
                // the task as done for this period even while it is still running.
                htLastRunTimeByTaskName[tb.Name] = DateTime.Now;
            }
            TaskInstance inst = new TaskInstance(tb);
            
            // Inserting at the front makes FindTaskInstance and GetTaskInstance return the newest
            // instance of a name.
            mInstances.Insert(0, inst);

            // Main-thread tasks run synchronously on the timer thread even in multithreaded mode;
            // bRunningUnthreadedTask makes later ticks return before starting anything while such
            // a task runs.
            if (Multithreaded && !tb.bRunInMainThread)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadProcRunTask), inst); // Runs on a thread taken from the ThreadPool
            }
            else
            {
                if (tb.bRunInMainThread)
                {
                    bRunningUnthreadedTask = true;
                }

                inst.bRunning = true;

                tb.Run();
                mInstances.Remove(inst);
                if (tb.bRunInMainThread)
                {
                    bRunningUnthreadedTask = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the number of running ebay related tasks
        /// </summary>
        /// <returns></returns>
        private int GetNumberOfLiveEbayTasks()
        {
            int iRunningEbayThreads = 0;

            // Counts over a snapshot, because pool threads can change mInstances during the loop.
            foreach (TaskInstance t in (TaskInstance[])mInstances.ToArray(typeof(TaskInstance)))
            {
                if (IsEbayTask(t.Task.Name))
                    iRunningEbayThreads++;
            }
            return iRunningEbayThreads;
        }

        /// <summary>
        /// Determines, if the next queued task may be started,
        /// limiting the number of ebay tasks running at once
        /// </summary>
        /// <returns></returns>
        private bool HasLiveQueueTask()
        {
            // Throws on an empty queue, because FirstOrDefault returns null; the caller checks
            // Count first.
            if (IsEbayTask(mTaskQueue.ToArray().FirstOrDefault().Name))
                return GetNumberOfLiveEbayTasks() < _MaxEbayThreads;
            else
                return true;
        }

        /// <summary>
        /// Determines, if there are any queued tasks
        /// with a name other than the given one
        /// </summary>
        /// <param name="x_Taskname"></param>
        /// <returns></returns>
        private bool HasLiveQueueTask(string x_Taskname)
        {
            // True when at least one queued task has a name other than x_Taskname.
            return mTaskQueue.ToArray().Any(t => t.Name != x_Taskname);
        }

        #region Run

        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                // While a pause is requested, ticks do nothing until both the queue and the
                // running set are empty; then the pause clears itself and this tick goes on.
                if (PauseScheduler)
                {
                    if (IsRunning)
                    {
                        // intentionally waits until no task is queued
                        // or running anymore.
                        return;
                    }
                    else
                    {
                        PauseScheduler = false;
                    }
                }

                if (mInstances.Count > 0)
                {
                    // A tick with running instances resets the idle tick counter to zero.
                    iInstanceCountWhileNoRunningTask = 0;
                }
                TaskInstance inst;
                // Walks backwards because AbortTask and RemoveInstance can remove the current
                // entry.
                for (int i = mInstances.Count - 1; i >= 0; i--)
                {
                    inst = (TaskInstance)mInstances[i];
                    switch (inst.Task.Request)
                    {
                        case TaskBase.RequestType.CancelTask:
                            AbortTask(inst);
                            break;
                        default:
                            {
                                // Determine Task Timeout
                                DateTime? dtTaskTimeout;

                                if (!htTaskInstanceTimeout.ContainsKey(inst))
                                {
                                    DateTime dtExpires = DateTime.Now;

                                    // If the setting is missing, the break leaves the switch
                                    // without storing a deadline, so the lookup is repeated on
                                    // every tick.
                                    string strTaskTimeout = ApplicationCfg.GetTaskTimeoutMinutes;
                                    if (strTaskTimeout == null)
                                    {
                                        Trace.WriteLineIf(_TraceItemScheduler.TraceVerbose, "GetTaskTimeoutMinutes == null");
                                        break;
                                    }

                                    if ("never" == strTaskTimeout)
                                    {
                                        dtTaskTimeout = null;
                                    }
                                    else
                                    {
                                        // Example: a setting of "30" read at 10:00 gives a
                                        // deadline of 10:30. Any value other than "never" that is
                                        // not an integer makes int.Parse throw, and the catch at
                                        // the end of this method then ends the whole tick.
                                        dtTaskTimeout = dtExpires.AddMinutes(int.Parse(strTaskTimeout));
                                    }

                                    htTaskInstanceTimeout.Add(inst, dtTaskTimeout);
                                }

                                dtTaskTimeout = htTaskInstanceTimeout[inst];

                                if (dtTaskTimeout != null && ((DateTime)dtTaskTimeout).Subtract(DateTime.Now).TotalSeconds <= 0)
                                {
                                    // If the abort fails, the instance is still dropped from the
                                    // list and from the timeout table, so it no longer counts as
                                    // running.
                                    bool bAborted = AbortTask(inst);
                                    if (!bAborted)
                                    {
                                        RemoveInstance(inst);
                                        htTaskInstanceTimeout.Remove(inst);
                                    }
                                }
                            }
                            break;
                    }
                }

                // Count the timer ticks while no task is running
                if (mInstances.Count == 0)
                {
                    // Idle ticks are counted only while no backup or restore and no batch
                    // processing is active.
                    if (!ElviZa.Classes.Application.bBackupRestoreInProcess)
                    {
                        if (!ActTimestamp.ExistsTimestamp(ActTimestamp.BatchProcessingActive))
                        {
                            iInstanceCountWhileNoRunningTask++;
                        }
                    }
                }

                if (bRunningUnthreadedTask)
                {
                    return;
                }

                QueueDueScheduleTasks();

                // Execute Tasks; with an empty queue the executors still start requested schedule
                // tasks, a requested backup and the web-login cache task
                if (Multithreaded)
                    ExecuteTasksMultiThreaded();
                else
                    ExecuteTasksSingleThreaded();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Executes next task (queue or scheduled) and skips further tasks if 
        /// the queue is (also deferred tasks) empty.
        /// </summary>
        private void ExecuteTasksSingleThreaded()
        {
            // Nothing starts during a backup or restore, or while batch processing is active.
            if (ElviZa.Classes.Application.bBackupRestoreInProcess || ActTimestamp.ExistsTimestamp(ActTimestamp.BatchProcessingActive))
            {
                return;
            }

            if (_UpdateGarmenixWebLoginActionCacheTask == null)
                return;

            TaskBase tb;

            // Run a scheduled and queued task as single user mode
            if (mTaskQueue.Count > 0)
            {
                // A single-user task at the queue head blocks all further starts until no instance
                // is running.
                tb = mTaskQueue.ToArray().FirstOrDefault();
                // If task runs in single-user mode, run it alone
                if (tb.eSingleUserMode == TaskBase.SingleUserMode.AloneWithNothing)
                {
                    if (mInstances.Count == 0)
                    {
                        tb = mTaskQueue.Dequeue();
                        RunTask(tb);
                    }
                    return;
                }
                else if (tb.eSingleUserMode == TaskBase.SingleUserMode.ExclusivlyOne)
                {
                    if (!IsRunning && (mInstances.Count == 0))
                    {
                        tb = mTaskQueue.Dequeue();
                        RunTask(tb);
                    }
                    return;
                }
            }
            // manuel exception for running task "UpdateGarmenixWebLoginActionCache"
            else if (!IsRunning && (_UpdateGarmenixWebLoginActionCacheTask.Request == TaskBase.RequestType.None))
            {
                // The cache task is queued once its delay has passed since the last execution.
                if ((DateTime.Now - dtLastUpdateGarmenixLoginExecutedAt).TotalMinutes >= _UpdateGarmenixLoginCacheDelayInMinutes)
                {
                    QueueOnceTask(_UpdateGarmenixWebLoginActionCacheTask.Name);
                }
            }

            // Execute all schedule tasks that have their requests set to Start
            tb = GetListItemSchedulerTask();
            if (tb != null)
            {
                RunTask(tb);
            }

            // Automatic backups and queued tasks are held back until the scheduler has existed for
            // 33 and 41 seconds.
            if (ApplicationRunsLongerThan(33))
            {
                if (_AutoBackupTask.HasRequest) RunTask(_AutoBackupTask);
            }

            if (ApplicationRunsLongerThan(41))
            {
                // Execute Queued Tasks
                if (mTaskQueue.Count > 0)
                {
                    tb = mTaskQueue.ToArray().FirstOrDefault();
                    // The head is only read here, not dequeued; RunTask removes the queue head
                    // because the task is still queued.
                    RunTask(tb);
                }
            }
         }

        /// <summary>
        /// Determines if the application is LONGER running than X seconds 
        /// after c'tor was called
        /// </summary>
        /// <param name="x_SecondsAfterApplicationStart"></param>
        /// <returns></returns>
        private bool ApplicationRunsLongerThan(int x_SecondsAfterApplicationStart)
        {
            // Example: created at 10:00:00, the call with 41 returns true from 10:00:42 on.
            return (DateTime.Now - _DateInstanciated).TotalSeconds > x_SecondsAfterApplicationStart;
        }

        /// <summary>
        /// Executes next available task (queue or scheduled) and runs another task
        /// if there are any left (depends on tasktype).
        /// </summary>
        private void ExecuteTasksMultiThreaded()
        {
            if (ElviZa.Classes.Application.bBackupRestoreInProcess || ActTimestamp.ExistsTimestamp(ActTimestamp.BatchProcessingActive))
            {
                return;
            }

            TaskBase tbScheduler;
            TaskBase tbQueue;

            tbQueue = (mTaskQueue.Count > 0) ? mTaskQueue.ToArray().FirstOrDefault() : null;

            // Prevent UpdateGarmenixWebLoginActionCacheTask from starting if another task
            // is queued already.
            if (!IsRunning && (tbQueue == null)
                && (_UpdateGarmenixWebLoginActionCacheTask.Request == TaskBase.RequestType.None))
            {
                if (!IsLiveTask(_UpdateGarmenixWebLoginActionCacheTask.Name))
                {

                    if ((DateTime.Now - dtLastUpdateGarmenixLoginExecutedAt).TotalMinutes >= _UpdateGarmenixLoginCacheDelayInMinutes)
                    {
                        QueueOnceTask(_UpdateGarmenixWebLoginActionCacheTask.Name);
                    }
                }
            }

            // Always start the highest prioritized task, regardless if it is
            // a queued task or a schedule task
            if (tbQueue != null)
            {
                // If task runs in single-user mode, run it alone
                if (tbQueue.eSingleUserMode == TaskBase.SingleUserMode.AloneWithNothing)
                {
                    if (mInstances.Count == 0)
                    {
                        tbQueue = mTaskQueue.Dequeue();
                        RunTask(tbQueue);
                    }
                    return;
                }
                else if (tbQueue.eSingleUserMode == TaskBase.SingleUserMode.ExclusivlyOne)
                {
                    if (!IsRunning && (mInstances.Count == 0))
                    {
                        tbQueue = mTaskQueue.Dequeue();
                        RunTask(tbQueue);
                    }
                    return;
                }
            }

            // Execute all schedule tasks that have their requests set to Start
            tbScheduler = GetListItemSchedulerTask();

            // In multithreaded mode the backup waits 53 seconds after construction.
            if (ApplicationRunsLongerThan(53))
            {
                if (_AutoBackupTask.HasRequest) RunTask(_AutoBackupTask);
            }

            // Execute Queued Tasks
            bool bExecutingQueueTask = false;

            TaskInstance[] runningTasks = null;
            // The loop stops when the cap on marketplace tasks is reached, or once one marketplace
            // task has been started, because runningTasks is then set.
            for (int i = 0; (i < mTaskQueue.Count) && HasLiveQueueTask() && runningTasks == null; i++)
            {
                if (mTaskQueue.Count == 0)
                {
                    break;
                }

                // A marketplace task is dequeued only if another queued task has a different name;
                // a marketplace task alone in the queue waits.
                if (mTaskQueue.Count > 0 && IsEbayTask(mTaskQueue.ToArray().FirstOrDefault().Name))
                {
                    if (mTaskQueue.Count == 0)
                    {
                        break;
                    }

                    if (mTaskQueue.ToArray().FirstOrDefault() == null)
                    {
                        if (mTaskQueue.Count > 0)
                        {
                            mTaskQueue.Dequeue();
                        }
                        break;
                    }
                    else if (HasLiveQueueTask(mTaskQueue.ToArray().FirstOrDefault().Name))
                    {
                        if (mTaskQueue.Count == 0)
                        {
                            break;
                        }

                        tbQueue = mTaskQueue.Dequeue();
                        RunTask(tbQueue);
                     }
                    runningTasks = (TaskInstance[])mInstances.ToArray(typeof(TaskInstance));
                    // Stops one short of the cap; for example, with a cap of 4, no further
                    // marketplace task starts while 3 or more instances of any kind are running.
                    if (runningTasks.Length >= _MaxEbayThreads - 1)
                    {
                        break;
                    }
                }
                else
                {
                    if (mTaskQueue.Count == 0)
                    {
                        break;
                    }
                    // Non-marketplace queue tasks start only while no task runs (IsRunning would
                    // count the queued head itself, so it never started one).
                    if (mInstances.Count == 0 && HasLiveQueueTask())
                    {
                        if (mTaskQueue.Count == 0)
                        {
                            //If there are any other tasks to execute, do it!
                            if (tbScheduler != null && !tbScheduler.IsRunning)
                            {
                                RunTask(tbScheduler);
                            }

                            break;
                        }

                        tbQueue = mTaskQueue.ToArray().FirstOrDefault();

                        RunTask(tbQueue);
                    }
                }

                if (mTaskQueue.Count == 0)
                {
                    break;
                }
            }

            // Execute ListItemScheduler
            // Try to execute a task after every 41 seconds
            try
            {
                if (ActTimestamp.ExistsTimestamp(ActTimestamp.BatchProcessingActive) || ElviZa.Classes.Application.bBackupRestoreInProcess)
                {
                    return;
                }

                // The selected schedule task starts at most once every 41 seconds.
                if ((DateTime.Now - _ListItemSchedulerLastRun).TotalSeconds > 41)
                {
                    _ListItemSchedulerLastRun = DateTime.Now;
                    if (tbScheduler != null)
                    {
                        RunTask(tbScheduler);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the next schedule task that has to be executed based on the times that
        /// are configured.
        /// </summary>
        /// <returns></returns>
        private TaskBase GetListItemSchedulerTask()
        {
            TimeSpan next;
            // Check all tasks for execution
            foreach (ScheduleTask task in mTaskList)
            {
                if (!task.HasRequest)
                {
                    continue;
                }
                // If task is live, continue with next task
                if (IsRunningTask(task.TaskName))
                {
                    continue;
                }
                if (IsQueueTask(task.TaskName))
                {
                    continue;
                }
                // Check if last run of task happened before the scheduled next-run-time
                try
                {
                    if (task.Times != ScheduleTask.ScheduleTimes.Never)
                    {
                        next = task.GetAbsoluteNextRunTime;
                        if (htLastRunTimeByTaskName.ContainsKey(task.Name))
                        {
                            // Turns the last run into a TimeSpan since 1 January of year 1, so it
                            // can be compared with the absolute next run time.
                            TimeSpan lastRun = htLastRunTimeByTaskName[task.Name] - new DateTime(1, 1, 1);
                            if (lastRun.Ticks < next.Ticks)
                            {
                                // A task that has already run for its period is skipped; a task
                                // with no recorded run counts as due.
                                task.Enabled = true;
                                continue;
                            }
                        }
                    }
                }
                catch
                {
                    continue;
                }
                // Task is due to next one
                task.Enabled = false;
                return task;
            }
            return null;
        }

        /// <summary>
        /// Determines whether the specified x_taskname is an ServertTask.
        /// </summary>
        /// <param name="x_Taskname">The x_taskname.</param>
        /// <returns>
        /// <c>true</c> if the specified x_taskname is server task, <c>false</c>.
        /// </returns>
        public bool IsServerOnlyTask(string x_Taskname)
        {
            return false;
        }

        /// <summary>
        /// Determines whether the specified x_taskname is an EbayTask.
        /// </summary>
        /// <param name="x_Taskname">The x_taskname.</param>
        /// <returns>
        /// <c>true</c> if the specified x_taskname is an ebay task; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEbayTask(string x_Taskname)
        {
            // Marketplace tasks are recognised by the prefix of their name alone; these are the
            // tasks limited by _MaxEbayThreads.
            if (x_Taskname.StartsWith("Ebay") ||
                x_Taskname.StartsWith("List Item")
                ||
                x_Taskname.StartsWith("Send Item Descriptions") ||
                x_Taskname.StartsWith("EbayNotification"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool IsSchedulerEnabled
        {
            get
            {
                return ApplicationCfg.GetUsingScheduler;
            }
        }
        #endregion

        #region Task Queueing

        /// <summary>
        /// Adds the specified QueueTask qt if there's no other task with the same name queued.
        /// </summary>
        /// <param name="qt">The queue task.</param>
        /// <returns>True for successfull added, otherwise false.</returns>
        public bool QueueOnceTask(QueueTask qt)
        {
            // The task is queued only if no queued task has the same name; running tasks are not
            // checked.
            bool ret = (bool)((CustomGenericTaskQueue)this.mTaskQueue).Queue(
                (t =>
                {
                    return t.Name != qt.Name;
                }), qt);
            return ret;
        }

        /// <summary>
        /// Queues a task after checking, that there's no other same-named task running or queued.
        /// </summary>
        /// <param name="taskName"></param>
        /// <param name="displayName"></param>
        /// <param name="entry"></param>
        /// <param name="refConst"></param>
        /// <returns></returns>
        public bool QueueOnceTask(string taskName, string displayName, TaskBase.TaskDelegate entry, object refConst)
        {
            bool ret = (bool)((CustomGenericTaskQueue)mTaskQueue).Queue(
                (t => (!t.Name.Equals(taskName))),
                new QueueTask(taskName, displayName, new TaskBase.TaskDelegate(entry), refConst));

            return ret;
        }

        /// <summary>
        /// Queues the specified schedule task that don't already exists "Importing Ebay Singles" Or "Importing Ebay Multiples".
        /// (ItemScheduler with Startrequest)
        /// </summary>
        /// <param name="taskName">Name of the task.</param>
        /// <param name="refConst"></param>
        /// <returns>
        /// True if unique and successfull added otherwise false
        /// </returns>
        public bool QueueScheduleTask(string taskName, object refConst)
        {
            // The check also rejects the task if a task named taskName + " Importing Ebay
            // Multiples" is already queued.
            bool bRet = (bool)((CustomGenericTaskQueue)mTaskQueue).Queue(
                t => (!t.Name.Equals(taskName)) && !t.Name.Equals(taskName + " Importing Ebay Multiples")
                , new QueueTask(taskName, mTaskList, refConst));

            return bRet;
        }

        #region Task Lists
        public ArrayList GetRunningTasks()
        {
            ArrayList list = new ArrayList();

            foreach (TaskInstance t in (TaskInstance[])mInstances.ToArray(typeof(TaskInstance)))
            {
                list.Add(t.Task);
            }
            return list;
        }

        public StringCollection GetRunningTasksNames()
        {
            StringCollection taskNames = new StringCollection();

            foreach (TaskInstance t in (TaskInstance[])mInstances.ToArray(typeof(TaskInstance)))
            {
                taskNames.Add(t.Task.Name);
            }
            return taskNames;
        }

        public ArrayList GetQueuedTasks()
        {
            ArrayList list = new ArrayList();

            foreach (TaskBase t in mTaskQueue.ToArray())
            {
                list.Add(t);
            }
            return list;
        }

        public void ClearQueuedTasks()
        {
            mTaskQueue.Clear();
        }

        public StringCollection GetQueuedTasksNames(bool x_IncludeDeferred = true)
        {
            StringCollection taskNames = new StringCollection();

            TaskBase[] tasks = mTaskQueue.ToArray();
            for (int i = 0; i < tasks.Length; i++)
            {
                // The head is the only task that is not deferred, so without deferred tasks the
                // list has at most one name.
                if (i == 1 && !x_IncludeDeferred) break;

                TaskBase t = tasks[i];

                taskNames.Add(t.Name);
            }
            return taskNames;
        }

        public StringCollection GetDeferredTasksNames()
        {
            StringCollection taskNames = new StringCollection();

            TaskBase[] tasks = mTaskQueue.ToArray();
            // Starts at index 1, so every task after the head counts as deferred.
            for (int i = 1; i < tasks.Length; i++)
            {
                TaskBase t = tasks[i];

                taskNames.Add(t.Name);
            }
            return taskNames;
        }
        #endregion
        #endregion

        #region Task

        #region Control
        /// <summary>
        /// Test if no task is queued or running
        /// </summary>
        public bool IsIdle
        {
            get
            {
                return (mTaskQueue.Count == 0 && mInstances.Count == 0);
            }
        }

        /// <summary>
        /// Test if any tasks are in any mannor active
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return (mTaskQueue.Count > 0 || mInstances.Count > 0);
            }
        }

        /// <summary>
        /// Requests the scheduler to pause until no task is queued or running anymore.
        /// </summary>
        public bool PauseScheduler
        {
            get
            {
                return _bPauseScheduler;
            }
            set
            {
                this._bPauseScheduler = value;
            }
        }
        #endregion
        #endregion
    }
}
