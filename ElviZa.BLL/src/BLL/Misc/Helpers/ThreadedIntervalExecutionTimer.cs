using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ElviZa.Config;
using static Utils.Misc;
using Utils.Sys;
using System.Timers;
using Timer = System.Timers.Timer;
namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// </summary>
	/// <typeparam name="T"></typeparam>
	/// <remarks>
	/// For now it only executes every minute, but when we will need it it can easily expanded to support intervals
	/// With each invocation a new thread will be created for each settings with the interval key defined
	/// <exception cref="Exception">Should not happen in production code</exception>
	/// </remarks>

	public class ThreadedIntervalExecutionTimer<T> where T : ISettingWithTimeIntervalData
	{
		/// <summary>
		/// The publisher passed to Init; the StatusPublisher property exposes it.
		/// </summary>
		StatusPublisher _StatusPublisher;
		/// <summary>
		/// It goes first then we set the interval
		/// </summary>

		Timer _tmrExecute;
		/// <summary>
		/// Starts at -1 so that no real minute value (0 to 59) counts as already handled before the
		/// first tick.
		/// </summary>
		int _LastHandledMinute = -1;
		/// <summary>
		/// Guards _LastHandledMinute. Timer ticks from System.Timers.Timer can run at the same time
		/// on thread pool threads.
		/// </summary>
		object _LastHandledMinuteLockObject;
		/// <summary>
		/// Holds settings that are still waiting to be processed. IsInWorkerQueue checks this queue
		/// so a setting is not queued twice while its last run is still going.
		/// </summary>
		List<ISettingWithTimeIntervalData> _WorkerQueue;
		/// <summary>
		/// Flag for whether the worker queue is currently being worked through.
		/// </summary>
		bool _WorkerQueueIsProcessed;
		/// <summary>
		/// Set from the constructor argument, which defaults to true: by default the timer only
		/// runs on servers.
		/// </summary>
		bool _ExecutionOnlyOnServer;
		/// <summary>
		/// Engine that carries out each setting. It is typed to T, so it only receives settings of
		/// the timer's own type.
		/// </summary>
		IThreadedIntervalExecutionEngine<T> _ExecutionEngine;
		/// <summary>
		/// Interval of the general scheduling timer.
		/// </summary>
		int _GeneralTimerInterval;
		public StatusPublisher StatusPublisher
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return _StatusPublisher;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				_StatusPublisher = value;
			}
		}
		/// <summary>
		/// </summary>
		/// <param name="x_ExecutionOnlyOnServer">If true the general timer will get invoked only on servers.
		/// If false it will also be invoked on clients</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ThreadedIntervalExecutionTimer(IThreadedIntervalExecutionEngine<T> x_ExecutionEngine, bool x_ExecutionOnlyOnServer=true)
		{
			_ExecutionEngine = x_ExecutionEngine;
			_ExecutionOnlyOnServer = x_ExecutionOnlyOnServer;
			_LastHandledMinuteLockObject = new object();
			_WorkerQueue = new List<ISettingWithTimeIntervalData>();
			// Several ticks a minute, so that no minute is missed; each minute is handled once.
			_GeneralTimerInterval = 10000;
		}

		/// <summary>
		/// x_WaitBeforeStartInMinutes sets the delay before the first scheduling tick.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Init(int x_WaitBeforeStartInMinutes, StatusPublisher x_StatusPublisher)
		{
			_StatusPublisher = x_StatusPublisher;
			// A terminal client is no server: it leaves the timed runs to the server.
			if (_ExecutionOnlyOnServer && ElviZa.BLL.Config.Config.Instance.InstallType == ElviZa.BLL.Config.Config.InstallTypes.TerminalClient)
				return;
			_tmrExecute = new Timer(x_WaitBeforeStartInMinutes > 0 ? x_WaitBeforeStartInMinutes * 60000 : _GeneralTimerInterval);
			_tmrExecute.Elapsed += _tmrExecute_Elapsed;
			_tmrExecute.Start();
		}
		/// <summary>
		/// Timer tick of the general timer that schedules and checks execution times of the settings
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void _tmrExecute_Elapsed(object sender, ElapsedEventArgs e)
		{
			_tmrExecute.Interval = _GeneralTimerInterval;
			lock (_LastHandledMinuteLockObject)
			{
				if (_LastHandledMinute == e.SignalTime.Minute)
					return;
				_LastHandledMinute = e.SignalTime.Minute;
			}

			foreach (T setting in _ExecutionEngine.GetSettingsForTimeIntervalExecution())
			{
				lock (_WorkerQueue)
				{
					if (IsInWorkerQueue(setting))
						continue;
					_WorkerQueue.Add(setting);
					_WorkerQueueIsProcessed = true;
				}
				T x_Setting = setting;
				Thread worker = new Thread(() =>
				{
					try
					{
						_ExecutionEngine.DoExecute(x_Setting, new StatusPublisherHelper(_StatusPublisher));
					}
					catch (Exception ex)
					{
						// A failed run must not end the program; the next due time runs the setting again.
						ElviZa.BLL.Managers.Log.InternalError.WriteLine(null, "Timed execution failed: " + ex);
					}
					finally
					{
						lock (_WorkerQueue)
						{
							_WorkerQueue.Remove(x_Setting);
							_WorkerQueueIsProcessed = _WorkerQueue.Count > 0;
						}
					}
				});
				worker.IsBackground = true;
				worker.Start();
			}
		}
		/// <summary>
		/// Returns true if the setting with the name is still waiting in the worker queue to be processed. 
		/// This is only true if the ets has a re-try interval defined
		/// This can happen if a setting gets triggered again for execution when the last run still wasn't completed.
		/// Usually this is because the used settings have larger re-try intervals so the re-tried execution will happen
		/// earlier than sheduled.
		/// </summary>
		/// <param name="x_Setting"></param>
		/// <returns></returns>
		
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public bool IsInWorkerQueue(T x_Setting)
{
	// Matching is done per setting, as described in the summary above.
	lock (_WorkerQueue)
		return _WorkerQueue.Contains(x_Setting);
}
	}
}
