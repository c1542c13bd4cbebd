using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElviZa.DAL.DatabaseSpecific;

namespace ElviZa.Common
{
    // Helpers MyEbayApp uses: automatic order generation and the location status panel.

    /// <summary>
    /// Generating orders from processed sales on its own, when the app setting AsPython is set.
    /// </summary>
    public class OrderAutoGeneration
    {
        /// <summary>
        /// Key of the app setting that switches automatic order generation on ("1" or "true").
        /// </summary>
        public const string AsPython = "OrderAutoGeneration";

        private static OrderAutoGeneration _Instance = new OrderAutoGeneration();

        public static OrderAutoGeneration GetInstance()
        {
            return _Instance;
        }

        public bool IsEnabled { get; private set; }

        /// <summary>
        /// Reads whether automatic order generation is on (app setting AsPython) for the
        /// configuration just loaded.
        /// </summary>
        public static void InitAutomaticOrderGeneration(DataAccessAdapter x_Adapter)
        {
            string value = AppEngine.AppSettings.GetString(AsPython);
            _Instance = new OrderAutoGeneration { IsEnabled = value == "1" || String.Equals(value, "true", StringComparison.OrdinalIgnoreCase) };
        }

        /// <summary>
        /// Generates the orders of the processed sales when automatic generation is on; true when
        /// orders were made.
        /// </summary>
        public bool ExecuteGenerateOrders()
        {
            if (!IsEnabled || Web.GlobalApp.SessionManager == null)
                return false;
            return Web.GlobalApp.SessionManager.OrderMgr.GenerateOrders(null, -1) > 0;
        }
    }

    /// <summary>
    /// The status bar panel that names the active location (environment and site).
    /// </summary>
    public class StatusPanel
    {
        private static readonly StatusPanel _Instance = new StatusPanel();

        public static StatusPanel GetInstance()
        {
            return _Instance;
        }

        public string ActiveLocation { get; private set; }

        public event EventHandler ActiveLocationChanged;

        /// <summary>
        /// Takes the environment and site of the loaded configuration as the active location.
        /// </summary>
        public void SetActiveLocation()
        {
            BLL.Managers.EbayConfiguration config = Web.GlobalApp.SessionManager == null ? null : Web.GlobalApp.SessionManager.EbayConfig;
            ActiveLocation = config == null || config.Environment == null ? "" : config.Environment.ID + " / " + config.CurrentSite;
            ActiveLocationChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum CommandTypes
    {
        CloseApplication
    }

    public static partial class AppAlert
    {
        /// <summary>
        /// Sends x_Command to every window of the application: CloseApplication ends it.
        /// </summary>
        public static void SendToAll(CommandTypes x_Command)
        {
            if (x_Command == CommandTypes.CloseApplication)
                Application.Exit();
        }
    }

    public static partial class AppUser
    {
        /// <summary>
        /// Makes x_Notifier a notice of the application's main window (shown over it, closed with it).
        /// </summary>
        public static void LoadTaskbarNotification(TaskbarNotifier x_Notifier)
        {
            Form main = AppEngine.GetMainForm();
            if (main != null && main != x_Notifier && !main.InvokeRequired)
                x_Notifier.Owner = main;
        }
    }

    /// <summary>
    /// The entity collections the application keeps loaded, per entity type.
    /// </summary>
    public static class EntityCollectionBase
    {
        private static readonly Dictionary<Type, object> _Collections = new Dictionary<Type, object>();

        /// <summary>
        /// Raised with the entity type whose collection was dropped (null: all).
        /// </summary>
        public static event EventHandler<EntityCollectionCleanedEventArgs> Cleaned;

        public static void Clean<T>()
        {
            Clean(typeof(T), true);
        }

        internal static void Clean(Type x_EntityType, bool x_Notify)
        {
            lock (_Collections)
            {
                if (x_EntityType == null)
                    _Collections.Clear();
                else
                    _Collections.Remove(x_EntityType);
            }
            if (x_Notify)
                Cleaned?.Invoke(null, new EntityCollectionCleanedEventArgs(x_EntityType));
        }
    }

    public class EntityCollectionCleanedEventArgs : EventArgs
    {
        public EntityCollectionCleanedEventArgs(Type x_EntityType)
        {
            EntityType = x_EntityType;
        }

        public Type EntityType { get; private set; }
    }

    public static class AeEntityCollections
    {
        /// <summary>
        /// Drops every kept collection, so each is read again on its next use (x_Reload: the
        /// holders are told at once, through EntityCollectionBase.Cleaned).
        /// </summary>
        public static void CleanAndLoadCaches(bool x_Reload)
        {
            EntityCollectionBase.Clean(null, x_Reload);
        }
    }
}

namespace ElviZa.Common
{
    /// <summary>
    /// What MyEbayApp reads from a failed eBay call (eBay.Service.Core.Sdk.ApiException).
    /// </summary>
    public static class ApiExceptionExtensions
    {
        /// <summary>
        /// The call failed because the user's (OAuth) token expired: an error of the answer, or the
        /// message, says the token expired.
        /// </summary>
        public static bool IsOAuthTokenExpired(this eBay.Service.Core.Sdk.ApiException x_Exception)
        {
            if (IsTokenExpiredText(x_Exception.Message))
                return true;
            if (x_Exception.Errors != null)
                foreach (eBay.Service.Core.Soap.ErrorType error in x_Exception.Errors)
                    if (IsTokenExpiredText(error.ShortMessage) || IsTokenExpiredText(error.LongMessage))
                        return true;
            return false;
        }

        /// <summary>
        /// The eBay user the OAuth token of the failed call belongs to, when the caller noted it in
        /// the exception's Data ("OAuthUsername"); null otherwise.
        /// </summary>
        public static string GetOAuthUsername(this eBay.Service.Core.Sdk.ApiException x_Exception)
        {
            return x_Exception.Data["OAuthUsername"] as string;
        }

        /// <summary>
        /// The eBay user of the session of the failed call, when the caller noted it in the
        /// exception's Data ("SessionUsername"); null otherwise.
        /// </summary>
        public static string GetSessionInfoUsername(this eBay.Service.Core.Sdk.ApiException x_Exception)
        {
            return x_Exception.Data["SessionUsername"] as string;
        }

        private static bool IsTokenExpiredText(string x_Text)
        {
            return x_Text != null && x_Text.IndexOf("token", StringComparison.OrdinalIgnoreCase) >= 0 && x_Text.IndexOf("expired", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}

namespace ElviZa.Common
{
    /// <summary>
    /// Names of the variables the print projects (List &amp; Label) read.
    /// </summary>
    public static class ListLabelProjectVariables
    {
        public const string BILL_TO_REF_NO = "BILL_TO_REF_NO";
        public const string POS_SENT_TO = "POS_SENT_TO";
    }
}
