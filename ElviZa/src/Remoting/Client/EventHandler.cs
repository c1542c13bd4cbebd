/*
 * Static handlers for server status messages and change notifications; both bodies are empty, so
 * each event is ignored.
 */
using System;
using ElviZa.Remoting.Shared;

namespace ElviZa.Remoting.Client
{
	/// <summary>
	/// Summary description for EventHandling.
	/// </summary>
	internal class EventHandler
	{
		public static void OnStatusMessage(StatusMessageEventArgs args)
		{
		}

		public static void OnChangeNotification(ChangeNotificationEventArgs args)
		{
        }
	}
}
