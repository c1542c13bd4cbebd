/*
 * Server-side receiver for the two remote application events defined by IApplicationEventsSink:
 * data change notifications and status messages. Both handler bodies are empty, so events
 * delivered to this sink are accepted and dropped without any effect.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Connectors;
using ElviZa.Remoting.Shared;
using eBay.Service.Core.Soap;
using Utils;
using Utils.Remoting;
using Utils.Sys;

namespace ElviZa.Remoting.Server
{
    internal class ApplicationEventsSink : IApplicationEventsSink
    {
        private static ApplicationEventsSink _Instance;

        private readonly System.Diagnostics.TraceSwitch _traceSubscriptionPublisher;

        public ApplicationEventsSink()
        {
        }

        public static ApplicationEventsSink GetExistingInstance()
        {
            return _Instance;
        }

#region IApplicationEventsSink Member

        public void OnChangeNotification(ChangeNotificationEventArgs args)
        {
        }

        public void OnStatusMessage(StatusMessageEventArgs args)
        {
        }
#endregion // of ApplicationEventsSink
    }
}
