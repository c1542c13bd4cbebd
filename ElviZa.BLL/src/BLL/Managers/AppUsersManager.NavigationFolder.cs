namespace ElviZa.BLL.Managers
{
  public partial class AppUsersManager
  {
    /// <summary>
    /// The main navigation areas a permission is looked up for (GetPermissionByNavigationFolder).
    /// </summary>
    public enum NavigationFolder
    {
      Ebay,
      CustomerDataBase,
      OrdersList,
      ItemList,
      RecurringItemList,
      Knowledge,
      Statistics,
      Shop,
      Documents,
      Border,
      MailCenter,
      Commodities,
    }
  }
}
