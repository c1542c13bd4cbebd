using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using eBay.SDK.Model;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa
{
    public static partial class AppEngine
    {
        /// <summary>
        /// The form the application runs as its main window: the first form opened, or null while
        /// none is open.
        /// </summary>
        public static Form GetMainForm()
        {
            return Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
        }

        /// <summary>
        /// Closes every open window of the application, the last opened first.
        /// </summary>
        public static void AppCloseAll()
        {
            List<Form> forms = Application.OpenForms.Cast<Form>().Reverse().ToList();
            foreach (Form frm in forms)
                frm.Close();
        }

        /// <summary>
        /// Path of x_FileName in the sub folder x_Folder of the application's data folder; the folder
        /// is created when missing.
        /// </summary>
        public static string BuildPath(string x_Folder, string x_FileName)
        {
            string folder = Path.Combine(new Config.Files().DirAppData, x_Folder);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, x_FileName);
        }

        /// <summary>
        /// The current database user of the business-component helpers.
        /// </summary>
        public static class BCHelper
        {
            public static ElviZa.BLL.Wrapper.DbUserWrapper CurrDbUser { get; set; }
        }

        /// <summary>
        /// Count of unread member messages of the session's environment, read again by
        /// MessageCountUpdate; MessageCountChanged tells the status bar.
        /// </summary>
        public static int MessageCount { get; private set; }

        public static event System.EventHandler MessageCountChanged;

        /// <summary>
        /// Reads the unread-message count again; the change is told only when it changed or x_Force.
        /// </summary>
        public static void MessageCountUpdate(bool x_Force)
        {
            int count = 0;
            if (Web.GlobalApp.SessionManager != null)
            {
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(MemberMessageFields.Read == false);
                bucket.PredicateExpression.Add(MemberMessageFields.EnvID == Web.GlobalApp.SessionManager.EnvId);
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    count = adapter.GetDbCount(new MemberMessageEntity(), bucket);
            }
            if (x_Force || count != MessageCount)
            {
                MessageCount = count;
                MessageCountChanged?.Invoke(null, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Tells the status bar to show its panels' images (connection, user, location) anew.
        /// </summary>
        public static event System.EventHandler StatusPanelsImageStatesChanged;

        public static void StatusPanelsImageStatesUpdate()
        {
            StatusPanelsImageStatesChanged?.Invoke(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// Number of updates that came in (from other clients or tasks) since the caches were last
        /// read; the caller reloads them when it is above 0.
        /// </summary>
        public static int MakeUpToDateCount { get; set; }

        public static class FileManager
        {
            /// <summary>
            /// Opens x_FileName with the program the system has for its type.
            /// </summary>
            public static void ShowFile(string x_FileName)
            {
                Process.Start(new ProcessStartInfo(x_FileName) { UseShellExecute = true });
            }
        }

        /// <summary>
        /// The app settings stored in the database (AppSettings table).
        /// </summary>
        public static class AppSettings
        {
            /// <summary>
            /// Value of x_Key of any environment and site, or an empty string when none is stored.
            /// </summary>
            public static string GetString(string x_Key)
            {
                return GetString(x_Key, "", new PredicateExpression());
            }

            /// <summary>
            /// Value of x_Key for the environment x_EnvId and the site x_SiteId, or x_Default when
            /// none is stored.
            /// </summary>
            public static string GetString(string x_Key, string x_Default, int x_EnvId, SiteIdEnum x_SiteId)
            {
                PredicateExpression filter = new PredicateExpression();
                filter.Add(AppsettingsFields.EnvironmentID == x_EnvId);
                filter.Add(AppsettingsFields.SiteID == (int)x_SiteId);
                return GetString(x_Key, x_Default, filter);
            }

            private static string GetString(string x_Key, string x_Default, PredicateExpression x_Filter)
            {
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(AppsettingsFields.DataKey == x_Key);
                if (x_Filter.Count > 0)
                    bucket.PredicateExpression.Add(x_Filter);

                EntityCollection<AppsettingsEntity> settings = new EntityCollection<AppsettingsEntity>();
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                    adapter.FetchEntityCollection(settings, bucket, 1, null);

                return settings.Count > 0 && settings[0].DataValue != null ? settings[0].DataValue : x_Default;
            }
        }
    }
}
