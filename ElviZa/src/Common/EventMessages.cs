using System;
using System.Collections.Generic;
using System.Threading;
using ElviZa.Config.Data;

namespace ElviZa.Common
{
	/// <summary>
	/// Tells listeners in this process (the DataChanged event) and other applications (a named
	/// system event of the same name, set when one waits on it) that data has changed, so they
	/// update their caches.
	/// </summary>
	public static class EventMessages
	{
		/// <summary>
		/// Name of the event fired after each refresh of the application's views.
		/// </summary>
		public const string DataChangedQuickNoticeMessage = "DataChangedQuickNotice";

		public class DataChangedEventArgs : EventArgs
		{
			public readonly string EventName;
			public readonly List<int> IDs;

			public DataChangedEventArgs(string x_EventName, List<int> x_IDs)
			{
				EventName = x_EventName;
				IDs = x_IDs;
			}
		}

		public static event EventHandler<DataChangedEventArgs> DataChanged;

		public static void FireEvent(string x_EventName)
		{
			FireEvent(x_EventName, null);
		}

		public static void FireEvent(ApplicationDataChangedEvent x_Event, List<int> x_IDs)
		{
			FireEvent(x_Event.ToString(), x_IDs);
		}

		private static void FireEvent(string x_EventName, List<int> x_IDs)
		{
			DataChanged?.Invoke(null, new DataChangedEventArgs(x_EventName, x_IDs));

			EventWaitHandle handle;
			if (EventWaitHandle.TryOpenExisting(x_EventName, out handle))
			{
				using (handle)
					handle.Set();
			}
		}
	}
}
