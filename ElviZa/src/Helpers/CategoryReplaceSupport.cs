using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using eBay.Service.Core.Soap;
using ElviZa.BLL.SdkUtils;
using ElviZa.DAL.EntityClasses;
using ElviZa.Forms;

// The older generation's names FCategoryReplace and FCategoryReplaceDetails call: its SQL Server connection (the given
// T-SQL runs on it; the connection string is the SQL Server DAL's app setting, Main.ConnectionString), its site-id
// conversion, its category browser (this program's FCategorySelection) and its primary site (the session's site).
namespace ElviZa
{
    /// <summary>Opens connections to the SQL Server database of the older generation.</summary>
    public class ASConnection : IDisposable
    {
        public SqlConnection OpenDatabaseConnection()
        {
            return OpenDatabaseConnectionInternal(ConfigurationManager.AppSettings["Main.ConnectionString"]);
        }

        public SqlConnection OpenDatabaseConnectionInternal(string x_ConnectionString)
        {
            SqlConnection connection = new SqlConnection(x_ConnectionString);
            connection.Open();
            return connection;
        }

        public void Dispose()
        {
        }
    }

    public static class ASCommon
    {
        /// <summary>Seconds a command may run (SqlCommand's own default).</summary>
        public static int CmdDatabaseTimeout { get; set; } = 30;
    }

    public static class eBayProduct
    {
        /// <summary>The site's id (the number the eBayCategories rows are kept under).</summary>
        public static SiteUtility.SiteValueOldEnum GetSiteCodeTypes(SiteCodeType x_SiteCode)
        {
            return (SiteUtility.SiteValueOldEnum)SiteUtility.GetSiteID(x_SiteCode);
        }
    }

    public static class ApplicationLogic
    {
        /// <summary>Lets the user pick a category of the site; null when cancelled.</summary>
        public static eBayCategoriesEntity ShowExtendedCategoryTreeBrowser(IWin32Window x_Owner, SiteCodeType x_SiteCode, string x_CategoryId, string x_ItemTitle)
        {
            string id = FCategorySelection.ShowCategoryForm(x_Owner, x_CategoryId, x_SiteCode, x_ItemTitle);
            if (string.IsNullOrEmpty(id))
                return null;
            return new eBayCategoriesEntity { CategoryId = id, SiteID = SiteUtility.GetSiteID(x_SiteCode) };
        }
    }
}

namespace ElviZa.BLL.Service
{
    public static class Global
    {
        public static EbayGlobals BaseEbayGlobals { get; } = new EbayGlobals();
    }

    public class EbayGlobals
    {
        /// <summary>The primary site: the site the user works on.</summary>
        public EbayDetailsSite CfgPrimarySite
        {
            get
            {
                var site = ElviZa.Global.EbayConfig == null ? ElviZa.Global.SiteId : ElviZa.Global.EbayConfig.CurrentSite;
                return new EbayDetailsSite { SiteCode = SiteUtility.GetSiteCodeType(site) };
            }
        }
    }

    public class EbayDetailsSite
    {
        public SiteCodeType SiteCode { get; set; }
    }
}

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>An eBay category row (this DAL's CategoriesEntity) under the older generation's name.</summary>
    public class eBayCategoriesEntity : CategoriesEntity
    {
        public string CategoryId
        {
            get { return this.CategoryID; }
            set { this.CategoryID = value; }
        }
    }
}

// Namespaces that FCategoryReplaceDetails' using lines name; they hold no types.
namespace AuctionStudio.UI.Controls.Base { }
namespace ElviZa.Config.UI { }
