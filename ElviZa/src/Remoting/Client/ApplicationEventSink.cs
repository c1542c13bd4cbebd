using System;
using ElviZa.Remoting.Shared;

namespace ElviZa.Remoting.Client
{
	// This class constitutes the target listener for our event sink. Through this
	// listener the server can make a call into the client if the client event
	// sink is properly registered. 
	internal class ApplicationEventSink : MarshalByRefObject, IApplicationEventsSink
	{
		/// <summary>
		/// Inherits MarshalByRefObject so the server can call back into the client by reference
		/// rather than receive a copy.
		/// </summary>
		public void OnStatusMessage(StatusMessageEventArgs args)
		{
        }

		public void OnChangeNotification(ChangeNotificationEventArgs args)
		{
        }
	}
}
