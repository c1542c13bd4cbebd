/*
 * Receives status messages and change notifications, each as its own event-args object.
 */
namespace ElviZa.Remoting.Shared
{
    public interface IApplicationEventsSink
    {
        void OnStatusMessage(StatusMessageEventArgs args);
        void OnChangeNotification(ChangeNotificationEventArgs args);
    }
}
