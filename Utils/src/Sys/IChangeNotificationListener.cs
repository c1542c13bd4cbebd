/*
 * Implemented by a type to receive each ChangeNotification passed to Notify.
 */
namespace Utils.Sys
{
    public interface IChangeNotificationListener
    {
        void Notify(ChangeNotification message);
    }
}
