/*
 * Keeps track of the application user who is logged in and answers what a user may do. Users are
 * loaded, saved and deleted through the session manager's database adapter. Login and
 * TryAutoLoginUser set the current user and LogoutCurrentUser clears it; each raises
 * CurrentUserDBIDChanged before the field changes, so handlers still see the old user in
 * CurrentUser. Rights are stored per user as XML in the entity's Data field, read back by
 * GetAdditionalData and checked by IsUserAuthorizedToDo. The GetPermissionBy methods map folders,
 * document types, contacts and items to the permission that guards them, each with its own
 * fallback.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using Utils;
using Utils.DataTypes;
using Utils.DataManipulation;
using Utils.Sys;
using ElviZa.Config;
using ElviZa.BLL.Misc;

namespace ElviZa.BLL.Managers
{
  public partial class AppUsersManager
  {
    #region AppUsersManager Inner Classes

    /// <summary>
    /// Maps each permission to the access right a user holds for it; IsUserAuthorizedToDo treats
    /// the right as bit flags and requires every needed bit to be set.
    /// </summary>
    public class AppUsersPermissionRightList : SerializableDictionary<AppUsersPermissions, AppUsersAccessRight>
    {
    }

    /// <summary>
    /// Per-user settings kept as an XML string in AppUsersEntity.Data; GetAdditionalData and
    /// SetAdditionalData convert between this object and that string.
    /// </summary>
    public class AppUsersAdditionalData : Utils.DataManipulation.SerializeableObject
    {
      public AppUsersAdditionalData()
        : base()
      {
      }

      /// <summary>
      /// When this is null, IsUserAuthorizedToDo lets a non-admin user pass only checks whose
      /// needed right is AppUsersAccessRight.None.
      /// </summary>
      public AppUsersPermissionRightList Permissions
      {
        get;
        set;
      }

      /// <summary>
      /// The user's format specifications by ID, each with its flag (AppUsersFormatSpecificationsManager).
      /// </summary>
      public SerializableDictionary<string, bool> FormatSpecifications
      {
        get;
        set;
      }
    }

    #endregion

    #region AppUsersManager Constants

    public const string CreateUserUsernamePrefix = "Unbenannt";
    /// <summary>
    /// Any user with this name, compared without regard to case, counts as admin and super admin in
    /// IsAdmin and IsSuperAdmin, whatever its IsActive, IsAdmin and SuperAdmin flags are.
    /// </summary>
    public const string MasterAdminUserName = "Admin";

    #endregion

    #region AppUsersManager Data

    /// <summary>
    /// Supplies the database adapter used by every load, save and delete in this class.
    /// </summary>
    EbaySessionManager _EbaySessionMgr;
    /// <summary>
    /// The logged-in user, or null; outside the constructor it changes only in Login,
    /// TryAutoLoginUser and LogoutCurrentUser, each time after CurrentUserDBIDChanged has fired.
    /// </summary>
    AppUsersEntity _CurrentUser;

    #endregion

    #region AppUsersManager Events

    /// <summary>
    /// Either user may be null: a logout passes NewUser as null, and an automatic login passes
    /// OldUser as null.
    /// </summary>
    public class CurrentUserDBIDChangedEventArgs : EventArgs
    {
      public readonly AppUsersEntity OldUser;
      public readonly AppUsersEntity NewUser;
      public CurrentUserDBIDChangedEventArgs(AppUsersEntity x_OldUser, AppUsersEntity x_NewUser)
      {
        OldUser = x_OldUser;
        NewUser = x_NewUser;
      }
    }

    /// <summary>
    /// Handlers run synchronously before the current user field is updated, so inside a handler
    /// CurrentUser still returns OldUser.
    /// </summary>
    public event EventHandler<CurrentUserDBIDChangedEventArgs> CurrentUserDBIDChanged
    {
      add { CurrentUserDBIDChangedEventHandlerDelegate += value; }
      remove { CurrentUserDBIDChangedEventHandlerDelegate -= value; }
    }
    EventHandler<CurrentUserDBIDChangedEventArgs> CurrentUserDBIDChangedEventHandlerDelegate;
    protected virtual void OnCurrentUserDBIDChanged(CurrentUserDBIDChangedEventArgs e)
    {
      if (CurrentUserDBIDChangedEventHandlerDelegate != null)
        CurrentUserDBIDChangedEventHandlerDelegate(this, e);
    }

    #endregion

    #region AppUsersManager Properties

    public AppUsersEntity CurrentUser
    {
      get
      {
        return _CurrentUser;
      }
    }

    public string CurrentUserName
    {
      get
      {
        // Falls back to an empty string rather than null when nobody is logged in.
        return CurrentUser != null ? CurrentUser.Username : "";
      }
    }

    public int CurrentUserDBID
    {
      get
      {
        // Falls back to DBConstants.C_INT_NULL when nobody is logged in, so callers must test for
        // that marker rather than for zero.
        return CurrentUser != null ? CurrentUser.ID : DBConstants.C_INT_NULL;
      }
    }

    #endregion

    #region AppUsersManager Functions

    public int GetUsersCount()
    {
      // The null filter applies no predicate, so every row of the users table is counted.
      return _EbaySessionMgr.DBConnector.Adapter.GetDbCount(new AppUsersEntityFactory().CreateFields(), null);
    }

    public EntityCollection<AppUsersEntity> LoadUsers()
    {
      EntityCollection<AppUsersEntity> i_Users = new EntityCollection<AppUsersEntity>(new AppUsersEntityFactory());
      // No filter and a maximum of 0, which the adapter reads as no limit; the result is sorted by
      // user name ascending.
      _EbaySessionMgr.DBConnector.Adapter.FetchEntityCollection(i_Users, null, 0, 
        new SortExpression(AppUsersFields.Username | SortOperator.Ascending));
      return i_Users;
    }

    public AppUsersEntity LoadUser(int x_AppUserDBID)
    {
      AppUsersEntity i_User = new AppUsersEntity(x_AppUserDBID);
      // FetchEntity returns false when no row has this primary key, and then null is returned
      // instead of the unfilled entity.
      if (_EbaySessionMgr.DBConnector.Adapter.FetchEntity(i_User))
        return i_User;
      return null;
    }

    public AppUsersEntity LoadUserByUsername(string x_Username, bool x_CaseSensitive)
    {
      EntityCollection<AppUsersEntity> i_Users = new EntityCollection<AppUsersEntity>(new AppUsersEntityFactory());
      // The value is upper-cased and CaseSensitiveCollation makes the adapter compare it with the
      // upper-cased column, so the query ignores case; for example "admin" becomes "ADMIN" and
      // matches a stored "Admin". A null name is searched as an empty string.
      FieldCompareValuePredicate i_Predicate = new FieldCompareValuePredicate(AppUsersFields.Username, null, ComparisonOperator.Equal, (x_Username ?? string.Empty).ToUpper());
      i_Predicate.CaseSensitiveCollation = true;
      _EbaySessionMgr.DBConnector.Adapter.FetchEntityCollection(i_Users, new RelationPredicateBucket(i_Predicate));
      foreach (AppUsersEntity i_User in i_Users)
      {
        // With x_CaseSensitive false the first row of the query wins; with true only a user whose
        // stored name equals x_Username exactly is returned, so "ADMIN" does not return a stored
        // "Admin".
        if ((!x_CaseSensitive) || (i_User.Username == x_Username))
          return i_User;
      }
      return null;
    }

    public void SaveUser(AppUsersEntity x_User, bool x_Refetch)
    {
      // A null user is ignored silently.
      if (x_User == null)
        return;
      // With x_Refetch the adapter reloads the entity after saving, so values generated by the
      // database appear on it.
      _EbaySessionMgr.DBConnector.Adapter.SaveEntity(x_User, x_Refetch);
    }

    public void SaveUsers(EntityCollection<AppUsersEntity> x_Users)
    {
      if (x_Users == null)
        return;
      // Saves the changed entities of the collection in one call; SetAutoLoggedInUser relies on
      // this to move the auto-login flag.
      _EbaySessionMgr.DBConnector.Adapter.SaveEntityCollection(x_Users);
    }

    public void DeleteUser(AppUsersEntity x_User)
    {
      if (x_User == null)
        return;
      _EbaySessionMgr.DBConnector.Adapter.DeleteEntity(x_User);
    }

    /// <summary>
    /// No user is logged in until Login or TryAutoLoginUser succeeds.
    /// </summary>
    public AppUsersManager(EbaySessionManager x_EbaySessionManager)
    {
      _EbaySessionMgr = x_EbaySessionManager;
      _CurrentUser = null;
    }

    /// <summary>
    /// Überprüft den Benutzernamen und das Passwort und loggt den entsprechenden Benutzer ggf. ein
    /// </summary>
    /// <param name="x_Username">Benutzername</param>
    /// <param name="x_PasswordEnc">Verschlüsseltes Passwort</param>
    /// <returns>True bei gültigem Benutzernamen und Passwort</returns>
    public bool Login(string x_Username, string x_PasswordEnc)
    {
      try
      {
        if (x_Username.IsEmptyString())
          return false;
        // The lookup ignores case, so the entered name may differ in case from the stored one.
        AppUsersEntity i_User = LoadUserByUsername(x_Username, false);
        if (i_User == null)
          return false;
        // Accepts the login when the stored password is empty, whatever was entered, or when a
        // non-empty entered password decrypts to the same text as the stored one.
        if ((i_User.Password.IsEmptyString()) ||
            ((!x_PasswordEnc.IsEmptyString()) && (DecryptPasswort(i_User.Password) == DecryptPasswort(x_PasswordEnc))))
        {
          // The event fires first, so handlers see the previous user in CurrentUser.
          OnCurrentUserDBIDChanged(new CurrentUserDBIDChangedEventArgs(_CurrentUser, i_User));
          _CurrentUser = i_User;
          return true;
        }
        else
          return false;
      }
      catch (Exception exc)
      {
        // Any failure, such as a database error, is logged and reported as a failed login.
        LogUtils.LogUnhandledException(exc);
      }
      return false;
    }

    public void LogoutCurrentUser()
    {
      // Raised even when nobody is logged in, in which case both users in the arguments are null.
      OnCurrentUserDBIDChanged(new CurrentUserDBIDChangedEventArgs(_CurrentUser, null));
      _CurrentUser = null;
    }

    /// <summary>
    /// Prüft, ob ein Benutzer die zweifaktorielle Authentifizierung verwenden muss.
    /// </summary>
    /// <param name="x_Username">Benutzername</param>
    /// <returns>True, falls die zweifaktorielle Authentifizierung verwendet werden muss</returns>
    public bool UseMultifactorAuthentication(string x_Username)
    {
      try
      {
        if (x_Username.IsEmptyString())
          return false;
        AppUsersEntity i_User = LoadUserByUsername(x_Username, false);
        // Unknown users are reported as not needing the second factor.
        return (i_User != null) && i_User.UseMultifactorAuthentication;
      }
      catch (Exception exc)
      {
        LogUtils.LogUnhandledException(exc);
      }
      return false;
    }

    /// <summary>
    /// Versucht, den automatisch einzuloggenden Benutzer einzuloggen.
    /// </summary>
    /// <returns>Gibt true zurück, falls der Benutzer automatisch eingeloggt werden soll</returns>
    public bool TryAutoLoginUser()
    {
      try
      {
        EntityCollection<AppUsersEntity> i_Users = new EntityCollection<AppUsersEntity>(new AppUsersEntityFactory());
        // Fetches at most one user flagged AutoLoggedIn; SetAutoLoggedInUser clears the flag on
        // all other users whenever it sets it.
        _EbaySessionMgr.DBConnector.Adapter.FetchEntityCollection(i_Users, new RelationPredicateBucket(AppUsersFields.AutoLoggedIn == true), 1);
        AppUsersEntity i_User = (i_Users.Count > 0) ? i_Users[0] : null;
        // A user who is already logged in is not replaced.
        if ((_CurrentUser == null) && (i_User != null))
        {
          OnCurrentUserDBIDChanged(new CurrentUserDBIDChangedEventArgs(null, i_User));
          _CurrentUser = i_User;
        }
        // Returns true only when a current user exists and has an empty password; an auto-login
        // user with a password is still set as CurrentUser, but false is returned.
        if (_CurrentUser == null)
          return false;
        //prüfen, ob Passwort vorhanden ist und Login ist dann nur Username+Password Sache
        return IsPasswordEmpty(_CurrentUser);
      }
      catch (Exception exc)
      {
        LogUtils.LogUnhandledException(exc);
      }
      return false;
    }

    public AppUsersAdditionalData GetAdditionalData(AppUsersEntity x_User)
    {
      // Returns null for a null user, for empty Data, for XML that fails to deserialize (logged),
      // or for a result of another type.
      if ((x_User != null) && (!x_User.Data.IsEmptyString()))
      {
        try
        {
          return  SerializeUtils.XmlStrToObject(x_User.Data, typeof(AppUsersAdditionalData)) as AppUsersAdditionalData;
        }
        catch (Exception exc)
        {
          LogUtils.LogUnhandledException(exc);
        }
      }
      return null;
    }

    public void SetAdditionalData(AppUsersEntity x_Users, AppUsersAdditionalData x_Data)
    {
      // The entity is only changed in memory; it is written to the database only by a later
      // SaveUser.
      if (x_Users != null)
        x_Users.Data = x_Data.ObjectToXmlStr();
    }

    public bool IsAdmin(AppUsersEntity x_User)
    {
      // Admin if the name matches MasterAdminUserName in any casing, even when inactive, or if
      // both IsActive and IsAdmin are set.
      return ((x_User != null) && ((x_User.Username.ToUpper() == MasterAdminUserName.ToUpper()) || (x_User.IsActive && x_User.IsAdmin)));
    }

    public bool IsSuperAdmin(AppUsersEntity x_User)
    {
      // Needs IsActive, IsAdmin and SuperAdmin together unless the name matches
      // MasterAdminUserName, so every super admin is also an admin by IsAdmin.
      return ((x_User != null) && ((x_User.IsActive && x_User.IsAdmin && x_User.SuperAdmin) || (x_User.Username.ToUpper() == MasterAdminUserName.ToUpper())));
    }

    public bool IsAutoLoggedIn(AppUsersEntity x_User)
    {
      return ((x_User != null) && x_User.AutoLoggedIn);
    }

    public bool IsPasswordEmpty(AppUsersEntity x_User)
    {
      return ((x_User != null) && x_User.Password.IsEmptyString());
    }

    public void SetAutoLoggedInUser(AppUsersEntity x_User)
    {
      EntityCollection<AppUsersEntity> i_Users = new EntityCollection<AppUsersEntity>(new AppUsersEntityFactory());
      // Loads every user currently flagged AutoLoggedIn, so the flag can be moved to at most one
      // user.
      _EbaySessionMgr.DBConnector.Adapter.FetchEntityCollection(i_Users, new RelationPredicateBucket(AppUsersFields.AutoLoggedIn == true));
      // A null user clears the flag on all users and sets it on none.
      if (x_User == null)
      {
        if (i_Users.Count > 0)
        {
          foreach (AppUsersEntity i_OldUser in i_Users)
            i_OldUser.AutoLoggedIn = false;
          SaveUsers(i_Users);
        }
      }
      else
      {
        if (i_Users.Count > 0)
        {
          foreach (AppUsersEntity i_User in i_Users)
            i_User.AutoLoggedIn = (i_User.ID == x_User.ID);
          SaveUsers(i_Users);
        }
        // x_User is saved separately because it may not have been among the flagged users loaded
        // above.
        x_User.AutoLoggedIn = true;
        SaveUser(x_User, false);
      }
    }

    public bool IsCurrentUserAuthorizedToDo(AppUsersPermissions x_Permission, AppUsersAccessRight x_NeededAccessRight)
    {
      // With nobody logged in, IsUserAuthorizedToDo receives null and the answer is false.
      return IsUserAuthorizedToDo(_CurrentUser, x_Permission, x_NeededAccessRight);
    }

    /// <summary>
    /// Admins may do everything; any other user needs all of the needed rights in his permission list.
    /// </summary>
    public bool IsUserAuthorizedToDo(AppUsersEntity x_User, AppUsersPermissions x_Permission, AppUsersAccessRight x_NeededAccessRight)
    {
      if (x_User == null)
        return false;
      if (IsAdmin(x_User))
        return true;
      AppUsersAdditionalData i_Data = GetAdditionalData(x_User);
      AppUsersAccessRight i_Right;
      if ((i_Data == null) || (i_Data.Permissions == null) || (!i_Data.Permissions.TryGetValue(x_Permission, out i_Right)))
        return x_NeededAccessRight == AppUsersAccessRight.None;
      // Every needed bit must be held: with held bits 1 and 2 and needed bits 1 and 4, (3 & 5) is
      // 1, which is not 5, so access is refused.
      return (i_Right & x_NeededAccessRight) == x_NeededAccessRight;
    }

    public AppUsersPermissions GetPermissionByLoadOptions(DbLoadOptions x_Options)
    {
      // FolderLevel1 is checked first; only folder types not listed here fall through to the
      // FolderLevel2 checks, where anything unmatched maps to Orders.
      switch (x_Options.FolderLevel1)
      {
        case FolderTypes.Statistics:
          return AppUsersPermissions.CommodityGroups_Statistics;
        case FolderTypes.Commodities:
          return AppUsersPermissions.StockItems;
        case FolderTypes.EbayUsers:
        case FolderTypes.AmazonUsers:
          return AppUsersPermissions.Contacts;
        case FolderTypes.MemberMessages:
          return AppUsersPermissions.MemberMessages;
      }
      switch (x_Options.FolderLevel2)
      {
        case AuctionFolders.SaleMsgSent:
        case AuctionFolders.SaleMsgReceived:
          return AppUsersPermissions.MemberMessages;
        case AuctionFolders.Feedback:
          return AppUsersPermissions.Feedbacks;
        default:
          return AppUsersPermissions.Orders;
      }
    }

    public AppUsersPermissions GetPermissionByNavigationFolder(NavigationFolder x_Folder)
    {
      switch (x_Folder)
      {
        case NavigationFolder.Ebay:
        case NavigationFolder.CustomerDataBase:
        case NavigationFolder.OrdersList:
        case NavigationFolder.ItemList:
        case NavigationFolder.RecurringItemList:
          return AppUsersPermissions.Orders;
        case NavigationFolder.Knowledge:
        case NavigationFolder.Statistics:
          return AppUsersPermissions.CommodityGroups_Statistics;
        case NavigationFolder.Shop:
        case NavigationFolder.Documents:
          return AppUsersPermissions.CommodityGroups_Forms;
        case NavigationFolder.Border:
          return AppUsersPermissions.CommodityGroups_Finance;
        case NavigationFolder.MailCenter:
          return AppUsersPermissions.EmActions;
        case NavigationFolder.Commodities:
          return AppUsersPermissions.StockItems;
      }
      // Folders not listed, including any NavigationFolder value added later, fall back to
      // PageSetup.
      return AppUsersPermissions.PageSetup;
    }

    public AppUsersPermissions GetPermissionByDocumentType(DocumentType x_DocType)
    {
      switch (x_DocType)
      {
        case DocumentType.FORM_SALE_LETTER:
        case DocumentType.FORM_INVOICE_SALE:
        case DocumentType.FORM_PASSENGERLIST_SALE:
        case DocumentType.FORM_CHECK_LETTER:
        case DocumentType.INVOICE_LETTER:
        case DocumentType.DELIVERY_NOTICE:
        case DocumentType.PICK_NOTE_LETTER:
        case DocumentType.SHIP_NOTE_LETTER:
        case DocumentType.PURCHASE_NOTE_LETTER:
          return AppUsersPermissions.CommodityGroups_Forms;
        case DocumentType.FORM_INVOICE_PURCHASE_WITHHOLDING_TAX:
        case DocumentType.FORM_INVOICE_PURCHASE:
        case DocumentType.FORM_INVOICE_PURCHASE_VAT:
        case DocumentType.FORM_INVOICE_PURCHASE_SP:
        case DocumentType.INVOICE_CREDIT_LETTER:
        case DocumentType.INVOICE_OWN_CREDIT_LETTER:
          return AppUsersPermissions.CommodityGroups_Finance;
      }
      // Document types not listed fall back to OutputCenter.
      return AppUsersPermissions.OutputCenter;
    }

    public AppUsersPermissions GetPermissionByContactType(EbayUsersUserType x_ContactType)
    {
      switch (x_ContactType)
      {
        case EbayUsersUserType.Customer:
        case EbayUsersUserType.Supplier:
          return AppUsersPermissions.CommodityGroups_Forms;
        case EbayUsersUserType.Freight:
          return AppUsersPermissions.Freight;
      }
      // Contact types not listed fall back to Contacts.
      return AppUsersPermissions.Contacts;
    }

    public AppUsersPermissions GetPermissionByAuctionFolder(AuctionFolders x_Folder)
    {
      switch (x_Folder)
      {
        case AuctionFolders.Sell_Unpayed:
        case AuctionFolders.Sell_Payed:
        case AuctionFolders.Sell_Shipped:
        case AuctionFolders.Sell_ShippedSelfPing:
        case AuctionFolders.Sell_Closed:
        case AuctionFolders.Buy_NotPayed:
        case AuctionFolders.Buy_PayedWaitFilter:
        case AuctionFolders.Buy_PayedWaitForShipping:
        case AuctionFolders.Buy_Shipped:
        case AuctionFolders.Buy_ShippedSelfShipped:
        case AuctionFolders.Buy_NotBought:
        case AuctionFolders.PurchaseMessage_NotSent:

          return AppUsersPermissions.CommodityGroups_Forms;
        case AuctionFolders.AccountingCloud:
          return AppUsersPermissions.CommodityGroups_Forms;
        case AuctionFolders.TradingCards:
          return AppUsersPermissions.CommodityGroups_Forms;
      }
      // Folders not listed fall back to Orders.
      return AppUsersPermissions.Orders;
    }

    public AppUsersPermissions GetPermissionByItem(ItemsEntity x_Item)
    {
      // A null item maps to Orders, the same as an item matching neither switch.
      if (x_Item == null)
        return AppUsersPermissions.Orders;
      // The item state takes precedence over its folder: an Ended item maps to
      // CommodityGroups_Finance even when its folder is Sell_Unpayed.
      switch (x_Item.State)
      {
        case (int)AuctionStates.Ended:
          return AppUsersPermissions.CommodityGroups_Finance;
        case (int)AuctionStates.SoldAndPaid:
          return AppUsersPermissions.CommodityGroups_Forms;
      }
      switch (x_Item.Folder)
      {
        case (int)AuctionFolders.Sell_Unpayed:
        case (int)AuctionFolders.Buy_NotPayed:
        case (int)AuctionFolders.Sell_Payed:
        case (int)AuctionFolders.Buy_PayedWaitFilter:
        case (int)AuctionFolders.Buy_PayedWaitForShipping:
        case (int)AuctionFolders.Sell_Shipped:
        case (int)AuctionFolders.Sell_ShippedSelfPing:
        case (int)AuctionFolders.Buy_Shipped:
        case (int)AuctionFolders.Buy_ShippedSelfShipped:
          return AppUsersPermissions.CommodityGroups_Forms;
        case (int)AuctionFolders.Sell_Closed:

          return AppUsersPermissions.CommodityGroups_Finance;
        case (int)AuctionFolders.Buy_NotBought:
          return AppUsersPermissions.CommodityGroups_Forms;
      }
      return AppUsersPermissions.Orders;
    }

    public AppUsersPermissions GetPermissionByEmailFolder(int x_Folder)
    {
      // The folder is a raw int compared with AuctionFolders values cast to int; every other value
      // maps to EmActions.
      switch (x_Folder)
      {
        case (int)AuctionFolders.Feedback:
        case (int)AuctionFolders.SaleMsgSent:
        case (int)AuctionFolders.SaleMsgReceived:
          return AppUsersPermissions.MemberMessages;
      }
      return AppUsersPermissions.EmActions;
    }

    public AppUsersPermissions GetPermissionByCommodityGroup(GroupTypeCode x_Group)
    {
      switch (x_Group)
      {
        case GroupTypeCode.GR_FIN:
          return AppUsersPermissions.CommodityGroups_Finance;
        case GroupTypeCode.GR_STATISTIK:
          return AppUsersPermissions.CommodityGroups_Statistics;
        case GroupTypeCode.GR_FORM:
          return AppUsersPermissions.CommodityGroups_Forms;
      }
      // Group codes not listed fall back to PageSetup.
      return AppUsersPermissions.PageSetup;
    }

    public static string EncryptPasswort(string x_Password)
    {
      // Uses the same SecurityUtils argument 0 as DecryptPasswort; Login compares passwords by
      // decrypting both sides with DecryptPasswort.
      return SecurityUtils.Encrypt(x_Password, 0);
    }

    public static string DecryptPasswort(string x_PasswordEnc)
    {
      return SecurityUtils.Decrypt(x_PasswordEnc, 0);
    }

    #endregion
  }
}
