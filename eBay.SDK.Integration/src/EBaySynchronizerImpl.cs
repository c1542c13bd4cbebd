/*
 * Keeps a local OleDb database and app settings in step with eBay through eBay API calls,
 * reporting every step through UpdateStatus. Categories, Category2CS mappings, attribute XSL and
 * characteristic sets are refetched only when a stored "version;time" mark is over a day old or
 * forced and the remote version differs, while finance offers are replaced on each category sync.
 * Pending items, relists, orders and feedback are pushed from local rows; seller events,
 * transactions and feedback are pulled over windows whose saved end lets the next run resume one
 * second later. Notification handlers and imports merge sales through ProcessSale.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using eBay.SDK.API;
using eBay.SDK.Model;
using eBay.SDK.Model.Attributes;
using eBay.SDK.Model.Catalog;
using eBay.SDK.Model.Feedback;
using eBay.SDK.Model.Item;
using eBay.SDK.Model.Sale;
using eBay.SDK.Model.User;
using System.Xml;
using System.Xml.XPath;

namespace eBay.SDK.Integration
{
    using Attributes = eBay.SDK.Model.Attributes.Attributes;
	/// <summary>
	/// Implementation of eBay SDK's Synchronizer
/// </summary>
public class EBaySynchronizerImpl : IEBaySynchronizer
{
	/// <summary>
	/// Initializes the eBay synchronizer.
/// </summary>
/// <param name="session" >The eBay session that creates the synchronizer.</param>
public EBaySynchronizerImpl(EBaySession session)
{
    // Caches the session's collaborators. mgr is the API call session that every eBay call below
    // is built on, and mDBKit backs both the settings store and the direct SQL in this class.
    mEBS = session;
    mOrdersManager = session.OrdersManager;
    mAppUserId = session.AppUser.AppUserId;
    mAppUser = session.AppUser;
    mDBKit = ((EnvironmentImpl)session.Environment).DbHelper;
    mAppSettings = new AppSettingsImpl(mDBKit);
    mAppEnvId = mEBS.Environment.AppEnvId;
			
    mgr = mEBS.ApiCallSession;

    string s;

    // Both buffers are read with -1 for user and site. A missing key, or a value that int.Parse
    // rejects, leaves the field defaults of 120 minutes and 5 seconds.
    if(mAppSettings.GetString(SafeExpPassTime, out s, mAppEnvId, -1, (SiteIdEnum)(-1)))
    {
        try { mMinExprPassTime = int.Parse(s); }
        catch(Exception) {}
    }
    if(mAppSettings.GetString(GSTBufferTime, out s, mAppEnvId, -1, (SiteIdEnum)(-1)))
    {
        try { mGSTEBufferTime = int.Parse(s); }
        catch(Exception) {}
    }
}
		
	/// <summary>
	/// Checks whether the given email address could be trusted.
/// </summary>
/// <param name="email">Email address to check.</param>
/// <returns>True if the email address seems good; otherwise False.</returns>
protected static bool IsGoodEmail(string email)
{
	// Rejects null, empty, and any value equal to INVALID_REQUEST after trimming and upper-casing.
	// So " invalid request " counts as bad, while a real address with padding still passes.
	return email != null
		&& email.Length > 0
		&& email.Trim().ToUpper() != INVALID_REQUEST.ToUpper();
}

#region Instance properties

	/// <summary>
	/// Gets/sets the timeout for sync categories API calls.
/// </summary>
public int TimeoutSyncCategories
{
    get { return mTimeoutSyncCategories; }
    set { mTimeoutSyncCategories = value; }
}
	/// <summary>
	/// Gets/sets the timeout for list items API calls.
/// </summary>
public int TimeoutListItems
{
    get { return mTimeoutListItems; }
    set { mTimeoutListItems = value; }
}
	/// <summary>
	/// Gets/sets the timeout for relist items API calls.
/// </summary>
public int TimeoutRelistItems
{
    get { return mTimeoutRelistItems; }
    set { mTimeoutRelistItems = value; }
}
	/// <summary>
	/// Gets/sets the timeout for sync item prices API calls.
/// </summary>
public int TimeoutUpdatePrices
{
    get { return mTimeoutUpdatePrices; }
    set { mTimeoutUpdatePrices = value; }
}
	/// <summary>
	/// Gets/sets the timeout for sync sales API calls.
/// </summary>
public int TimeoutUpdateSales
{
    get { return mTimeoutUpdateSales; }
    set { mTimeoutUpdateSales = value; }
}
	/// <summary>
	/// Gets/sets the timeout for import items API calls.
/// </summary>
public int TimeoutImportItems
{
    get { return mTimeoutImportItems; }
    set { mTimeoutImportItems = value; }
}
	/// <summary>
	/// Gets/sets the timeout for get feedbacks API calls.
/// </summary>
public int TimeoutGetFeedbacks
{
    get { return mTimeoutGetFeedbacks; }
    set { mTimeoutGetFeedbacks = value; }
}
	/// <summary>
	/// Gets/sets the timeout for leave feedbacks API calls.
/// </summary>
public int TimeoutLeaveFeedbacks
{
    get { return mTimeoutLeaveFeedbacks; }
    set { mTimeoutLeaveFeedbacks = value; }
}

#endregion

		#region	Instance variables

protected EBaySession mEBS = null;
protected IOrdersManager mOrdersManager = null;
protected DBKit		mDBKit = null;
protected IAppSettings mAppSettings;
protected IAppUser mAppUser;
protected IImageUtil mImgHelper = new ImageUtil();

/// <summary>
/// Minutes added to an active item's EndTime in UpdateItemExpiration before it is marked unsold.
/// mGSTEBufferTime below is the number of seconds subtracted from eBay time to end each event and
/// transaction window.
/// </summary>
protected int mMinExprPassTime = 120;
protected int mGSTEBufferTime = 5;

/// <summary>
/// Each timeout is copied into the Timeout property of the matching calls. Calls that do not set
/// Timeout, such as GetItem, GetOrders and the finance offer calls, do not use these values.
/// </summary>
protected int mTimeoutSyncCategories = DEFAULT_API_TIMEOUT;
protected int mTimeoutListItems = DEFAULT_API_TIMEOUT;
protected int mTimeoutRelistItems = DEFAULT_API_TIMEOUT;
protected int mTimeoutUpdatePrices = DEFAULT_API_TIMEOUT;
protected int mTimeoutUpdateSales = DEFAULT_API_TIMEOUT;
protected int mTimeoutImportItems = DEFAULT_API_TIMEOUT;
protected int mTimeoutGetFeedbacks = DEFAULT_API_TIMEOUT;
protected int mTimeoutLeaveFeedbacks = DEFAULT_API_TIMEOUT;

		#endregion

/// <summary>
/// Compared case-insensitively by IsGoodEmail to filter out unusable email values.
/// </summary>
protected const string INVALID_REQUEST = "Invalid Request";
/// <summary>
/// The Last* keys hold the end of the previous pull window as DateTime text, which is parsed back
/// with DateTime.Parse, so writing and reading must use the same culture.
/// </summary>
protected const string LastFeedbackTime = "Last Feedback Time";
protected const string LastSalesUpdate = "Last Sales Update";
protected const string LastPriceUpdate = "Last Prices Update";
protected const string LastOrdersUpdate = "Last Orders Update";
protected const string SafeExpPassTime = "Expiration Buffer Time";
protected const string GSTBufferTime = "GST/GSE Buffer Time";
protected const string UpdateEventNoNewItem = "UpdateEvent_NoNewItem";
protected const string GetSellerListConfig = "GetSellerListConfig";

protected int mAppEnvId;
protected int mAppUserId;
protected IApiSession mgr;

/// <summary>
/// Category and attribute keys store "version;time" strings that CheckNeedForUpdate splits on the
/// semicolon.
/// </summary>
protected const string Key_Categories = "Categories";
protected string Key_AttributesXSL
{
    get { return "AttributesXSL"; }
}
protected string Key_AttributesXslUpdate
{
    get { return "AttributesXslUpdate"; }
}
protected string Key_AttributesXSLOverrides
{
    get { return "AttributesXSLOverrides"; }
}
protected const string Key_AttributesCS = "AttributesCS";

// The number of days back to import items.
protected const double IMPORT_ITEMS_FROM_DAYS = -29.95;
// The number of days forward to import items.
protected const double IMPORT_ITEMS_TO_DAYS = 365;
// The number of days back to import orders.
protected const double IMPORT_ORDER_TO_DAYS = 29.99;
// The number of days back from now to get seller events.
protected const double GET_SELLER_EVENTS_FROM_DAYS = -2;
// The number of days back from now to get transactions.
protected const double GET_SELLER_TRANSACTIONS_FROM_DAYS = -2;
// The number of days back from now to get feedbacks.
protected const double GET_FEEDBACK_FROM_DAYS = -29.95;
// The number of days forward from now to get seller events.
protected const double GET_SELLER_EVENTS_TO_DAYS = 365;
protected const string Key_Category2CS = "Category2CS";

protected const int DEFAULT_API_TIMEOUT = 900000;
/// <summary>
/// UpdateSalesFrom compares this code against each chained API error. When it is found, the sales
/// mark is not advanced.
/// </summary>
protected static int API_DATA_SOURCE_DOWN = 16100;

// ============================================================================
// Helper
// ----------------------------------------------------------------------------

protected void UpdateStatus(string message, int percent)
{
    // Prefixes the eBay user ID and a local "dd-MM HH:mm:ss" stamp to the message, so every status
    // and log line shows whose sync produced it.
    string statusMsg = String.Format("[{0}][T][{1}] {2}",
        mAppUser.EBayUserId,
        DateTime.Now.ToString("dd-MM HH:mm:ss"),
        message);

    if (mEBS.StatusPublisher != null)
        mEBS.StatusPublisher.UpdateStatus(statusMsg, percent);

    // Writes to the same log whose presence was just checked, since the constructor set mgr to
    // mEBS.ApiCallSession.
    if (mgr.Log != null)
        mEBS.ApiCallSession.Log.Write(statusMsg);
}

/// <summary>
/// A missing key forces an update. Otherwise the remote version is fetched only when the stored
/// mark is more than one day old or forceUpdate is set, and an update is needed only if that
/// version differs. Example: "12;&lt;time 30 hours ago&gt;" with remote version 13 returns true;
/// the same mark from 10 hours ago returns false without any API call. now is handed back so the
/// caller can store it as the new mark.
/// </summary>
protected bool CheckNeedForUpdate(string dataKey, SiteIdEnum siteId, bool forceUpdate,
    GetDataVersion getVersion, out DateTime now)
{
    bool needUpdate = false;
    now = DateTime.Now;

    string data;
    if (!mAppSettings.GetString(dataKey, out data, mAppEnvId, -1, siteId))
    {
        needUpdate = true;
    }
    else
    {
        // items[0] must parse as an int and items[1] as a date. A malformed stored value throws
        // here rather than forcing an update.
        string[] items = data.Split(';');
        int currentVersion = Int32.Parse(items[0]);
        DateTime mark = DateTime.Parse(items[1]);

        TimeSpan track = now.Subtract(mark);
        if (track.TotalDays > 1 || forceUpdate)
        {
            int remoteVersion = getVersion(dataKey, siteId);
            if (remoteVersion != currentVersion)
            {
                needUpdate = true;
            }
        }
    }

    return needUpdate;
}

/// <summary>
/// These four methods fit the GetDataVersion shape used by CheckNeedForUpdate. Only siteId and the
/// category sync timeout reach each call.
/// </summary>
protected int GetCategoryVersion(string dataKey, SiteIdEnum siteId)
{
    GetCategoriesCall api = new GetCategoriesCall(mgr);
    api.SiteId = siteId;
    api.Timeout = TimeoutSyncCategories;
    return api.GetCategoriesVersion();
}

protected int GetCategory2CSVersion(string dataKey, SiteIdEnum siteId)
{
    GetCategory2CSCall api = new GetCategory2CSCall(mgr);
    api.SiteId = siteId;
    api.Timeout = TimeoutSyncCategories;
    return api.GetGetCategory2CSVersion();
}

#region SynchronizeCategories block

protected int GetAttributesCSVersion(string dataKey, SiteIdEnum siteId)
{
    GetAttributesCSCall api = new GetAttributesCSCall(mgr);
    api.SiteId = siteId;
    api.Timeout = TimeoutSyncCategories;
    return api.GetAttributesCSVersion();
}

protected int GetAttributesXSLVersion(string dataKey, SiteIdEnum siteId)
{
    IGetAttributesXSLCall api = new GetAttributesXSLCall(mgr);
    api.SiteId = siteId;
    api.Timeout = TimeoutSyncCategories;
    return api.GetAttributesXSLVersion();
}

/// <summary>
/// Fetches Category2CS at DetailLevel 1 and copies each match's CS ID, name, version and catalog
/// flag onto the full category list in place. Categories without a match keep whatever CS they had.
/// The call's version comes back through cat2CSVersion for the stored mark.
/// </summary>
protected void SyncWithCategory2CS(SiteIdEnum siteId, ICategoryCollection cats,
    out int cat2CSVersion)
{
    // Retrieve categories with CSIDs.
    GetCategory2CSCall api = new GetCategory2CSCall(mgr);
    api.SiteId = siteId;
    api.DetailLevel = 1; // Return results with only CategoryIDs and CSIDs.
    api.Timeout = TimeoutSyncCategories;
    ICategoryCollection csCats = api.GetCategory2CS();
    cat2CSVersion = api.Version;

    // Update all categories mapping their CSIDs.
    foreach (ICategory wholeCat in cats)
    {
        // A linear search for each category, so n categories against m mappings costs up to n×m
        // comparisons.
        ICategory csCat = FindCategory(csCats, wholeCat.CategoryId);
        if (csCat != null)
        {
            wholeCat.CS = new CharacteristicSet();
            wholeCat.CS.CSId = csCat.CS.CSId;
            wholeCat.CS.CSName = csCat.CS.CSName;
            wholeCat.CS.CSVersion = csCat.CS.CSVersion;
            wholeCat.CatalogEnabled = csCat.CatalogEnabled;
        }
    }
}

/// <summary>
/// Returns the first category with the ID, or null. The loop casts each element to Category, so the
/// collection must hold that concrete type.
/// </summary>
protected static ICategory FindCategory(ICategoryCollection cats, int catId)
{
    foreach (Category cat in cats)
    {
        if (cat.CategoryId == catId)
            return cat;
    }
    return null;
}

public virtual bool SynchronizeCategories(SiteIdEnum siteId, bool forceUpdate)
{
    UpdateStatus(String.Format("Synchronizing categories/category2CS for {0} site...", siteId), 0);

    DateTime now;
    // Both checks run before any download, so a change in either data set triggers one combined
    // refetch. The now from the second call is the value later stored in both marks.
    bool catUpdated = CheckNeedForUpdate(Key_Categories, siteId, forceUpdate,
        new GetDataVersion(GetCategoryVersion), out now);
	
    bool cat2CSUpdated = false;
    try
    {
        cat2CSUpdated = CheckNeedForUpdate(Key_Category2CS, siteId, forceUpdate,
            new GetDataVersion(GetCategory2CSVersion), out now);
    }
    catch (APIException ex)
    {
        // Code 2 from the Category2CS version check is reported and treated as "no Category2CS
        // change", which leaves the decision to the category check. Any other API error ends the
        // whole sync.
        if (ex.Code == 2)
        {
            UpdateStatus(ex.Message, 50);
        }
        else
        {
            throw ex; // Rethrow the exception to inform the caller
        }
    }
	
    // Equivalent to catUpdated || cat2CSUpdated.
    bool needUpdate = catUpdated ? true : cat2CSUpdated;
	
    if (needUpdate)
    {
        UpdateStatus(String.Format("Getting categories for {0} site...", siteId), 20);

        ICategoryCollection cats = null;
        int catVersion = 0;
        int cat2CsVersion = 0;
        try
        {
            GetCategoriesCall api = new GetCategoriesCall(mgr);
            api.SiteId = siteId;
            api.Timeout = TimeoutSyncCategories;
            // The reserve-price settings are stored per user and site, unlike the version marks,
            // which use -1 for the user.
            cats = api.GetCategories(out catVersion);

            bool reservePriceAllowed = api.GetReservePriceAllowed();
            decimal minReservePrice = api.GetMinimumReservePrice();
            mAppSettings.SetString("ReservePriceAllowed",
                (reservePriceAllowed ? "1" : "0"),
                mAppEnvId, mAppUserId, siteId);
            mAppSettings.SetString("MinimumReservePrice", minReservePrice.ToString(),
                mAppEnvId, mAppUserId, siteId);
        }
        catch (Exception ex)
        {
            UpdateStatus(ex.Message, 20);
            // If GetCategories itself failed, cats is null and the method returns false. If a
            // later step failed, the categories are still saved below and true is returned.
            needUpdate = cats != null;
        }

        if (cats != null)
        {		
            UpdateStatus(String.Format("Getting category2CS for {0} site...", siteId), 40);

            try
            {
                SyncWithCategory2CS(siteId, cats, out cat2CsVersion);
            }
            catch (APIException ex)
            {
                if (ex.Code == 2)
                {
                    UpdateStatus(ex.Message, 50);
                }
                else
                {
                    throw ex; // Rethrow the exception to inform the caller
                }
            }

            UpdateStatus(String.Format("Finished getting category2CS for {0} site...", siteId), 60);
            UpdateStatus(String.Format("Saving eBay categories for site {0}...",
			    ((SiteIdEnum)siteId).ToString()), 80);
            // Categories are saved before the marks are written, so a save that throws leaves the
            // old marks in place and the next run tries again.
            mEBS.Environment.SaveCategories(siteId, cats);

            // The marks use catVersion from GetCategories and cat2CsVersion from the mapping call.
            // If the mapping call hit code 2, cat2CsVersion stays 0, so the next check sees a
            // mismatch with any nonzero remote version.
            mAppSettings.SetString(Key_Categories, catVersion + ";" + now,
                mAppEnvId, -1, siteId);

            mAppSettings.SetString(Key_Category2CS, cat2CsVersion + ";" + now,
                mAppEnvId, -1, siteId);
        }

        UpdateStatus(String.Format("Finished getting categories for {0} site.", siteId), 100);
    }

    // Finance offers are refreshed on every call, whether or not categories changed.
    UpdateFinanceOffersFromEBay(siteId);

    UpdateStatus(String.Format("Finished synchronizing categories/category2CS for {0} site...", siteId), 100);
    return needUpdate;
}

/// <summary>
/// Runs the XSL sync and then the CS sync inside one try, so a code-2 API error from the XSL step
/// skips the CS step for this call. Returns true if either step reported an update.
/// </summary>
public virtual bool SynchronizeAttributes(SiteIdEnum siteId, bool forceUpdate)
{
    bool xslUpdated = false;
    bool csUpdated = false;
    try
    {
        xslUpdated = SynchronizeAttributesXSL(siteId, forceUpdate);
        csUpdated = SynchronizeAttributesCS(siteId, forceUpdate);
    }
    catch (APIException ex)
    {
        if (ex.Code == 2)
        {
            UpdateStatus(ex.Message, 0);
        }
        else
        {
            throw ex; // Rethrow the exception to inform the caller
        }
    }

    if (!xslUpdated)
    {
        return csUpdated;
    }

    return true;
}

protected virtual bool SynchronizeAttributesXSL(SiteIdEnum siteId, bool forceUpdate)
{
    UpdateStatus(String.Format("Synchronizing Attributes XSL versions for {0} site...", siteId), 0);
    DateTime now;
    bool updateRequired = CheckNeedForUpdate(Key_AttributesXslUpdate, siteId, forceUpdate,
        new GetDataVersion(GetAttributesXSLVersion), out now);

    if (updateRequired)
    {
        UpdateStatus(String.Format("Getting Attributes XSL for {0} site...", siteId), 25);
        GetAttributesXSLCall api = new GetAttributesXSLCall(mgr);
        api.SiteId = siteId;
        api.DetailLevel = 1;
        api.Timeout = TimeoutSyncCategories;
        IXslFileInfoCollection xslCol = api.GetAttributesXSL();
        // Only the first returned XSL entry is saved and used for the version mark.
        mEBS.Environment.SaveAttributesXSL(siteId, xslCol[0].XslText);
        mAppSettings.SetString(Key_AttributesXslUpdate, xslCol[0].Version
            + ";" + now, mAppEnvId, -1, siteId);
        UpdateStatus(String.Format("Finished Getting Attributes XSL for {0} site.", siteId), 100);
    }
    UpdateStatus(String.Format("Finished synchronizing Attributes XSL versions for {0} site...", siteId), 100);
    return updateRequired;
}

protected virtual bool SynchronizeAttributesCS(SiteIdEnum siteId, bool forceUpdate)
{
    UpdateStatus(String.Format("Synchronizing AttributesCS versions for {0} site...", siteId), 0);

    DateTime now;
    bool updateRequired = CheckNeedForUpdate(Key_AttributesCS, siteId, forceUpdate,
        new GetDataVersion(GetAttributesCSVersion), out now);

    if (updateRequired)
    {
        UpdateStatus(String.Format("Getting AttributesCS for {0} site...", siteId), 25);

        GetAttributesCSCall api = new GetAttributesCSCall(mgr);
        api.SiteId = siteId;
        api.DetailLevel = 1;
        api.Timeout = TimeoutSyncCategories;

        ICharacteristicSetCollection csCol = new CharacteristicSetCollection();

        XmlDocument xmlDoc = api.GetAttributesCSXml();
        XPathNavigator nav = xmlDoc.CreateNavigator();
        // Each CharacteristicsSet node found at any depth under /eBay becomes one
        // CharacteristicSet holding its extracted XML. Its id attribute must be an integer, or
        // Int32.Parse throws and nothing is saved.
        XPathNodeIterator iter = nav.Select("/eBay//Characteristics/CharacteristicsSet");
        while (iter.MoveNext())
        {
            string setIdStr = iter.Current.GetAttribute("id", "");
            int setId = Int32.Parse(setIdStr);
            XmlDocument csXml = GetAttributesCSCall.ExtractCSFromXml(xmlDoc, setId, false);
            CharacteristicSet cs = new CharacteristicSet();
            cs.CSId = setId;
            cs.CSXml = csXml.OuterXml;
            csCol.Add(cs);
        }

        mEBS.Environment.SaveAttributesCS(siteId, csCol);
        // Save xml template from GetAttributesCS
        XmlDocument template = new XmlDocument();
        // The template keeps the response's Version, API.XSL.Overrides and GlobalSettings nodes,
        // each only when present, under a new eBay root. The declaration names the encoding given
        // by Encoding.Unicode.BodyName.
        XmlNode declaration = template.CreateXmlDeclaration("1.0", Encoding.Unicode.BodyName, null);
        template.AppendChild(declaration);
        XmlNode cloneRoot = XmlUtil.AddChild(template, template, "eBay");
        template.AppendChild(cloneRoot);
        // add version
        XmlNode versionNode = xmlDoc.SelectSingleNode("/eBay//Version");
        if (versionNode != null)
        {
            cloneRoot.AppendChild(template.ImportNode(versionNode, true));
        }

        // add attribute XSL override
        XmlNode overrideNode = xmlDoc.SelectSingleNode("/eBay//API.XSL.Overrides");
        if (overrideNode != null)
        {
            cloneRoot.AppendChild(template.ImportNode(overrideNode, true));
        }
        // add global settings
        XmlNode settingNode = xmlDoc.SelectSingleNode("/eBay//GlobalSettings");
        if (settingNode != null)
        {
            cloneRoot.AppendChild(template.ImportNode(settingNode, true));
        }
        // Stored before the version mark, so the mark advances only after both the characteristic
        // sets and this template have been saved.
        mAppSettings.SetString(Key_AttributesXSLOverrides, template.OuterXml,
            mAppEnvId, -1, siteId);

        mAppSettings.SetString(Key_AttributesCS, api.Version + ";" + now,
            mAppEnvId, -1, siteId);
        UpdateStatus(String.Format("Finished getting AttributesCS for {0} site.", siteId), 100);
    }
    UpdateStatus(String.Format("Finished synchronizing AttributesCS versions for {0} site...", siteId), 100);
    return updateRequired;
}

/// <summary>
/// Runs two calls in order. The offer list comes first, and SaveFinanceOffers uses it to replace
/// every stored offer for the site. The category mapping comes second, and its global flags and
/// per-category lists are written onto those fresh rows. Reversing the order would let the delete
/// wipe the GlobalOffer flags.
/// </summary>
public virtual void UpdateFinanceOffersFromEBay(SiteIdEnum siteId)
{
    string msg = String.Format("Updating Finance Offers for {0} site...", siteId);
    UpdateStatus(msg, 0);

    GetFinanceOffersCall api1 = new GetFinanceOffersCall(mgr);
    api1.SiteId = siteId;
    api1.DetailLevel = 1;

    IFinanceOfferCollection fos = api1.GetFinanceOffers();
    SaveFinanceOffers(siteId, fos);

    UpdateStatus(msg, 100);

    string msg1 = String.Format("Updating Finance Offers by category for {0} site...", siteId);
    UpdateStatus(msg1, 0);

    GetCategory2FinanceOfferCall api2 = new GetCategory2FinanceOfferCall(mgr);
    api2.SiteId = siteId;
    api2.DetailLevel = 1;
    api2.GetCategory2FinanceOffer();

    UpdateGlobalFinanceOffers(siteId, api2.GlobalFinanceOfferIDs);
    UpdateCategoryFinanceOffers(siteId, api2.FinanceOffers);

    UpdateStatus(msg1, 100);
}

protected void UpdateGlobalFinanceOffers(SiteIdEnum siteId, IIntCollection globalFinanceOfferIDs)
{
    if (globalFinanceOfferIDs != null)
    {
        foreach (int gfoid in globalFinanceOfferIDs)
        {
            // Only sets GlobalOffer. Offers not in the list keep the value they were inserted
            // with.
            int rv = mDBKit.RunUpdate(@"UPDATE FinanceOffers SET GlobalOffer = 1
                WHERE AppEnvId = ? AND AppSiteId = ?
                    AND FinanceOfferId = ?",
                mAppEnvId, siteId, gfoid);
        }
    }
}

protected void UpdateCategoryFinanceOffers(SiteIdEnum siteId, ICategoryCollection categories)
{
    if (categories != null)
    {
        foreach (ICategory c in categories)
        {
            // Joins the category's offer IDs with commas; for example, IDs 3 and 7 give "3,7". A
            // category with no IDs gets an empty string, which clears any earlier list.
            string fosKeys = String.Empty;
            if (c.FinanceOfferIDs != null)
            {
                foreach (int fid in c.FinanceOfferIDs)
                {
                    if (fosKeys != String.Empty)
                        fosKeys += ',';
                    fosKeys += fid.ToString();
                }
            }

            int rv = mDBKit.RunUpdate(@"UPDATE Categories SET FinanceOfferIds = ?
                WHERE AppEnvId = ? AND AppSiteId = ? AND CategoryId = ?",
                fosKeys, mAppEnvId, (int)siteId, c.CategoryId);
        }
    }
}

/// <summary>
/// Deletes every offer row for this environment and site, then inserts one row per offer. An empty
/// collection leaves the site with no offers.
/// </summary>
protected void SaveFinanceOffers(SiteIdEnum siteId, IFinanceOfferCollection financeOffers)
{
    // Clean up all existing finance offers for the site
    int rv = mDBKit.RunUpdate("DELETE FROM FinanceOffers WHERE AppEnvId=? AND AppSiteId=?",
        mAppEnvId, (int)siteId);

    // Now save the new finance offers
    foreach (IFinanceOffer fo in financeOffers)
    {
        // The array order must match the ten ? placeholders, because OleDb binds parameters by
        // position.
        object[] args = { mAppEnvId, (int)siteId, fo.FinanceOfferId,
                        fo.Priority, fo.RateFactor, fo.MinimumAmount,
                        fo.StartDate, fo.LastModifiedDate,
                        fo.SellerTerms, fo.BuyerTerms };
        mDBKit.RunUpdate(@"INSERT INTO FinanceOffers (AppEnvId, AppSiteId, FinanceOfferId, 
                Priority, RateFactor, MinimumAmount, StartDate, LastModifiedDate, 
                SellerTerms, BuyerTerms) 
                VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", args
            );
    }

}

#endregion

public virtual void SynchronizeClock()
{
    try
    {
        // Any failure is passed to the API session's ThrowException rather than rethrown here.
        GeteBayOfficialTimeCall api = new GeteBayOfficialTimeCall(mgr);
        api.GeteBayOfficialTime();
    }
    catch (Exception e)
    {
        mgr.ThrowException(e);
    }
}

// ============================================================================
// ListItemsToEBay()
// ----------------------------------------------------------------------------

/// <summary>
/// Retrieves all the categories along the path from the specified
/// leaf category through its parents up to the root category.
/// </summary>
/// <param name="siteId">The eBay site.</param>
/// <param name="categoryId">The ID of the leaf category.</param>
/// <returns>A collection of eBay categories.</returns>
internal ICategoryCollection GetAllParentCategoriesBySite(SiteIdEnum siteId, int categoryId)
{
	// Walks from the leaf up through CategoryParentId until it reaches level 1, so the result runs
	// leaf first and root last; a level-3 leaf yields three categories. An unknown leaf gives an
	// empty collection.
	ICategoryCollection cats = new CategoryCollection();
	ICategory c = mEBS.Environment.LoadCategory(siteId, categoryId);
	if (c != null)
	{
	    cats.Add(c);
	    while (c.CategoryLevel > 1)
	    {
		    c = mEBS.Environment.LoadCategory(c.SiteId, c.CategoryParentId);
		    cats.Add(c);
		}
	}
	
	return cats;
}

/// <summary>
/// A linear scan that returns false for an empty array.
/// </summary>
protected static bool ContainsInt(int[] ids, int val)
{
	bool contains = false;
	foreach (int i in ids)
	{
		if (i == val)
		{
			contains = true;
			break;
		}
	}
	return contains;
}

/// <summary>
/// Determines whether the specified category is a child of
/// any category in an array.
/// </summary>
/// <param name="siteId">The eBay site.</param>
/// <param name="categoryId">The ID of the category.</param>
/// <param name="parentIds">The array of category IDs.</param>
/// <returns>
/// Returns true if the specified category is a child of any category in
/// the category ID array; otherwise false.
/// </returns>
internal bool IsCategoryChildOf(SiteIdEnum siteId, int categoryId, int[] parentIds)
{
	// The category itself is part of the path, so it counts as its own child:
	// IsCategoryChildOf(site, 6000, {6000}) is true.
	bool isChild = false;
	
	ICategoryCollection cats = GetAllParentCategoriesBySite(siteId, categoryId);
	foreach(ICategory c in cats)
	{
		if (ContainsInt(parentIds, c.CategoryId))
		{
			isChild = true;
			break;
		}
	}
	
	return isChild;
}

public virtual void ListItemsToEBay()
{
    UpdateStatus("Listing new items to eBay...", 0);

string msg;
// Loads every PendingAdd item into one DataSet. Rows are updated in place, and the whole set is
// saved after each item, so earlier results persist even if a later item throws an exception the
// listing methods do not catch.
DataSet ds = mEBS.LoadItemsWithStatusToDS(AppStatusEnum.PendingAdd, new LoadItemOptions(true));
int totalCount = ds.Tables["Items"].Rows.Count;
for (int i = 0; i < totalCount; ++i)
{
    IItem item = mEBS.ExtractItemFromDS(ds, i, new LoadItemOptions(true));
    DataRow row = ds.Tables["Items"].Rows[i];
    IItemAppData appData = (IItemAppData)item.AppData;
    // Second-chance items go through ListPersonalOfferItem, which leaves api null, so the
    // attribute and category write-backs below are skipped for them.
    bool isPersonalOfferItem = item.Type == ItemTypes.SecondChanceOffer;
    msg = String.Format(
	    (isPersonalOfferItem) ? "Listing Second Chance Item {0}..." : "Listing Item {0}...",
	    appData.AppItemId);
    // Progress is measured before each item: 4 items report 0, 25, 50 and 75. With no items the
    // loop never runs, so there is no division by zero.
    UpdateStatus(msg, i * 100 / totalCount);
	
	appData.AppError = "";
	IAddItemCall api = null;
	if (isPersonalOfferItem)
	{
        ListPersonalOfferItem(mgr, item, false);
	}
    else
    {
        ListOneItem(item, out api);
    }

	// An empty AppError is the success signal set by both listing paths.
	row["AppError"] = appData.AppError;

	if (appData.AppError == "")
	{
		row["StartTime"] = item.StartTime;
		row["EndTime"] = item.EndTime;
		row["ItemId"] = item.ItemId;
		row["EstimatedFees"] = item.EstimatedFees;
		row["AppStatus"] = appData.AppStatus;
		// Fix listing description issues.
		row["Description"] = item.Description;
		row["CategoryId"] = item.CategoryId;
		row["Category2Id"] = item.Category2Id;
		// The category columns were already copied above, so these checks only copy them again.
		// Attributes, however, are serialized only when the call reports that it changed them.
		if (api != null) {
			if (api.AttributesUpdated) {
				Attributes attributes = (Attributes) item.Attributes;
				row["Attributes"] = attributes.ToXml();
			}
			if (api.CategoryIdUpdated) {
				row["CategoryId"] = item.CategoryId;
			}
			if (api.Category2IdUpdated) {
				row["Category2Id"] = item.Category2Id;
			}
		}

		// A nonzero StartPrice seeds CurrentPrice, so the stored row has a price before any bids
		// arrive.
		if (item.StartPrice != 0)
		{
		    item.CurrentPrice = item.StartPrice;
		    row["CurrentPrice"] = item.CurrentPrice;
		}
		mEBS.SaveItemsFromDS(ds);
	}
	else
	{
	    mEBS.SaveItemsFromDS(ds);
	    msg = "Listing item failed: " + appData.AppError;
	    UpdateStatus(msg, 0);
	}

} // end of for (int i = 0; i < totalCount; ++i) loop

UpdateStatus("Finished listing items.", 100);

}

/// <summary>
/// PersonalOffer item won't be listed in eBay site. It is sent to the bidder(offeree)
/// whose UserID is specified in the item.RecipientUserId
/// </summary>
protected static void ListPersonalOfferItem(IApiSession asn, IItem item, bool estimateFees)
{
	// With estimateFees true, the Verify call only returns fees and leaves ItemId, the start and
	// end times, and AppStatus untouched. Otherwise the new ItemId and times are copied back and
	// the item becomes Active. Errors raised after the AppData cast are caught into AppError
	// rather than thrown to the caller.
	IItemAppData appData = (IItemAppData)item.AppData;
	try
	{
		IAddSecondChanceItemCall api;
		if (!estimateFees)
		{
		    api = new AddSecondChanceItemCall(asn);
		}
		else
		{
		    api = new VerifyAddSecondChanceItemCall(asn);
		}

		api.CopyEmailToSeller = appData.CopyEmailToSeller;
		api.Duration = item.Duration;
		api.OriginalItemId = item.OriginalItemId;
		api.RecipientBidderUserId = item.RecipientUserId;
		
		IFees fees;
		if (estimateFees)
		{
		    // In this branch the call object was created as VerifyAddSecondChanceItemCall, so the
		    // cast succeeds.
		    IVerifyAddSecondChanceItemCall vapi = api as IVerifyAddSecondChanceItemCall;
		    fees = vapi.VerifyAddSecondChanceItem();
		}
		else
		{
		    fees = api.AddSecondChanceItem();
            item.ItemId = api.ItemId;
            item.StartTime = api.StartTime;
            item.EndTime = api.EndTime;
		}
		item.EstimatedFees = fees.ListingFee;
		item.EstimatedFeesCurrency = fees.CurrencyId;
		
		appData.AppError = "";
		if (!estimateFees)
		{
		    appData.AppStatus = AppStatusEnum.Active;
		}
	}
	catch (APIException ape)
	{
		appData.AppError = APIException.GetErrorMessages(ape);
	}
	catch (Exception e)
	{
		appData.AppError = e.Message;
	}
}

/// <summary>
/// Adds a literal text attribute to the attribute set.
/// </summary>
/// <param name="ast">The attribute set to add to.</param>
/// <param name="attrId">The attribute ID.</param>
/// <param name="valStr">The literal value.</param>
protected static void InsertToAttributeSet(IAttributeSet ast, int attrId, string valStr)
{
	// Builds a text attribute that holds one literal value with ValueId -3, and appends it to the
	// set.
	IAttribute attr = new eBay.SDK.Model.Attributes.Attribute();
	attr.AttributeId = attrId;
	attr.Type = AttributeTypes.Text;
	attr.ValueList = new ValueList();
	IValue v = new eBay.SDK.Model.Attributes.Value();
	v.Type = ValueTypes.Literal;
	v.ValueId = -3;
	v.ValueLiteral = valStr;
	attr.ValueList.Add(v);
	ast.Add(attr);
}

/// <summary>
/// Fix subtitle info by transfering to the attributes 
/// </summary>
/// <returns>If returns true, item attributes have been fixed</returns>
protected bool FixItemMotorAttributes(IItem item)
{
bool transferedAttributes = false;
// Acts only when the subtitle is non-empty and the item has at least one attribute set. The
// subtitle goes into attribute 10246 of the first set and is then cleared; otherwise nothing
// changes and false is returned.
if (item.SubTitle != null
    && item.SubTitle.Length > 0
    && item.Attributes != null
    && item.Attributes.AttributeSets != null
    && item.Attributes.AttributeSets.Count > 0)
{
    InsertToAttributeSet(item.Attributes.AttributeSets[0], 10246, item.SubTitle);
    item.SubTitle = null;

    transferedAttributes = true;
}
return transferedAttributes;
}

protected void ListOneItem(IItem item, out IAddItemCall aic)
{
IItemAppData appData = (IItemAppData)item.AppData;
// The call is handed out through aic before the try, so the caller can read its update flags even
// when listing fails.
AddItemCall api = new AddItemCall(mgr);
api.ItemToAdd = item;
api.Timeout = TimeoutListItems;
aic = api;
// Saved so the finally block can restore the subtitle that FixItemMotorAttributes may clear. The
// inserted attribute stays on the item.
string subTitle = item.SubTitle;
try
{
	IStringCollection pics = CreateTempImageFiles(item);
	if (pics.Count != 0)
		api.PictureFiles.AddRange(pics); 		

// If the motor category's subtitle field is set, then transfer it to the attribute field.
	int[] parentIds = new int[] {6000};
	SiteIdEnum siteId = item.SiteId;
	int categoryId = item.CategoryId;
	// Loads the category path from the local store, so categories must already be saved for the
	// item's site.
	bool isChild = IsCategoryChildOf(siteId, categoryId, parentIds);
	if (isChild)
	{
		FixItemMotorAttributes(item);
	}

	// Only APIException and SdkException are caught below. Any other exception leaves the method
	// after the finally block runs.
	IFees fees = api.AddItem();
	item.EstimatedFees = fees.ListingFee;
	item.EstimatedFeesCurrency = fees.CurrencyId;

	appData.AppError = "";
	appData.AppStatus = AppStatusEnum.Active;

}
catch (APIException ape)
{
	appData.AppError = APIException.GetErrorMessages(ape);
}
catch (SdkException ape)
{
	appData.AppError= ape.Message;
}
finally
{
    // Deletes the temporary images in every outcome. The list is the call's own PictureFiles,
    // which holds the paths added above.
    CleanTempImageFiles(api.PictureFiles);
    // bulk subtitle fix
    item.SubTitle = subTitle;
}
}

/// <summary>
/// Deletes each listed file that exists. A null list is ignored.
/// </summary>
protected static void CleanTempImageFiles(IStringCollection imgFiles)
{
	if (imgFiles != null)
	{
	    foreach (string tmpFile in imgFiles)
	    {
	        if (File.Exists(tmpFile))
	        {
	            File.Delete(tmpFile);
	        }
	    }
    }
}

protected IStringCollection CreateTempImageFiles(IItem item)
{
// Writes each stored image of the item to a JPEG temp file, numbered from 1 with the "LIT" tag,
// and returns the paths in order. If any step fails, the files already written are deleted and an
// SdkException wrapping the cause is thrown, so the caller never receives a partial list.
IStringCollection storageImgFiles = new StringCollection();

IItemAppData appData = (IItemAppData)item.AppData;
IItemImageCollection images;
int cnt;
String tmpFile;
Image img;
string msg;
try {
	images = mEBS.ImageManager.LoadItemImages(appData.AppItemId);
	cnt = 1;
	foreach (IItemImage info in images)
	{
		tmpFile = mImgHelper.GetTempImagePath(item, cnt, "LIT");
		img = mImgHelper.ExtractFromItemImage(info);
		try {
			img.Save(tmpFile, ImageFormat.Jpeg);
		} finally {
			// Disposed in finally, so the image is released even when Save throws.
			img.Dispose();
		}
		storageImgFiles.Add(tmpFile);

		++cnt;
	}
} catch(Exception e) {
	CleanTempImageFiles(storageImgFiles);
	storageImgFiles = null;
	msg = String.Format("Error creating temporary image files: {0}",
		e.Message);
	throw new SdkException(msg, e);
}

return storageImgFiles;
}

// ============================================================================
// RelistItemsToEBay()
// ----------------------------------------------------------------------------

#region	RelistItemsToEBay() and supporting methods

protected void RelistItemToEBay(IItem item, out IAddItemCall aic)
{
IItemAppData appData = (IItemAppData)item.AppData;
// Mirrors ListOneItem but uses RelistItemCall, without the subtitle handling or the fee copy.
// AppError is cleared first so an earlier failure does not linger.
RelistItemCall api = new RelistItemCall(mgr);
api.ItemToAdd = item;
api.Timeout = TimeoutRelistItems;
aic = api;

	try
	{
		appData.AppError = "";
		IStringCollection pics = CreateTempImageFiles(item);
		if (pics.Count != 0)
		    api.PictureFiles.AddRange(pics); 		

		api.RelistItem();
		appData.AppStatus = AppStatusEnum.Active;
	}
	catch (APIException ape)
	{
		appData.AppError = APIException.GetErrorMessages(ape);
	}
	catch(SdkException e)
	{
		appData.AppError = e.Message;
	}
	finally
	{
		CleanTempImageFiles(api.PictureFiles);
	}
}

public virtual void RelistItemsToEBay()
{
UpdateStatus("Relisting unsold items...", 0);

DataSet ds = mEBS.LoadItemsWithStatusToDS(AppStatusEnum.PendingRelist, new LoadItemOptions(true));
int totalCount = ds.Tables["Items"].Rows.Count;
for (int i = 0; i < totalCount; ++i)
{
	// Preprocess the In-App data row in DataSet to fit Item object from ADO.Net
	DataRow row = ds.Tables["Items"].Rows[i];
	// The current ItemId moves to RelistId and ItemId is blanked before the item is extracted, so
	// the item object carries the old listing as the one to relist. A failure below restores both
	// columns.
	row["RelistId"] = row["ItemId"];
	row["ItemId"] = "";
	
	// create the item object
	IItem item = mEBS.ExtractItemFromDS(ds, i, new LoadItemOptions(true));
	IItemAppData appData = (IItemAppData)item.AppData;

	// A null schedule time is removed from ModifiedProperties so it is not treated as a changed
	// field.
	if (item.ScheduleTime == SDKUtil.NULL_TIME)
	{
		item.ModifiedProperties.Remove("ScheduleTime");
	}

	IAddItemCall aic;
	RelistItemToEBay(item, out aic);

	row["AppError"] = appData.AppError;

	if ("" == appData.AppError)
	{
        row["StartTime"] = item.StartTime;
        row["EndTime"] = item.EndTime;
        row["ItemId"] = item.ItemId;
        row["EstimatedFees"] = item.EstimatedFees;
        row["AppStatus"] = ((IItemAppData)item.AppData).AppStatus;
        // Fix listing description issues.
        row["Description"] = item.Description;
        if (aic != null)
        {
            if (aic.AttributesUpdated)
            {
                Attributes attributes = (Attributes) item.Attributes;
                row["Attributes"] = attributes.ToXml();
            }
            if (aic.CategoryIdUpdated)
            {
                row["CategoryId"] = item.CategoryId;
            }
            if (aic.Category2IdUpdated)
            {
                row["Category2Id"] = item.Category2Id;
            }
        }

        // Progress counts finished items: 4 items report 25, 50, 75 and 100.
        UpdateStatus("Relisting unsold items...", (i+1) * 100 / totalCount);
    }
	else
	{
			row["ItemId"] = row["RelistId"];
			row["RelistId"] = "";
			string msg = String.Format("Failed to relist item {0}: {1}",
				(string)row["ItemId"], appData.AppError);
			UpdateStatus(msg, (i+1)*100/totalCount);
	}
}
// Unlike ListItemsToEBay, the DataSet is saved once after all items, so an exception that escapes
// the loop leaves every row unsaved.
mEBS.SaveItemsFromDS(ds);
UpdateStatus("Finished relisting unsold items.", 100);
}

#endregion

// ============================================================================
// UpdatePricesFromEBay()
// ----------------------------------------------------------------------------

#region UpdatePricesFromEBay() and supporting methods

// Loads the event fields of the item from the database.
//
// @param item [IN/OUT] the target item. IN item object must have the item id field
//		initialized. The other fields will be filled if the item is found in
//		the database.
//
// @return Returns false if the item is not found in the database. Otherwise,
//		returns true with the fields loaded.
protected bool LoadItemEventFields(IItem item)
{
// pos walks the columns in the order of LOAD_ITEM_EVENT_FIELDS, so the query and these reads must
// change together.
bool foundItem = false;

OleDbConnection cn = null;

try
{
	cn = mDBKit.GetConnection();
	cn.Open();
	IDataReader dr = mDBKit.RunSelect(cn,
		LOAD_ITEM_EVENT_FIELDS,
		item.ItemId, mAppEnvId
		);

	foundItem = dr.Read();
	if (foundItem)
	{
		// An item without AppData gets a fresh ItemAppData to receive the app columns.
		if (item.AppData == null)
		{
			item.AppData = new ItemAppData();
		}
		IItemAppData appData = (IItemAppData)item.AppData;
		int pos = 0;
		item.Type = (ItemTypes)dr.GetInt32(pos++);
		item.Title = dr.GetString(pos++);
		item.SiteId = (SiteIdEnum)dr.GetInt32(pos++);
		item.Currency = (CurrencyEnum)dr.GetInt32(pos++);
		item.BidCount = dr.GetInt32(pos++);
		item.BuyItNowPrice = dr.GetDecimal(pos++);
		item.CurrentPrice = dr.GetDecimal(pos++);
		item.ReservePrice = dr.GetDecimal(pos++);
		item.Quantity = dr.GetInt32(pos++);
		item.QuantitySold = dr.GetInt32(pos++);
		item.EndTime = dr.GetDateTime(pos++);
		appData.HighBidderUserId = dr.GetString(pos++);
		appData.AppStatus = (AppStatusEnum)dr.GetInt32(pos++);
		// AppModDate may be NULL, in which case it becomes SDKUtil.NULL_TIME. pos is advanced
		// after the branch, so both paths move on to AppItemId.
		if (!dr.IsDBNull(pos))
		{
			appData.AppModDate = dr.GetDateTime(pos);
		}
		else
		{
			appData.AppModDate = SDKUtil.NULL_TIME;
		}
		pos++;
		appData.AppItemId = dr.GetInt32(pos++);
		appData.AppCheckoutDetailsId = dr.GetInt32(pos);
		// Also put on the item's checkout, because ProcessSale gives new sales this checkout
		// details ID.
		item.Checkout.Details.AppId = appData.AppCheckoutDetailsId;
	}
	dr.Close();
} 
finally {
cn.Close();
}

return foundItem;
}

// Find for the item.
// 
// @param itemId - item id.
//
// @return Returns 0 if the item is not found in the database. Otherwise,
//		returns the application item ID;
protected int FindItem(string itemId, ref string sku, ref string notes)
{
// Only the first matching row is read. sku and notes are overwritten only when their columns are
// not NULL, so callers pass in defaults.
int appItemId = 0;

OleDbConnection cn = null;

try
{
	cn = mDBKit.GetConnection();
	cn.Open();
	IDataReader dr = mDBKit.RunSelect(cn,
		CHECK_FOR_ITEM,
		itemId, mAppEnvId);

	bool foundItem = dr.Read();
	if (foundItem)
	{
		appItemId = dr.GetInt32(0);
		if (!dr.IsDBNull(1)) {
				sku = dr.GetString(1);
		}
		if (!dr.IsDBNull(2)) {
				notes = dr.GetString(2);
		}
	}
	dr.Close();
} 
finally {
cn.Close();
}

return appItemId;
}

/// <summary>
/// The column order here is the read order used in LoadItemEventFields.
/// </summary>
protected const string LOAD_ITEM_EVENT_FIELDS = "SELECT ItemType, Title, SiteId, ItemCurrency, BidCount,        BuyItNowPrice, CurrentPrice, ReservePrice,        Quantity, QuantitySold, EndTime,        HighBidderUserId, AppStatus, AppModDate,        AppItemId, AppCheckoutDetailsId FROM Items WHERE ItemId=? AND AppEnvId=?";
protected const string CHECK_FOR_ITEM = "SELECT AppItemId, AppSku, AppNotes FROM Items WHERE ItemId=? AND AppEnvId=?";
/// <summary>
/// The ? order here must match the arguments in SaveItemEventFields, which end with ItemId and
/// AppEnvId for the WHERE clause.
/// </summary>
protected const string UPDATE_ITEM_EVENT_FIELDS = "UPDATE Items SET ItemType=?, Title=?, SiteId=?, ItemCurrency=?, BidCount=?, 		          BuyItNowPrice=?, CurrentPrice=?, ReservePrice=?,                  Quantity=?, QuantitySold=?, EndTime=?,                  HighBidderUserId=?, AppStatus=?, AppModDate=? WHERE ItemId=? AND AppEnvId=?";

/// <summary>
/// Update short item information.
///
/// @brief Updates the event fields of an item already in the DB, keyed by
/// item id and environment.
/// 
/// @note   This is very limited updates. It only updates for item fields below:
///	            ItemType, Title, SiteId, ItemCurrency, BidCount,
///	            BuyItNowPrice, CurrentPrice, ReservePrice,
///	            Quantity, QuantitySold, EndTime,
///	            HighBidderUserId, AppStatus, AppModDate
///	    that the events would update.
///
/// @param item Holds item information
///
/// @return Returns if the item is found in the database.
/// </summary>
protected bool SaveItemEventFields(IItem item)
{
String sku = "";
String notes = "";
// FindItem is used only to check that the row exists; sku and notes are ignored. Items not in the
// table are not written, and false is returned.
int appItemId = FindItem(item.ItemId, ref sku, ref notes); // just to check if exists;

if (appItemId != 0)
{
	IItemAppData appData = (IItemAppData)item.AppData;
	// AppModDate is written as the current local time in string form.
	mDBKit.RunUpdate(UPDATE_ITEM_EVENT_FIELDS,
		item.Type, item.Title, item.SiteId, item.Currency, item.BidCount,
		item.BuyItNowPrice, item.CurrentPrice, item.ReservePrice,
		item.Quantity, item.QuantitySold, item.EndTime,
		appData.HighBidderUserId, appData.AppStatus, DateTime.Now.ToString(),
		item.ItemId, mAppEnvId);
}

return (appItemId != 0);
}

protected const string CHECK_FOR_BUYER = "SELECT eBayUserAppId FROM Users WHERE UserId=? AND AppEnvId=? AND AppUserId=? AND AppUserType=?";
protected const string INSERT_BUYER_EMAIL_AND_FEEDBACK = "INSERT INTO Users (Email, FeedbackScore, UserId, AppEnvId, AppUserId, AppUserType)            VALUES (?, ?, ?, ?, ?, ?)";
protected const string UPDATE_BUYER_EMAIL_AND_FEEDBACK = "UPDATE Users SET Email=?, FeedbackScore=? WHERE UserId=? AND AppEnvId=? AND AppUserId=? AND AppUserType=?";
/// <summary>
/// @brief Find whether the buyer is in DB.
///
///If found, returns the Application ID of the buyer.
///If not found, 0 id returned.
/// </summary>
protected int FindBuyer(string userId)
{
// Matches on eBay user ID, environment, app user and AppUserType 0, the same key used by the
// update and insert statements. Only the first row is read.
int appId = 0;

OleDbConnection cn = null;

try
{
	cn = mDBKit.GetConnection();
	cn.Open();
	IDataReader dr = mDBKit.RunSelect(cn,
		CHECK_FOR_BUYER,
		userId, mAppEnvId, mAppUserId, 0);

	bool foundBuyer = dr.Read();
	if (foundBuyer)
	{
		appId = dr.GetInt32(0);
	}
	dr.Close();
} 
finally {
cn.Close();
}

return appId;
}

/// <summary>
/// @brief Autonomously create or update the buyer.
/// 
/// If the buyer is not found with the key fields, it inserts the buyer;
/// otherwise, it updates the email and feedback score of the existing buyer.
/// 
/// @param buyer The buyer to edit/save.
/// @return Returns the application ID of the existing buyer, or 0 if the buyer was inserted.
/// </summary>
protected int SaveBuyerEventFields(IUser buyer)
{
// Both writes bind email and score first and the four key fields last, matching the ? order of
// both statements.
int appId = FindBuyer(buyer.UserId);

if (appId != 0)
{        
	mDBKit.RunUpdate(UPDATE_BUYER_EMAIL_AND_FEEDBACK,
		buyer.Email, buyer.FeedbackScore,
		buyer.UserId, mAppEnvId, mAppUserId, 0);
}
else {
	mDBKit.RunUpdate(INSERT_BUYER_EMAIL_AND_FEEDBACK,
		buyer.Email, buyer.FeedbackScore,
		buyer.UserId, mAppEnvId, mAppUserId, 0);
}
return appId;
}

protected void SyncEventToItem(IItem item, ISellerEvent e)
{
// Copies only the fields the event lists in ModifiedProperties and leaves the rest as loaded from
// the database.
IItemAppData appData = (IItemAppData)item.AppData;

item.ItemId = e.ItemId;
if (e.ModifiedProperties.Contains("EndTime"))
	item.EndTime = e.EndTime;
if (e.ModifiedProperties.Contains("BidCount"))
	item.BidCount = e.BidCount;
if (e.ModifiedProperties.Contains("CurrentPrice"))
	item.CurrentPrice = e.CurrentPrice;
if (e.ModifiedProperties.Contains("BuyItNowPrice"))
	item.BuyItNowPrice = e.BuyItNowPrice;
if (e.ModifiedProperties.Contains("Quantity"))
	item.Quantity = e.Quantity;
if (e.ModifiedProperties.Contains("QuantitySold"))
	item.QuantitySold = e.QuantitySold;
if (e.ModifiedProperties.Contains("Title"))
	item.Title = e.Title;
if (e.ModifiedProperties.Contains("Type"))
{
	item.Type = e.Type;
}
if (e.ModifiedProperties.Contains("HighBidderUserId"))
{
	// A changed high bidder replaces HighBidder with a new User, so earlier bidder fields are
	// dropped. The email is taken only if IsGoodEmail accepts it.
	item.HighBidder = new User();
	appData.HighBidderUserId = item.HighBidder.UserId = e.HighBidderUserId;
	if (e.ModifiedProperties.Contains("HighBidderEmail")
		&& IsGoodEmail(e.HighBidderEmail))
	{
		item.HighBidder.Email = e.HighBidderEmail;
	}
	if (e.ModifiedProperties.Contains("HighBidderFeedbackScore"))
	{
		item.HighBidder.FeedbackScore = e.HighBidderFeedbackScore;
	}
}
}

protected IItem SaveSellerEvent(ISellerEvent e)
{
// A known item is merged with the event, given a recomputed AppStatus and saved, and its high
// bidder is upserted. An unknown item is fetched whole from eBay and saved by GetItemFromEBay.
IItem item = new Item();
item.ItemId = e.ItemId;
if (LoadItemEventFields(item))
{
	SyncEventToItem(item, e);
	mEBS.SetAppStatus(item);
	SaveItemEventFields(item);
	if (item.HighBidder != null)
	{
		SaveBuyerEventFields(item.HighBidder);
	}
}
else
{
	item = GetItemFromEBay(item.ItemId, null);
}
return item;
}

/// <summary>
/// Updates prices of listed items from the seller events.
/// 
/// This method retrieves the seller events modified since the last update.
/// For each event, the item data is written to the database.
/// </summary>
public virtual void UpdatePricesFromEBay()
{
try
{
    UpdateStatus("Updating prices on active items...", 0);

    string s;
    // UpdateEvent_NoNewItem set to "1" turns on the call's NewItemFilter. Any other value, or no
    // key, leaves it off.
    bool newItemFilter = false;
    if(mAppSettings.GetString(UpdateEventNoNewItem, out s, mAppEnvId, -1, (SiteIdEnum)(-1)))
    {
        newItemFilter = (s == "1");
    }
    DateTime now = mgr.EBayTimeAdjusted;
    DateTime from;
    if (mAppSettings.GetString(LastPriceUpdate, out s,
        mAppEnvId, mAppUserId, (SiteIdEnum)(-1)))
    {
        // Resumes one second after the stored mark so the last instant of the previous window is
        // not read twice. With no mark, the window starts 2 days back.
        from = DateTime.Parse(s).AddSeconds(1);
    }
    else
    {
        from = now.AddDays(GET_SELLER_EVENTS_FROM_DAYS); // -2 days
    }

    GetSellerEventsCall api = new GetSellerEventsCall(mgr);
    api.DetailLevel = 1;
    api.ModTimeFrom = from;
    // The window ends mGSTEBufferTime seconds before adjusted eBay time, and that end becomes the
    // next mark. With the default of 5, now 12:00:00 ends the window at 11:59:55, and the next run
    // starts at 11:59:56.
    api.ModTimeTo = now.AddSeconds(-mGSTEBufferTime);
    api.UserId = mgr.RequestUserId;
    api.Timeout = TimeoutUpdatePrices;
    api.NewItemFilter = newItemFilter;
    ISellerEventCollection events = api.GetSellerEvents();

    // Save updates
    foreach (ISellerEvent e in events)
    {
        string msg;
        // A failing event is reported and skipped, so one bad item does not stop the rest.
        try
        {
            SaveSellerEvent(e);
        } 
        catch (Exception ex) {
            msg = String.Format("UpdatePricesFromEBay - Failed to process event [ItemId={0}][Exception={1}]: {2}",
                (e.ItemId == null) ? "" : e.ItemId,
                ex.GetType().Name, ex.Message);
            UpdateStatus(msg, 0);
        }
    }
    // The mark advances even when some events failed, so those events fall outside the next
    // window.
    mAppSettings.SetString(LastPriceUpdate, api.ModTimeTo.ToString(),
        mAppEnvId, mAppUserId, (SiteIdEnum)(-1));
    UpdateStatus("Finished updating prices.", 100);
}
catch (APIException ape)
{
    // API and SDK errors end the run without saving the mark. Other exception types propagate.
    UpdateStatus(APIException.GetErrorMessages(ape), 0);
}
catch (SdkException e)
{
    UpdateStatus(e.Message, 0);
}
}

protected IItem GetItemFromEBayNoSave(string itemId, IItem refItem)
{
// Fetches the item at DetailLevel 30 without saving it. A reference item's AppData is cloned onto
// it so local IDs carry over; AppStatus is then recomputed and AppUserId is forced to this user.
GetItemCall api = new GetItemCall(mgr);
api.DetailLevel = 30;
api.ItemId = itemId;
IItem item = api.GetItem();
if (refItem != null)
    item.AppData = ((IItemAppData)refItem.AppData).Clone();
mEBS.SetAppStatus(item);
// Fix the AppUserId, which could be 0 because the item data is retrieved from EBay only.
IItemAppData appData = (IItemAppData)item.AppData;
appData.AppUserId = mAppUserId;

return item;
}

protected int SmartSaveBuyer(IUser buyer)
{
// A null buyer is skipped and 0 is returned. An unusable email is replaced by the one already
// stored for the buyer, if any, so a sync does not blank a known address.
int appBuyerId = 0;
if (buyer != null)
{
	// Keep the known email of the buyer when the given one is not usable.
	if (!IsGoodEmail(buyer.Email))
	{
		IUser u = mEBS.LoadBuyer(buyer.UserId);
		if (u != null)
		{
			buyer.Email = u.Email;
		}
	}
	appBuyerId = mEBS.SaveBuyer(buyer);
}
return appBuyerId;
}

protected IItem GetItemFromEBay(string itemId, IItem refItem)
{
// Get the latest item by calling api GetItem(ItemId) with DetailLevel = 30
IItem item = GetItemFromEBayNoSave(itemId, refItem);
// The item is saved before its high bidder.
mEBS.SaveItem(item);

// Save buyer info cached in this item
IUser user = item.HighBidder;
if (user != null)
{
	SmartSaveBuyer(user);
}

return item;
}

#endregion

// ============================================================================
// UpdateSalesFromEBay()
// ----------------------------------------------------------------------------

#region UpdateSalesFromEBay() and supporting methods

protected void UpdateItemStatusFromDS(DataSet ds)
{
OleDbConnection adoConnection = null;

try
{
	adoConnection = mDBKit.GetConnection();
	adoConnection.Open();
	OleDbDataAdapter adoAdapter = new OleDbDataAdapter();
	// Only UpdateCommand is set, so rows left unchanged are not written. Its two parameters bind
	// AppStatus and then AppItemId to the ? marks in order.
	adoAdapter.UpdateCommand = mDBKit.GetOleDbCommand("UPDATE Items SET AppStatus=? WHERE AppItemId=?",
		adoConnection);
	adoAdapter.UpdateCommand.CommandType = CommandType.Text;
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "AppStatus");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "AppItemId");
	adoAdapter.Update(ds, "Items");
}
finally
{
	if (adoConnection != null)
		adoConnection.Close();
}
}

// Marks active items whose end time has passed (plus the buffer time) as unsold.
//
// @return Returns the number of items marked as unsold.
protected int UpdateItemExpiration()
{
int expiredCount = 0;
DateTime now = mgr.EBayTimeAdjusted;

// A row is marked Unsold when EndTime plus mMinExprPassTime minutes falls before adjusted eBay
// time. With 120 minutes, an item ending at 10:00 expires once eBay time passes 12:00.
DataSet ds = mDBKit.LoadIntoDataSet("Items",
	"SELECT EndTime, AppStatus, AppItemId FROM Items WHERE AppStatus=? AND AppEnvId=? AND AppUserId=?",
	(int)AppStatusEnum.Active, mAppEnvId, mAppUserId);

foreach (DataRow row in ds.Tables[0].Rows)
{
	DateTime endTime = (DateTime)row["EndTime"];
	endTime = endTime.AddMinutes(mMinExprPassTime);
	if (endTime.CompareTo(now) < 0)
	{
		row["AppStatus"] = AppStatusEnum.Unsold;
		++expiredCount;
	}
}

if (expiredCount > 0)
{
	// Skipped when nothing changed, so no connection is opened.
	UpdateItemStatusFromDS(ds);
}
return expiredCount;
}

public void UpdateSalesFromEBay()
{
// Normal runs end the sales window mGSTEBufferTime seconds before eBay time; ImportItemsFromEBay
// passes the unbuffered time instead.
UpdateSalesFrom(mgr.EBayTimeAdjusted.AddSeconds(-mGSTEBufferTime));
}

protected virtual void UpdateSalesFrom(DateTime modTimeTo)
{
try
{
	UpdateStatus("Updating sales from eBay...", 0);

	DateTime from;
	string s;
	if (mAppSettings.GetString(LastSalesUpdate, out s,
		mAppEnvId, mAppUserId, (SiteIdEnum)(-1)))
	{
		// Starts one second after the stored mark or, without one, 2 days before the window end.
		from = DateTime.Parse(s).AddSeconds(1);
	}
	else
	{
		from = modTimeTo.AddDays(GET_SELLER_TRANSACTIONS_FROM_DAYS);
	}

	// Limit the requested range to 30 days.
	DateTime maxTo = from.AddDays(30).AddSeconds(-1);
	// Example: a mark 40 days old gives a window that ends 30 days later, minus a second. That end
	// is saved, so the next run picks up the remaining 10 days.
	if (modTimeTo > maxTo)
	{
		modTimeTo = maxTo;
	}

	GetSellerTransactionsCall api = new GetSellerTransactionsCall(mgr);
	api.DetailLevel = 6;
	api.Timeout = TimeoutUpdateSales;
	api.TransactionsPerPage = 200;
	api.PageNumber = 1;
	api.LastModifiedFrom = from;
	api.LastModifiedTo = modTimeTo;
	// If the mark is later than the window end, the end becomes the start plus one second, so the
	// call still gets a valid range.
	if (api.LastModifiedTo < api.LastModifiedFrom)
	{
		api.LastModifiedTo = api.LastModifiedFrom.AddSeconds(1);
	}

	int totalPages = 0;
	// Pages through 200 transactions at a time. PageNumber is incremented after each page, and the
	// loop continues while the pages done are fewer than totalPages, so a reply with 0 or 1 pages
	// ends after the first request.
	do
	{
		ISaleCollection sales = api.GetSellerTransactions(out totalPages);
		// A buyer cache for each page, so ProcessSale saves each buyer once per page and then
		// reuses the stored ID.
		Hashtable savedBuyer = new Hashtable();
		foreach (ISale sale in sales)
		{
			try
			{
				IItem item = new Item();
				item.ItemId = sale.ItemId;
				// Sales for items not yet stored are preceded by fetching and saving the whole
				// item, so the sale can link to a local item.
				if (!LoadItemEventFields(item))
				{
					item = GetItemFromEBay(sale.ItemId, null);
				}
				ProcessSale(item, sale, savedBuyer);
			}
			catch (Exception ex)
			{
				string msg = String.Format("UpdateSalesFrom - Failed to process transaction [ItemId={0}][TransactionId={1}][Exception={2}]: {3}",
					(sale.ItemId == null) ? "" : sale.ItemId,
					(sale.TransactionId == null) ? "" : sale.TransactionId,
					ex.GetType().Name, ex.Message);
				UpdateStatus(msg, 0);
			}
		}
		api.PageNumber++;
	} while (api.PageNumber - 1 < totalPages);

	// Keep the last update mark when the data source was down.
	bool dataSourceDown = false;
	// Errors is a chain linked through NextError. If any link carries API_DATA_SOURCE_DOWN, the
	// old mark is kept and the same window is requested again next run.
	for (APIException err = api.Errors; err != null; err = err.NextError)
	{
		if (err.Code == API_DATA_SOURCE_DOWN)
		{
			dataSourceDown = true;
			break;
		}
	}
	if (!dataSourceDown)
	{
		mAppSettings.SetString(LastSalesUpdate, modTimeTo.ToString(),
			mAppEnvId, mAppUserId, (SiteIdEnum)(-1));
	}
	// Expiration runs after sales, so auctions and store fixed-price items sold in this window are
	// already Sold and are no longer selected as Active here.
	UpdateItemExpiration();
	UpdateStatus("Finished updating sales.", 100);
}
catch (APIException ape)
{
	UpdateStatus("UpdateSales failed: " + APIException.GetErrorMessages(ape), 0);
}
catch (Exception e)
{
	UpdateStatus("UpdateSales failed: " + e.Message, 0);
}
}

// Extracts the abbreviated buyer information into the sale.
// 
// @param gch [IN] The response node holding the buyer information.
protected static bool ExtractBuyerAbbr(XmlGetHelper gch, ISale sale)
{
// Returns false and leaves the sale untouched when there is no BuyerAbbrev child. Otherwise it
// creates a buyer with empty BuyerAppData if needed and overwrites its ID, email, score and site.
bool foundBuyer = false;

XmlGetHelper childNode = gch.GetChildNode("BuyerAbbrev");
if (childNode != null)
{
	foundBuyer = true;

    if (sale.Buyer == null)
    {
        sale.Buyer = new User();
        sale.Buyer.AppData = new BuyerAppData();
    }
	sale.Buyer.UserId = childNode.GetStringTrim("UserId");
	sale.Buyer.Email = childNode.GetStringTrim("Email");
	sale.Buyer.FeedbackScore = childNode.GetInteger("FeedbackScore");
	sale.Buyer.SiteId = (SiteIdEnum) childNode.GetInteger("SiteId");
}
return foundBuyer;
}

/// <summary>
/// Pending feedback rows are joined to their sale by item and AppSaleId, so each row brings the
/// BuyerUserId that the feedback is left for.
/// </summary>
protected const string LOAD_PENDING_FEEDBACKS = "SELECT CommentText, CommentType, CommentingUserId, FeedbackRole,       Followup, Feedbacks.ItemId, Response, TimeOfComment, Feedbacks.TransactionId,       Feedbacks.AppSaleId, AppPending, Feedbacks.AppError, Feedbacks.AppUserId, Feedbacks.AppEnvId,       AppFeedbackId, Sales.BuyerUserId, Sales.TransactionId AS SaleTransactionId FROM Feedbacks, Sales WHERE AppPending=1 AND Feedbacks.AppUserId=? AND Feedbacks.AppEnvId=?  AND Feedbacks.ItemId=Sales.ItemId AND Feedbacks.AppSaleId=Sales.AppSaleId";

#endregion

// ============================================================================
// GetFeedbacksFromEBay()
// ----------------------------------------------------------------------------

#region GetFeedbacksFromEBay()

public virtual void GetFeedbacksFromEBay(SiteIdEnum siteId)
{
string msg = String.Format("Getting feedbacks for site {0}...", siteId.ToString());
UpdateStatus(msg, 0);

GetFeedbackCall api = new GetFeedbackCall(mgr);
api.UserId = mAppUser.EBayUserId;
api.SiteId = siteId;
api.DetailLevel = 1;
// Pages of 25 are requested until a page is short, the received count reaches TotalFeedbacks, or a
// feedback older than the start time appears.
api.ItemsPerPage = 25;
api.Timeout = TimeoutGetFeedbacks;

DateTime fromTime;
string s;
if (mAppSettings.GetString(LastFeedbackTime, out s, mAppEnvId, mAppUserId, siteId))
{
	// Resumes one second after the stored mark, or starts 29.95 days back on the first run.
	fromTime = DateTime.Parse(s).AddSeconds(1);
}
else
{
	fromTime = mgr.EBayTimeAdjusted.AddDays(GET_FEEDBACK_FROM_DAYS);
}

DateTime latestTime = SDKUtil.NULL_TIME;
int page = 1;
int receivedCount = 0;
bool done = false;
do
{
	try
	{
		api.StartingPage = page;
		IFeedbackCollection feedbacks = api.GetFeedback();
		receivedCount += feedbacks.Count;
		foreach (IFeedback fb in feedbacks)
		{
			try
			{
				// The first feedback seen becomes the new mark, and the loop stops at the first
				// one older than fromTime, so the code relies on newest-first order.
				if (latestTime == SDKUtil.NULL_TIME)
				{
					latestTime = fb.TimeOfComment;
				}
				if (fb.TimeOfComment.CompareTo(fromTime) < 0)
				{
					done = true;
					break;
				}
				// Only feedback left for buyers is stored. It is linked to the first matching
				// sale, or stored without a sale after a warning.
				if (fb.FeedbackRole == FeedbackRoleEnum.ForBuyer)
				{
					int appFeedbackId = mEBS.FindFeedback(fb.CommentingUserId,
						FeedbackRoleEnum.ForBuyer, fb.ItemId);
					IFeedbackAppData fbAppData = new FeedbackAppData();
					fbAppData.AppFeedbackId = appFeedbackId;
					fbAppData.AppUserId = mAppUserId;
					IIntCollection saleIds = mEBS.FindSaleOfBuyer(fb.CommentingUserId, fb.ItemId);
					if (saleIds.Count == 0)
					{
						string warn = String.Format("Could not find sale record for eBay item {0}, buyer {1} to associate feedback",
							fb.ItemId, fb.CommentingUserId);
						UpdateStatus(warn, 0);
					}
					else
					{
						fbAppData.AppSaleId = saleIds[0];
					}
					fb.AppData = fbAppData;
					mEBS.SaveFeedback(fb);

					// A buyer's score is refreshed only when this feedback was already stored
					// before, and only if the score changed.
					if (appFeedbackId != 0)
					{
						IUser buyer = mEBS.LoadBuyer(fb.CommentingUserId);
						if (buyer != null && buyer.FeedbackScore != fb.CommentingUserScore)
						{
							buyer.FeedbackScore = fb.CommentingUserScore;
							SaveBuyerEventFields(buyer);
						}
					}
				}
			}
			catch (Exception ex)
			{
				string err = String.Format("GetFeedbacksFromEBay - Failed to process feedback [ItemId={0}][TransactionId={1}][Exception={2}]: {3}",
					(fb.ItemId == null) ? "" : fb.ItemId,
					(fb.TransactionId == null) ? "" : fb.TransactionId,
					ex.GetType().Name, ex.Message);
				UpdateStatus(err, 0);
			}
		}
		page++;
		// page++ runs before the check, and the loop ends on a short page or once the received
		// count reaches the reported total.
		if (feedbacks.Count < api.ItemsPerPage || receivedCount >= api.TotalFeedbacks)
		{
			done = true;
		}
	}
	catch (Exception ex)
	{
		string err = String.Format("GetFeedbacksFromEBay - api.GetFeedback() loop failed [StartingPage={0}][Exception={1}]: {2}",
			api.StartingPage, ex.GetType().Name, ex.Message);
		UpdateStatus(err, 0);
		// A failed page request ends the loop, but the mark taken from pages already read is still
		// saved below.
		done = true;
	}
} while (!done);

// When no feedback was received, the previous mark stays unchanged.
if (latestTime != SDKUtil.NULL_TIME)
{
	mAppSettings.SetString(LastFeedbackTime, latestTime.ToString(),
		mAppEnvId, mAppUserId, siteId);
}
UpdateStatus("Finished getting feedback.", 100);
}

#endregion

// ============================================================================
// UpdateOrdersFromEBay()
// ----------------------------------------------------------------------------

#region UpdateOrdersFromEBay() and supporting methods

protected void FillOrderSales(IOrder orders)
{
// Replaces the order's sales with the locally stored sales found by item and transaction ID,
// overwriting their quantity and price with eBay's values. Sales not stored locally are dropped
// from the order.
ISaleCollection sales = new SaleCollection();
foreach (ISale orderSale in orders.Sales)
{
	int appSaleId = mEBS.FindSale(orderSale.ItemId, orderSale.TransactionId);
	if (appSaleId != 0)
	{
		ISale sale = mEBS.LoadSale(appSaleId);
		sale.QuantityPurchased = orderSale.QuantityPurchased;
		sale.Price = orderSale.Price;
		sales.Add(sale);
	}
}
orders.Sales = sales;
}

/// <summary>
/// Sets role and status on the shared call object before calling it, so later calls on that object
/// inherit these settings.
/// </summary>
protected static IOrderCollection GetSpecifiedOrders(IGetOrdersCall api, OrderRoles role, OrderStatusEnum status)
{
api.OrderRole = role;
api.OrderStatus = status;
return api.GetOrders();
}

protected static IOrderCollection GetAllOrders(IGetOrdersCall api, OrderRoles role)
{
api.OrderRole = role;
IOrderCollection orders = new OrderCollection();
string[] names = Enum.GetNames(typeof(OrderStatusEnum));
foreach (string name in names)
{
	api.OrderStatus = (OrderStatusEnum)Enum.Parse(typeof(OrderStatusEnum), name, true);
	// Each OrderStatusEnum value with a non-negative number is queried once, and the results are
	// concatenated.
	if ((int)api.OrderStatus >= 0)
	{
		IOrderCollection found = api.GetOrders();
		orders.AddRange(found);
	}
}
return orders;
}

public virtual void UpdateOrdersFromEBay()
{
UpdateStatus("Updating orders...", 0);

IGetOrdersCall api = new GetOrdersCall(mEBS.ApiCallSession);
DateTime now = mgr.EBayTimeAdjusted;
// The window covers the last 29.99 days up to adjusted eBay time. Successful and Completed seller
// orders are fetched separately and combined.
DateTime from = now.AddDays(-IMPORT_ORDER_TO_DAYS);
IDateRange range = new DateRangeImpl(from, now);
api.DateRange = range;

IOrderCollection orders = new OrderCollection();
IOrderCollection found = GetSpecifiedOrders(api, OrderRoles.Seller, OrderStatusEnum.Successful);
orders.AddRange(found);
found = GetSpecifiedOrders(api, OrderRoles.Seller, OrderStatusEnum.Completed);
orders.AddRange(found);

foreach (IOrder order in orders)
{
	try
	{
		FillOrderSales(order);
		IOrder savedOrder = mOrdersManager.LoadOrderByEBayId(order.OrderId, false);
		IOrderAppData orderAppData;
		// A new order takes its buyer from the first sale. An order already stored keeps its
		// stored AppData, so local IDs and fields stay linked.
		if (savedOrder == null)
		{
			orderAppData = new OrderAppData();
			order.AppData = orderAppData;
			if (order.Sales != null && order.Sales.Count > 0)
			{
				IUser buyer = order.Sales[0].Buyer;
				if (buyer != null)
				{
					if (buyer.AppData != null)
					{
						orderAppData.AppBuyerId = ((IBuyerAppData)buyer.AppData).AppBuyerId;
					}
					orderAppData.BuyerUserId = buyer.UserId;
				}
			}
		}
		else
		{
			orderAppData = (IOrderAppData)savedOrder.AppData;
			order.AppData = orderAppData;
		}
		// Each order is saved even if FillOrderSales left it with no sales.
		mOrdersManager.SaveOrder(order);
	}
	catch (Exception ex)
	{
		string msg = String.Format("UpdateOrdersFromEBay - Failed to process order [OrderId={0}][Exception={1}]: {2}",
			(order.OrderId == null) ? "" : order.OrderId,
			ex.GetType().Name, ex.Message);
		UpdateStatus(msg, 0);
	}
}

// The mark is set to the window end even when some orders failed.
mAppSettings.SetString(LastOrdersUpdate, now.ToString(),
	mAppEnvId, mAppUserId, (SiteIdEnum)(-1));
UpdateStatus("Finished updating orders.", 100);
}

#endregion

// ============================================================================
// LeaveFeedbacksToEBay()
// ----------------------------------------------------------------------------

#region LeaveFeedbacksToEBay() and supporting methods

protected DataSet LoadPendingFeedbacks()
{
return mDBKit.LoadIntoDataSet("Feedbacks", LOAD_PENDING_FEEDBACKS, mAppUserId, mAppEnvId);
}

public virtual void LeaveFeedbacksToEBay()
{
UpdateStatus("Leaving your feedback to buyers...", 0);

DataSet ds = LoadPendingFeedbacks();
int totalCount = ds.Tables["Feedbacks"].Rows.Count;

for (int i = 0; i < totalCount; ++i)
{
	// Progress counts finished rows: 3 rows report 33, 66 and 100. With no rows the loop never
	// runs.
	int percent = (i + 1) * 100 / totalCount;
	
	LeaveFeedbackCall api = new LeaveFeedbackCall(mgr);
	// The target is the buyer from the joined sale row.
	api.TargetUser = (string)ds.Tables["Feedbacks"].Rows[i]["BuyerUserId"];
	api.Comment = EBaySession.ExtractFeedbackFromDS(ds, i);
	api.Timeout = TimeoutLeaveFeedbacks;

	try
	{
		ds.Tables["Feedbacks"].Rows[i]["AppError"] = "";
		api.LeaveFeedback();
		// AppPending is cleared only after a successful call, so a failed row keeps it set and is
		// retried next run. Only SdkException is caught here.
		ds.Tables["Feedbacks"].Rows[i]["AppPending"] = 0;
		UpdateStatus("Leaving your feedback to buyers...", percent);
	}
	catch (SdkException e)
	{
		ds.Tables["Feedbacks"].Rows[i]["AppError"] = e.Message;
		string msg = String.Format("Failed to leave feedback to user {0} for item {1}: {2}",
				api.TargetUser, api.Comment.ItemId,
				e.Message);
		UpdateStatus(msg, percent);
	}
}
// All rows are saved once, after the loop.
mEBS.SaveFeedbacksFromDS(ds);
UpdateStatus("Finished leaving feedback.", 100);
}

#endregion

// ============================================================================
// ImportItemsFromEBay()
// ----------------------------------------------------------------------------

#region ImportItemsFromEBay() and supporting methods

public virtual void ImportItemsFromEBay()
{
UpdateStatus("Importing items from eBay...", 0);

try {
	DateTime now = mgr.EBayTimeAdjusted;
	// The window covers items ending from 29.95 days ago to 365 days ahead, fetched 200 per page
	// at DetailLevel 14 unless overridden.
	DateTime fromTime = now.AddDays(IMPORT_ITEMS_FROM_DAYS);

	GetSellerListCall api = new GetSellerListCall(mgr);
	api.DetailLevel = 14;
	api.EndTimeFrom = fromTime;
	api.EndTimeTo = now.AddDays(IMPORT_ITEMS_TO_DAYS);
	api.UserId = mgr.RequestUserId;
	api.Timeout = TimeoutImportItems;
	api.ItemsPerPage = 200;

	// Load GetSellerList configuration overrides, if option is set
	string s;
	if(mAppSettings.GetString(GetSellerListConfig, out s, mAppEnvId, -1, (SiteIdEnum)(-1)))
	{
		// The override has the form "DetailLevel,ItemsPerPage", for example "14,100". Parsing
		// stops at the first failure, so a bad second value still applies the first; a missing
		// second value throws IndexOutOfRangeException, which is reported.
		string[] items = s.Split(new char[1]{','});
		try
		{
			api.DetailLevel = int.Parse(items[0]);
			api.ItemsPerPage = int.Parse(items[1]);
		}
		catch(Exception e)
		{
			UpdateStatus("Failed to parse GetSellerList config: " + e.Message, 0);
		}
	}

	int totalPages = 0;
	api.PageNumber = 1;
	ArrayList buyerUserIds = new ArrayList();
	do {

		try {
			IItemCollection items = api.GetSellerList(out totalPages);
		
			foreach (IItem item in items)
			{
				try
				{
					mEBS.SetAppStatus(item);
					IItemAppData itemAppData = (IItemAppData)item.AppData;
	
					// Presets 2Ch items minimum price to start price in order to avoid zero fees estimation
					if (itemAppData.AppStatus == AppStatusEnum.Sold
					    || itemAppData.AppStatus == AppStatusEnum.Unsold)
					{
					    item.MinimumToBid = item.StartPrice;
					}
                    itemAppData.AppUserId = mAppUserId;
    				
					// Get region ID from region string
					if (item.Region != "")
					{
					    // Region IDs are filled in only when the region is non-empty and the data
					    // store is the concrete DataStore type.
					    DataStore store = mEBS.Environment.DataStore as DataStore;
					    if (store != null)
					    {
					        item.RegionId = store.RegionStringToId(item.Region, item.SiteId);
					    }
					}
        				
					// Check item in DB:
					String sku = "";
					String notes = "";
					// For items already stored, the local AppItemId, sku and notes are carried
					// over, so the saved item keeps its local ID and user-entered fields.
					int appItemId = FindItem(item.ItemId, ref sku, ref notes);
        				
					if (appItemId != 0) {
						// if in DB, retrieve the good known item information to update the DB.
						itemAppData.AppItemId = appItemId;
						itemAppData.AppSku = sku;
						itemAppData.AppNotes = notes;
					}
        				
        				// Save the item in the data store
					mEBS.SaveItem(item);
        				
					// buyerUserIds spans all pages, so each high bidder is saved at most once per
					// import.
					if (item.HighBidder != null && !buyerUserIds.Contains(item.HighBidder.UserId))
					{
						SmartSaveBuyer(item.HighBidder);
						buyerUserIds.Add(item.HighBidder.UserId);
					}
				}
				catch (Exception e)
				{
					String msg = String.Format("ImportItemsFromEBay - Failed to process item [ItemId={0}][Exception={1}]: {2}",
						(item.ItemId == null) ? "" : item.ItemId,
						e.GetType().Name, e.Message);
					UpdateStatus(msg, 0);
				}
			}
			// PageNumber advances after every page. A failed page is reported and skipped below.
			api.PageNumber++;

		}
		catch (Exception e) 
		{
			String msg = String.Format(
				"ImportItemsFromEBay - Failed to process api.GetSellerList(out totalPages) [PageNumber={0}][Exception={1}]: {2}",
				api.PageNumber,
				e.GetType().Name, e.Message);
			UpdateStatus(msg, 0);
			// A failed page is still counted. If the first page fails before totalPages is set,
			// totalPages stays 0 and the loop ends.
			api.PageNumber++;
		}
	} while (api.PageNumber - 1 < totalPages);

	// Import transactions only after all new items are all retrieved to DB 
	UpdateStatus("Importing transactioins from eBay...", 66);
	// The sales mark is rewound to the start of the item window, so UpdateSalesFrom reads from
	// fromTime plus one second up to now. 29.95 days fits inside its 30-day cap, so one run covers
	// the whole window.
	mAppSettings.SetString(LastSalesUpdate, fromTime.ToString(),
	    mAppEnvId, mAppUserId, (SiteIdEnum)(-1));
	UpdateSalesFrom(now);

	UpdateOrdersFromEBay();
} 
catch (Exception e) {
	UpdateStatus("Importing items failed: " + e.Message, 100);
	// Any failure is reported and rethrown, which skips the final status.
	throw e;
}

UpdateStatus("Finished importing items.", 100);
}

#endregion

// ============================================================================
// UpdateUserDetailsFromEBay()
// ----------------------------------------------------------------------------

#region UpdateUserDetailsFromEBay() and supporting methods

public virtual void UpdateUserDetailsFromEBay()
{
UpdateStatus("Updating user details...", 50);

try {
	IGetUserCall api = new GetUserCall(mgr);
	api.UserId = mEBS.AppUser.EBayUserId;
	mEBS.AppUser.EBayUser = api.GetUser();
	
	// The stored email is replaced only when eBay returned a non-empty one.
	if (mEBS.AppUser.EBayUser.Email != "")
	{
	    mEBS.AppUser.Email = mEBS.AppUser.EBayUser.Email;
	}

	// Store categories are fetched only for store owners. Errors the call reports without throwing
	// are shown as a warning.
	if (mEBS.AppUser.EBayUser.StoreOwner)
	{
		IGetStoreDetailsCall api2 = new GetStoreDetailsCall(mgr);
		api2.StorefrontOwner = mEBS.AppUser.EBayUserId;

		mEBS.AppUser.StoreCategories = api2.GetStoreDetails();
		if (api2.Errors != null)
			UpdateStatus("Warnning: " + api2.Errors.Message, 100);
	}
	
	mEBS.Environment.UserManager.SaveUser(mEBS.AppUser);
	UpdateStatus("Finished updating user details.", 100);
} 
catch (APIException e) 
{
	UpdateStatus("UpdateUserDetails failed: " + APIException.GetErrorMessages(e), 0);
}
catch (Exception e) {
	UpdateStatus("UpdateUserDetails failed: " + e.Message, 0);
}
}

#endregion

// ============================================================================
// Attributes
// ----------------------------------------------------------------------------

#region Attributes

protected static bool IsCategoryAttributeEnabled(ICategoryCollection cats, int categoryId)
{
	// A category is attribute-enabled when it has a CS with a nonzero ID. A category that is not
	// found counts as not enabled.
	bool en = false;
	
	ICategory cat = FindCategory(cats, categoryId);
	if (cat != null)
	{
		en = (cat.CS != null) && (cat.CS.CSId != 0);
	}
	
	return en;
}

protected void UpdateItemAttributesFromDS(DataSet ds)
{
OleDbConnection adoConnection = null;

try
{
	adoConnection = mDBKit.GetConnection();
	adoConnection.Open();
	OleDbDataAdapter adoAdapter = new OleDbDataAdapter();
	// Seven ? marks, bound in order by the parameters below, with AppItemId last for the WHERE
	// clause.
	adoAdapter.UpdateCommand = mDBKit.GetOleDbCommand("UPDATE Items SET   Attributes=?, AppError=?, ProductId=?, IncludeStockPhotoURL=?,   IncludePrefilledItemInformation=?, UseStockPhotoURLAsGallery=? WHERE AppItemId=?",
		adoConnection);
	adoAdapter.UpdateCommand.CommandType = CommandType.Text;
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.VarWChar, 0, "Attributes");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.VarWChar, 0, "AppError");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.VarWChar, 0, "ProductId");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "IncludeStockPhotoURL");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "IncludePrefilledItemInformation");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "UseStockPhotoURLAsGallery");
	adoAdapter.UpdateCommand.Parameters.Add("?", OleDbType.Integer, 0, "AppItemId");
	adoAdapter.Update(ds, "Items");
}
finally
{
	if (adoConnection != null)
		adoConnection.Close();
}
}

/// <summary>
/// Imports item specifics (attributes) from eBay server.
///
/// @brief - Retrieves eBay items and updates Attributes field of the items in the DB.
/// @return Returns the updated item number.
/// </summary>
public int ImportItemsAttributesFromEBay(SiteIdEnum siteId)
{
UpdateStatus(String.Format("Importing item Attributes data for {0}...",
    ((SiteIdEnum)siteId).ToString()), 50);
int updated = 0;
int errorCount = 0;
// Rows whose Attributes are already non-empty, and rows for another site, are skipped below, so
// repeated calls fetch only the items still lacking attributes.
DataSet ds = mDBKit.LoadIntoDataSet("Items",
	@"SELECT
		ItemId, CategoryId, Category2Id, SiteId, Attributes, AppStatus, AppItemId, AppError,
		ProductId, IncludeStockPhotoURL, IncludePrefilledItemInformation, UseStockPhotoURLAsGallery
	FROM
		Items
	WHERE
		AppStatus=?
		AND AppEnvId=?
		AND AppUserId=?",
	(int)AppStatusEnum.Active,
	mAppEnvId,
	mAppUserId);

foreach (DataRow row in ds.Tables[0].Rows)
{
	// Filter from local db data
	if (!row.IsNull("Attributes"))
	{
		string attStr = (string)row["Attributes"];
		if (attStr.Length != 0)
		{
			// skip, for it has already imported the data
			continue;
		}
	}

	SiteIdEnum dbSiteId = (SiteIdEnum)row["SiteId"];
	if (dbSiteId == siteId)
	{	    
		IItem item = new Item();
        item.SiteId = dbSiteId;
        item.ItemId = (string)row["ItemId"];
		item.CategoryId = (int)row["CategoryId"];
		item.Category2Id = (int)row["Category2Id"];
		
		// Call eBay to get attributes	
		try
		{
		    // The row-built item is replaced by eBay's copy. The fields set above matter only for
		    // the error message when this call throws.
		    item = GetItemFromEBayNoSave(item.ItemId, null);
		    if (SyncItemAttributesAndProdInfo(item))
			{
				Attributes attribute = (Attributes)item.Attributes;
				if (attribute != null)
				{
					row["Attributes"] = attribute.ToXml();
					if (item.ProductInfo != null)
					{
					    IProductInfo prodInfo = item.ProductInfo;
					    row["ProductId"] = prodInfo.ProductId;
						row["IncludeStockPhotoURL"] = prodInfo.IncludeStockPhotoURL;
						row["IncludePrefilledItemInformation"] = prodInfo.IncludePrefilledItemInformation;
						row["UseStockPhotoURLAsGallery"] = prodInfo.UseStockPhotoURLAsGallery;
					}
					// one more item attributes imported
					++updated;
				}				
			}
		}
		catch (Exception ex)
		{
		    // A failure is written to the row's AppError and counted, so the batch update stores
		    // it too.
		    row["AppError"] = ex.Message;
			++errorCount;
			string msg = String.Format("Failed to import Attributes for item {0}: {1}.",
				item.ItemId,
				ex.Message);
			UpdateStatus(msg, 50);
		}
	}
}

// Batch update DataSet items
if (updated > 0 || errorCount > 0)
{
	// One batch write covers all changed rows. With no updates and no errors, nothing is written.
	UpdateItemAttributesFromDS(ds);
}

UpdateStatus(String.Format("Finished importing item Attributes data for {0}.", ((SiteIdEnum)siteId).ToString()), 50);
return updated;
}

protected bool SyncItemAttributesAndProdInfo(IItem item)
{
bool refreshed = false;

// Requires the site's categories in the local store. An empty set throws, because enablement
// cannot be checked without it.
ICategoryCollection cats = mEBS.Environment.LoadAllCategories(item.SiteId);
if (cats == null || cats.Count == 0)
{
	throw new SdkException(
		String.Format("SyncItemAttributesAndProdInfo: no categories data found for the site {0} in database. Please call IEBaySynchronizer.SynchronizeCategory for this site first.",
		item.SiteId.ToString())); 
}

// Either category being attribute-enabled is enough. Otherwise nothing changes and false is
// returned.
if (IsCategoryAttributeEnabled(cats, item.CategoryId)
    || IsCategoryAttributeEnabled(cats, item.Category2Id))
{
	IAttributes attrs = item.Attributes;
	IAttributeSetCollection attrsSets = (attrs != null) ? attrs.AttributeSets : null;
	if (attrsSets != null && attrsSets.Count != 0)
	{
		// Update item attributes from retrieved data
		Attributes newAttrs = new Attributes();
		// Wraps the received sets in a fresh Attributes object. Their category ID is filled from
		// the primary category, falling back to the secondary when the first fill returns false.
		newAttrs.AttributeSets = attrsSets;
		item.Attributes = newAttrs;
		
		ICategory cat = FindCategory(cats, item.CategoryId);
		ICategory cat2 = FindCategory(cats, item.Category2Id);
		
		if (!EBaySession.FillCategoryId(attrsSets, cat))
		{
		    EBaySession.FillCategoryId(attrsSets, cat2);
        }
	}
	// When the item has product info, its selling pages are refreshed. The request uses the
	// primary category, loaded on its own, for the CS ID and version.
	if (item.ProductInfo != null)
	{
		// Refresh stock photo info with the latest together with the Attributes
		ProductCollection prods = new ProductCollection();
		Product prod = new Product();
		prod.Id = item.ProductInfo.ProductId;
		ICategory cat = mEBS.Environment.LoadCategory(item.SiteId, item.CategoryId);
		prod.AppData = cat;
		prods.Add(prod);
		GetProductSellingPagesFromEBay(prods);
	}
    // Returns true whenever a category is enabled, even if the item had no attribute sets.
    refreshed = true;
} 

return refreshed;
}

#endregion

// Refresh item data from eBay
//
// @return Returns the refreshed item numbers
public virtual int RefreshItemsFromEBay(IIntCollection itemIds)
{
UpdateStatus("Refresing item data from eBay ...", 50);

int refreshed = 0;

// Each item is refetched with its local AppData cloned across, resynced and saved. A failure is
// reported and that item is skipped. The count includes only items that got past
// SyncItemAttributesAndProdInfo.
IItemCollection items = mEBS.LoadItemSet(itemIds);
foreach (IItem item in items)
{
	try
	{
        IItem newItem = GetItemFromEBayNoSave(item.ItemId, item);
		SyncItemAttributesAndProdInfo(newItem);
		// Refresh the item when succeeded
		++refreshed;
		mEBS.SaveItem(newItem);
		// Save buyer info in the item
		if (newItem.HighBidder != null)
		{
			SmartSaveBuyer(newItem.HighBidder);
		}
	}
	catch (Exception e)
	{
		string msg = String.Format(
			"UpdatePricesFromEBay - Failed to process event [ItemId={0}][Exception={1}]: {2}",
			(item.ItemId == null) ? "" : item.ItemId,
			e.GetType().Name, e.Message);
		UpdateStatus(msg, 0);
	}
}

UpdateStatus("Finished refresing item data.", 100);
return refreshed;
}

/// <summary>
/// Get item shipping rate based on sale's checkout status data.
/// 
/// @param appSaleId Sale id in the application database.
/// 
/// @return None.
/// This method updates the sale record in the database in place. 
/// </summary>
public void GetShippingRateOfSale(int appSaleId)
{
UpdateStatus(String.Format("Get shipping rate for {0}...", appSaleId), 0);

// An unknown sale ID throws. The rate is requested for the sale's quantity and its shipping ZIP
// code, and the resulting insurance and shipping fee are written into the checkout status before
// the sale is saved.
ISale sale = mEBS.LoadSale(appSaleId);
if (sale == null)
	throw new SdkException("GetShippingRateOfSale: invalid appSaleId");

ICheckoutStatusData statusData = sale.Checkout.Status;
IGetItemShippingCall api = new GetItemShippingCall();
((IAPICall)api).ApiCallSession = mEBS.ApiCallSession;
api.ItemId = sale.ItemId;
api.QuantitySold = sale.QuantityPurchased;
api.ShipToZipcode = statusData.ShippingAddress.Zip;
IShippingRate rate = api.GetItemShipping();

// Update with new shipping rate
statusData.InsuranceTotal = rate.InsuranceFee;
statusData.ShippingFee = rate.ShippingFee;

mEBS.SaveSale(sale);

UpdateStatus("Finished getting shipping rate.", 100);
}

#region AddOrdersToEBay() and supporting methods

// Adds order to eBay.
//
// @return Returns the count of orders successfully added to eBay.
public virtual int AddOrdersToEBay()
{
UpdateStatus("Adding orders to eBay...", 0);

int addedCount = 0;

// Every PendingAdd order is sent. On success the order is marked Successful and counted; on
// failure the message goes into AppError. Each order is saved either way, so a success also clears
// an earlier AppError.
IOrderCollection orders = mOrdersManager.LoadOrdersByStatus(OrderStatusEnum.PendingAdd, true);
foreach (IOrder order in orders)
{
	IOrderAppData orderAppData = (IOrderAppData)order.AppData;
	try
	{
		orderAppData.AppError = "";
		IAddOrderCall api = new AddOrderCall(mEBS.ApiCallSession);
		api.Order = order;
		api.AddOrder();
		order.Status = OrderStatusEnum.Successful;
		++addedCount;
	}
	catch (Exception ex)
	{
		string msg = String.Format("AddOrdersToEBay - Failed to process order [AppOrderId={0}][Exception={1}]: {2}",
			orderAppData.AppOrderId,
			ex.GetType().Name, ex.Message);
		UpdateStatus(msg, 0);
		orderAppData.AppError = ex.Message;
	}
	// Update order to database
	mOrdersManager.SaveOrder(order);
}

UpdateStatus("Finished adding orders to eBay.", 100);
return addedCount;
}

#endregion

public IProductSellingPageCollection GetProductSellingPagesFromEBay(IProductCollection prods)
{
IProductSellingPageCollection pspc = null;

try
{
	// Builds one request per product from the category stored in its AppData, which must be an
	// ICategory with a CS. Otherwise the exception is reported and rethrown.
	SellingPageRequestCollection reqProds = new SellingPageRequestCollection();
	foreach (IProduct p in prods)
	{
		ICategory cat = (ICategory)p.AppData;
		SellingPageRequest req = new SellingPageRequest();
		req.ProductId = p.Id;
		req.CSId = cat.CS.CSId;
		req.CSVersion = cat.CS.CSVersion;
		reqProds.Add(req);
	}
	// GetProductSellingPages
	IGetProductSellingPagesCall api
		= new GetProductSellingPagesCall(mEBS.ApiCallSession);
	pspc = api.GetProductSellingPages(reqProds, SellingPageUseCases.ListItem);
	IProductSellingPagesManager manager = mEBS.Environment.ProductSellingPagesManager;
	foreach (IProductSellingPage c in pspc)
	{
		// A page already stored for the product lends its AppId, so the saved page carries the
		// stored page's AppId.
		IProductSellingPage c2 = manager.LoadProductSellingPageByProductId(c.ProductId);
		if (c2 != null)
			c.AppId = c2.AppId;
		manager.SaveProductSellingPage(c);
	}
}
catch (Exception ex)
{
	string msg = String.Format("GetProductSellingPagesFromEBay - Failed. [Exception={0}]: {1}",
		ex.GetType().Name, ex.Message);
	UpdateStatus(msg, 0);
	throw ex;
}

return pspc;
}

#region supporting methods to import notification

// Calculates the listing fee of the item
public virtual void CalculateListingFees(IItem item)
{
// Second-chance items are only verified through ListPersonalOfferItem, which records errors in
// AppError. Other items go through CalculateNormalItemListingFee, which rethrows its errors.
if (item.Type == ItemTypes.SecondChanceOffer)
{
	ListPersonalOfferItem(mgr, item, true);
}
else
{
    CalculateNormalItemListingFee(item);
}
}

protected static void SortSaleCollectionByTransPrice(ISaleCollection sales)
{
// Orders the sales by descending price with an exchange sort, so prices 5, 9, 7 become 9, 7, 5.
// Equal prices are not swapped.
for (int i = 0; i < sales.Count -1; ++i)
{
    for (int j = i + 1; j < sales.Count; ++j)
    {
        if (sales[j].Price > sales[i].Price)
        {
				ISale tempSale = sales[i];
				sales[i] = sales[j];
				sales[j] = tempSale;
        }
    }
}
}

public void Import_AuctionEndOfAuction(INotification nt)
{
IItem oldItem = nt.Item;
// Check whether this item exists
IItem item;
string sku = "";
string notes = "";
// A stored item is loaded whole. An unknown item is fetched from eBay and saved first.
int appItemId = FindItem(oldItem.ItemId, ref sku, ref notes);
if (appItemId != 0)
{
// load from database - load all
	item = mEBS.LoadItem(appItemId, new LoadItemOptions());
}
else
{
// get from eBay directly
	item = GetItemFromEBay(oldItem.ItemId, null);
}

IItemAppData appData = (IItemAppData)item.AppData;

// The type, times, bid count, price, currency and checkout all come from the notification's item.
item.Type = oldItem.Type;
item.StartTime = oldItem.StartTime;
item.EndTime = oldItem.EndTime;
item.BidCount = oldItem.BidCount;
item.CurrentPrice = oldItem.CurrentPrice;
// add currencyId
item.Currency = oldItem.Currency;

// copy buyer checkout cached in notification data-container Item object
item.Checkout = oldItem.Checkout.Clone();

if (nt.Sales != null)
{
	Hashtable savedBuyer = new Hashtable();

	// An auction records only the first sale. For store fixed-price items, sales are processed in
	// order against the remaining quantity. With Quantity 5 and sales of 3 and 4, the second sale
	// is cut to 2, the loop stops at 0, and QuantitySold becomes 5.
	if (item.Type == ItemTypes.Chinese)
	{
        ProcessSale(item, nt.Sales[0], savedBuyer);
	}
	else if (item.Type == ItemTypes.FixedPriceStoreFixedPrice)
	{
		int maxQty = item.Quantity;
		foreach (ISale sale in nt.Sales)
		{
			if (sale.QuantityPurchased > maxQty)
			{
				sale.QuantityPurchased = maxQty;
			}
			maxQty -= sale.QuantityPurchased;
			
			ProcessSale(item, sale, savedBuyer);
			
			if (maxQty <= 0)
			    break;

		}
		item.QuantitySold = item.Quantity - maxQty;
	}
	else
	{
		// Any other item type that has sales throws PlatformNotificationException.
		throw new PlatformNotificationException("PN: Invalid item type found.");
	}
}
else
{
	// Item could expire without being sold
	appData.AppStatus = AppStatusEnum.Unsold;
	// Without sales, the item is saved as Unsold.
	SaveItemEventFields(item);
}

}

protected void ImportCheckoutNotification(INotification nt)
{
IItem item = nt.Item;
// Uses only the first sale. The item is loaded or fetched, and the stored sale for this item and
// transaction ID is reused, or a clone of the notification sale is made. Price, quantity, amount,
// checkout status and buyer fields are then copied over before ProcessSale saves the sale.
ISale sale = nt.Sales[0];

IItem localItem = new Item();
localItem.ItemId = item.ItemId;
if (!LoadItemEventFields(localItem))
{
	// The corresponding eBay item does not exist in local database, get it from eBay data center.
	localItem = GetItemFromEBay(item.ItemId, null);
}
IItemAppData itemAppData = (IItemAppData)localItem.AppData;

// Sync local item with checkout event item
localItem.CurrentPrice = item.CurrentPrice;

String transId = sale.TransactionId;

// Try to find an existing sale object based on item and transaction Ids,
// or create a new one if not found.
int appSaleId = mEBS.FindSale(item.ItemId, transId);
ISale newSale = mEBS.LoadSale(appSaleId);
if (newSale == null)
{
	// A newly cloned sale takes the local item's checkout when one is present, replacing the
	// notification's checkout.
	newSale = (ISale) sale.Clone();

	if (localItem.Checkout != null)
	    newSale.Checkout = localItem.Checkout.Clone();
}

ICheckoutStatusData csData = newSale.Checkout.Status;
ISale csSale = sale;
newSale.TransactionId = transId;
newSale.Price = csSale.Price;
newSale.QuantityPurchased = csSale.QuantityPurchased;
newSale.AmountPaid = csSale.AmountPaid;

// Copy buyer selected shipping info from notification
// into sale checkout status
csData.IncompleteState = csSale.Checkout.Status.IncompleteState;
csData.StatusIs = csSale.Checkout.Status.StatusIs;
csData.PaymentMethodUsed = csSale.Checkout.Status.PaymentMethodUsed;
csData.ShippingAddress = (IAddress)csSale.Checkout.Status.ShippingAddress.Clone();
csData.BuyerEditedPayment = csSale.Checkout.Status.BuyerEditedPayment;

// Cache buyer info in Sale object to save this buyer into local database
IUser cpBuyer = csSale.Buyer;
// Writes into newSale.Buyer, so a stored or cloned sale must already have a buyer.
newSale.Buyer.UserId = cpBuyer.UserId;
newSale.Buyer.Email = cpBuyer.Email;
newSale.Buyer.FeedbackScore = cpBuyer.FeedbackScore;
newSale.Buyer.SiteId = cpBuyer.SiteId;
IBuyerAppData appBuyer = (IBuyerAppData)newSale.Buyer.AppData;
// The buyer's shipping address is the one just copied into the checkout status.
if (appBuyer != null) {
	appBuyer.ShippingAddress = newSale.Checkout.Status.ShippingAddress;
}

// Post-process the sale data
Hashtable savedBuyer = new Hashtable();
// A fresh cache for each notification, so the buyer is always saved here.
ProcessSale(localItem, newSale, savedBuyer);
}

public void Import_CheckoutBuyerRequestsTotal(INotification nt)
{
ImportCheckoutNotification(nt);
}

public void Import_AuctionCheckoutComplete(INotification nt)
{
ImportCheckoutNotification(nt);
}

public void Import_FixedPriceEndOfTransaction(INotification nt)
{
ImportCheckoutNotification(nt);
}

protected void ProcessSale(IItem item, ISale sale, Hashtable savedBuyer)
{
IItemAppData itemAppData = (IItemAppData)item.AppData;

// savedBuyer maps the eBay user ID to the value SmartSaveBuyer returned, so a buyer is saved once
// per cache and the stored value is reused for later sales.
if (!savedBuyer.Contains(sale.Buyer.UserId))
{
	int newBuyer = SmartSaveBuyer(sale.Buyer);
	savedBuyer.Add(sale.Buyer.UserId, newBuyer);
}

int appBuyerId = 0;
appBuyerId = (int)savedBuyer[sale.Buyer.UserId];

// When checkout details are unspecified, all three shipping costs are set to zero.
if (!sale.Checkout.Details.Specified)
{
	// Missing shipping costs if no item refreshed from event
	sale.Checkout.Details.AdditionalShippingCosts = 0m;
	sale.Checkout.Details.InsuranceFee = 0m;
	sale.Checkout.Details.ShippingHandlingCosts = 0m;
}
if (sale.QuantityPurchased == 1)
{
	// Avoid to charge additional shipping costs when only buying one item
	sale.Checkout.Details.AdditionalShippingCosts = 0m;
}

int appSaleId = 0;

// An existing sale keeps its stored AppData and therefore its IDs. A new sale starts with the
// item's checkout details ID.
appSaleId = mEBS.FindSale(sale.ItemId, sale.TransactionId);
bool isNewSale = (0 == appSaleId);

ISaleAppData appData;
if (!isNewSale)
{
	ISale oldSale = mEBS.LoadSale(appSaleId);
	appData = (ISaleAppData)oldSale.AppData;
}
else
{
	appData = new SaleAppData();
	appData.AppCheckoutDetailsId = item.Checkout.Details.AppId;
}

// These fields are refreshed from the item every time, whether the sale is new or existing.
appData.AppCurrencyId = item.Currency;
appData.AppItemId = itemAppData.AppItemId;
appData.AppItemType = item.Type;
// The sale status date is used as the sale date.
appData.SaleDate = sale.Checkout.Status.LastTimeModified;
appData.AppSiteId = item.SiteId;
appData.Title = item.Title;
appData.AppBuyerId = appBuyerId;

sale.AppData = appData;

mEBS.SaveSale(sale);

// New sales are reported using appData.AppSaleId after the save.
if (isNewSale)
{
	string msg = String.Format("GST created sale {0} for item ID {1} ({2})", appData.AppSaleId, sale.ItemId, appData.AppItemId);
	UpdateStatus(msg, 0);
}

// The item is marked Sold only once, and only for auctions and store fixed-price items. Auctions
// also take the buyer, price and quantity from this sale, and then the item's event fields are
// saved.
if (itemAppData.AppStatus != AppStatusEnum.Sold)
{
	if (item.Type == ItemTypes.Chinese
	    || item.Type == ItemTypes.FixedPriceStoreFixedPrice)
	{
		itemAppData.AppStatus = AppStatusEnum.Sold;
		item.EndTime = sale.CreatedTime;
		if (item.Type == ItemTypes.Chinese)
		{
		    itemAppData.HighBidderUserId = sale.Buyer.UserId;
		    item.CurrentPrice = sale.Price;
			item.QuantitySold = sale.QuantityPurchased;
		}
        SaveItemEventFields(item);
	}
}
}

/// <summary>
/// Builds an unsaved sale of quantity 1 at the item's current price for its high bidder, cloning
/// the item's checkout and using its end time as the sale date. HighBidder and Checkout must be the
/// concrete User and CheckoutData types.
/// </summary>
protected ISale CreateNewSale(IItem item)
{
// Update statuses
Sale newSale = new Sale();
newSale.AmountPaid = item.CurrentPrice;
newSale.Buyer = (User)((User)item.HighBidder).Clone();
newSale.Checkout = (CheckoutData)((CheckoutData)item.Checkout).Clone();

if (!newSale.Checkout.Details.Specified)
{
	// Missing shipping costs if no item refreshed from event
	newSale.Checkout.Details.AdditionalShippingCosts = 0m;
	newSale.Checkout.Details.InsuranceFee = 0m;
	newSale.Checkout.Details.ShippingHandlingCosts = 0m;
}
newSale.ItemId = item.ItemId;
newSale.Price = item.CurrentPrice;
newSale.QuantityPurchased = 1;

ISaleAppData appData = new SaleAppData();
newSale.AppData = appData;
appData.AppCurrencyId = item.Currency;
appData.AppItemId = ((IItemAppData)item.AppData).AppItemId;
appData.AppItemType = item.Type;
appData.SaleDate = item.EndTime;
appData.Title = item.Title;

return newSale;
}

public void Import_FixedPriceTransaction(INotification nt)
{
IItem oldItem = nt.Item;
IItem item = new Item();
item.ItemId = oldItem.ItemId;
// Only the event fields are loaded, or else the item is fetched and saved. Start time, end time,
// bid count, currency and price then come from the notification before the first sale is
// processed.
if (!LoadItemEventFields(item))
	item = GetItemFromEBay(oldItem.ItemId, null);

item.StartTime = oldItem.StartTime;
item.EndTime = oldItem.EndTime;
item.BidCount = oldItem.BidCount;
item.Currency = oldItem.Currency;
item.CurrentPrice = oldItem.CurrentPrice;
Hashtable savedBuyer = new Hashtable();
ProcessSale(item, nt.Sales[0], savedBuyer);
}

public void Import_FeedbackForSeller(INotification nt)
{
// Try to find sale record
string itemId = nt.Item.ItemId;
string userId = nt.Feedback.CommentingUserId;
// Find for the sale ID
IIntCollection saleIds = mEBS.FindSaleOfBuyer(userId, itemId);
// Feedback without a local sale for this buyer and item is rejected with an exception.
if (saleIds.Count == 0)
{
    throw new PlatformNotificationException("PN: No sale record found for received feedback.");
}
int saleId = saleIds[0];

// Find for the feedback if has been received
IFeedback fbL;
IFeedbackAppData saveFba;
IFeedback fbR = nt.Feedback;
// An existing feedback is reloaded by sale and role and then updated. Otherwise the notification
// feedback is cloned with new AppData linked to the first sale.
int existingFbId = mEBS.FindFeedback(userId,
    FeedbackRoleEnum.ForBuyer,
    itemId);
if (existingFbId != 0) {
	fbL = mEBS.LoadFeedback(saleId, FeedbackRoleEnum.ForBuyer);
	saveFba = (IFeedbackAppData)fbL.AppData;
} else {
	fbL = (IFeedback)fbR.Clone();
	saveFba = new FeedbackAppData();
	fbL.AppData = saveFba;
	saveFba.AppFeedbackId = 0;
	saveFba.AppSaleId = saleId;
}

fbL.ItemId = itemId;
fbL.CommentingUserId = userId;
fbL.TimeOfComment = fbR.TimeOfComment;
fbL.CommentType = fbR.CommentType;
fbL.FeedbackRole = fbR.FeedbackRole;
// Empty strings and a score of -1 leave the stored value in place, so a partial notification does
// not blank known fields.
if (fbR.CommentText != "")
{
    fbL.CommentText = fbR.CommentText;
}
if (fbR.CommentingUserScore != -1)
{
    fbL.CommentingUserScore = fbR.CommentingUserScore;
}
if (fbR.Followup != "")
{
    fbL.Followup = fbR.Followup;
}
if (fbR.Response != "")
{
    fbL.Response = fbR.Response;
}

mEBS.SaveFeedback(fbL);
}

#endregion // End of supporting methods for import notification

// ============================================================================
// CalculateListingFees()
// ----------------------------------------------------------------------------

#region CalculateListingFees()

/// <summary>
/// Verifies adding the item to get its listing fee without listing it.
///
/// @param item [IN]  The item whose fees are to be calculated.
/// </summary>
internal void CalculateNormalItemListingFee(IItem item)
{
IItemAppData appData = (IItemAppData)item.AppData;
// Fee verification uses the real stored image count, with URLs from NullPictureService, in place
// of the item's photo fields. The originals are restored in finally, whether verification succeeds
// or throws.
int count = item.PhotoCount;
string url = item.PhotoUrl;
int realCount = mEBS.ImageManager.GetCount(appData.AppItemId);
if (realCount != 0)
{
	item.PhotoCount = realCount;	    
	item.PhotoUrl = NullPictureService.MakePictureUrls(realCount);
}

try
{
	appData.AppError = "";
	VerifyAddItemCall api = new VerifyAddItemCall(mgr);
	api.ItemToAdd = item;
	api.VerifyAddItem();
}
catch (APIException ape)
{
	appData.AppError = APIException.GetErrorMessages(ape);
	// The error is recorded in AppError and also rethrown.
	throw ape;
}
catch (SdkException e)
{
	appData.AppError = e.Message;
	throw e;
}
finally
{
	item.PhotoCount = count;
    item.PhotoUrl = url;
}
}

#endregion
}
}
