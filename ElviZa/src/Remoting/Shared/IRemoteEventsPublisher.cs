/*
 * Subscribes and unsubscribes by type and URL, optionally with a method name, as
 * IApplicationServer also declares.
 */
using System;

namespace ElviZa.Remoting.Shared
{
    public interface IRemoteEventsPublisher
    {
        void AddSubscription(Type type, string url);
        void AddSubscription(Type type, string methodName, string url);
        void RemoveSubscription(Type type, string url);
        void RemoveSubscription(Type type, string methodName, string url);
    }
}
