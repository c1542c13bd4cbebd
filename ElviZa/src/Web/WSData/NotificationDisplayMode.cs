/*
 * Chooses how a notification is shown; None, value 0, is the default.
 */
namespace ElviZa.Web.WSData {
    
    
    public enum NotificationDisplayMode {
        
        None,
        
        FMdiMainBanner,
    }
}
