using System.ComponentModel;

namespace ElviZa.Config
{
    /// <summary>The users a settings user list is made of.</summary>
    public enum UsageTypeCode
    {
        WebUsers
    }

    /// <summary>Gives the list of users (prefilled) a per-user setting can be chosen for.</summary>
    public interface ISmartSettingsUserProvider
    {
        IBindingList GetUserListPrefilled(UsageTypeCode x_UsageType);
    }

    public partial class SmartSettings
    {
        /// <summary>The users list of the user settings selector (ElviZa SmartUserSettingsSelector).</summary>
        public ISmartSettingsUserProvider UserProvider { get; set; }

        /// <summary>Stores the value of the key for one user (SaveUserSetting).</summary>
        public void SetUserSetting(int x_UserID, string x_sKey, object x_Value)
        {
            SaveUserSetting(x_sKey, x_UserID, x_Value);
        }

        /// <summary>Stores the value of the key for all users: the common setting (SaveSetting).</summary>
        public void SetAllUserSettings(string x_sKey, object x_Value)
        {
            SaveSetting(x_sKey, x_Value);
        }

        /// <summary>Removes the key's value of one user (RemoveUserSetting).</summary>
        public void RemoveUserSetting(int x_UserID, string x_sKey)
        {
            RemoveUserSetting(x_sKey, x_UserID);
        }
    }
}
