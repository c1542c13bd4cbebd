using System;

namespace ElviZa.BLL.Managers
{
  /// <summary>
  /// What the user editor (ElviZa Controls/Admin/AppUserEditorViewModel) asks of the permission areas.
  /// </summary>
  public partial class AppUsersManager
  {
    public static readonly AppUsersPermissionInformation appUsersPermissionInformation = new AppUsersPermissionInformation();

    /// <summary>
    /// The rights are read from a user's data each time they are asked (GetAdditionalData); none are kept loaded.
    /// </summary>
    public static void ClearLoadedPermissions()
    {
    }

    public class AppUsersPermissionInformation
    {
      /// <summary>
      /// Every area a user can be granted rights to.
      /// </summary>
      public AppUsersPermissions[] AllAppUserAccessRights
      {
        get { return (AppUsersPermissions[])Enum.GetValues(typeof(AppUsersPermissions)); }
      }

      /// <summary>
      /// An area that is not one of AppUsersPermissions' (a stored value of an older list) can't be shown.
      /// </summary>
      public bool IsPermissionNoneViewable(AppUsersPermissions x_Permission)
      {
        return !Enum.IsDefined(typeof(AppUsersPermissions), x_Permission);
      }

      /// <summary>
      /// Every area of the list is a setting of the editor.
      /// </summary>
      public bool UseAsDisplayedSetting(AppUsersPermissions x_Permission)
      {
        return Enum.IsDefined(typeof(AppUsersPermissions), x_Permission);
      }
    }
  }
}
