using System.Collections.Generic;
using System.Linq;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using Utils.DataTypes;
using Utils.DataManipulation;
using ElviZa.BLL.Misc;

namespace ElviZa.BLL.Managers
{
  /// <summary>
  /// The format specifications of the application users: per user the IDs of the format specifications it holds, each
  /// with a flag, kept in the user's additional data (AppUsersEntity.Data). Its one caller is ElviZa
  /// AppUserEditorViewModel.ApplyChanges, which saves the user afterwards.
  /// </summary>
  public static class AppUsersFormatSpecificationsManager
  {
    /// <summary>
    /// The IDs of the format specifications the user holds.
    /// </summary>
    public static HashSet<string> LoadHash(AppUsersEntity x_User)
    {
      var i_Data = GetAdditionalData(x_User);
      return new HashSet<string>(i_Data?.FormatSpecifications?.Keys ?? Enumerable.Empty<string>());
    }

    /// <summary>
    /// The IDs of all format specifications: those the stored users hold (no other list of them stands in this
    /// generation), in order.
    /// </summary>
    public static string[] GetAllFSID()
    {
      var i_Users = new EntityCollection<AppUsersEntity>(new AppUsersEntityFactory());
      using (var i_Adapter = new ElviZa.DAL.DatabaseSpecific.DataAccessAdapter())
        i_Adapter.FetchEntityCollection(i_Users, null);
      return i_Users.SelectMany(x => LoadHash(x)).Distinct().OrderBy(x => x).ToArray();
    }

    /// <summary>
    /// Gives the user the format specification (kept when it holds it already) with the flag x_Value.
    /// </summary>
    public static void AddFormatSpecification(AppUsersEntity x_User, string x_FSID, bool x_Value)
    {
      if (x_User == null || x_FSID == null)
        return;
      var i_Data = GetAdditionalData(x_User) ?? new AppUsersManager.AppUsersAdditionalData();
      if (i_Data.FormatSpecifications == null)
        i_Data.FormatSpecifications = new SerializableDictionary<string, bool>();
      i_Data.FormatSpecifications[x_FSID] = x_Value;
      x_User.Data = i_Data.ObjectToXmlStr();
    }

    private static AppUsersManager.AppUsersAdditionalData GetAdditionalData(AppUsersEntity x_User)
    {
      if (x_User == null || string.IsNullOrEmpty(x_User.Data))
        return null;
      return SerializeUtils.XmlStrToObject(x_User.Data, typeof(AppUsersManager.AppUsersAdditionalData)) as AppUsersManager.AppUsersAdditionalData;
    }
  }
}
