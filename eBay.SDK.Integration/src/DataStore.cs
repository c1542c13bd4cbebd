/*
 * Holds a database connection (DBKit), the settings store and the email template manager built on
 * it, and reads and writes eBay environment settings and lookup data through them. Connect must
 * run first. It creates the DBKit, checks that environment 0 has a Pool URL setting, stores the
 * objects, applies an optional command timeout and preloads region tables for US and Canada. Most
 * other methods use mDBKit or mAppSettings directly, so calling them before Connect or after
 * Disconnect throws NullReferenceException. Resource groups are cached per group and site, and the
 * cache survives Disconnect.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using eBay.SDK.Model;
using eBay.SDK.Util;

//Using directives for SQL Server
using System.Data.SqlClient;

using InParam = eBay.SDK.Util.DBParam;

using System.IO;

namespace eBay.SDK.Integration
{
    /// <summary>
    /// Helper class that encapsulates database and session logic.
    /// </summary>
    /// <remarks>Supply this object as a dependency to all those need to access database
    /// and session modules.</remarks>	
    [System.Runtime.InteropServices.ClassInterfaceAttribute(
         System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DataStore : IDataStore
    {
        // Connection timeout
        public readonly string KEY_DB_CONNECTION_TIMEOUT = "Connection Timeout";
        /// <summary>
        /// Sites whose region tables are preloaded; the list is rebuilt on every Connect.
        /// </summary>
        private ArrayList mSupportedSites;
        /// <summary>
        /// Keyed by a "group(site)" string such as "Regions(US)". Access is guarded by lock in
        /// LoadResourceData, and entries are never removed.
        /// </summary>
        private Hashtable resourceCache = new Hashtable();
        /// <summary>
        /// Maps a SiteIdEnum to the region IResourceCollection that Connect loads; RegionStringToId
        /// reads it.
        /// </summary>
        private Hashtable mRegionTables = new Hashtable();

        /// <summary>
        /// Null means not connected; IsConnected tests only this field.
        /// </summary>
        private DBKit mDBKit = null;
        private IAppSettings mAppSettings = null;
        private IEmailTemplateManager mEmailTemplateManager = null;

        //
        // Appdata internal data element entry strings
        //
        private const string POOL_URL = "Pool URL";
        private const string API_DEVELOPER_ID = "API Developer ID";
        private const string API_APPLICATION_ID = "API Application ID";
        private const string API_CERTIFICATE = "API Certificate";
        private const string EBAY_SIGNIN_URL = "eBay Sign In URL";
        private const string API_RUNAME = "API RuName";

		/// <summary>
		/// Positional parameters are group name, then site id; rows with a NULL SiteId are returned
		/// for every site.
		/// </summary>
		private const string LOAD_PROPERTIES =
			"SELECT PropertyId, PropertyName, DisplayText FROM Properties WHERE GroupName=? AND " +
			"(SiteId=? OR SiteId IS NULL) ORDER BY DisplayText";

		/// <summary>
		/// Same site rule as LOAD_PROPERTIES, with rows sorted by SortOrder and then by name.
		/// </summary>
		private const string LOAD_RESOURCE =
			"SELECT ResourceName, ResourceID FROM Resources WHERE ResourceGroup=? AND " +
			"(SiteId=? OR SiteId IS NULL) ORDER BY SortOrder, ResourceName";
        
        internal DBKit DbHelper
        {	get { return mDBKit; }		}

        public bool IsConnected
        {   
            get { return (null != mDBKit); }    
        }

        public IAppSettings AppSettings
        {       
            get { return mAppSettings; }    
        }

        public IEmailTemplateManager EmailTemplateManager
        {       
            get { return mEmailTemplateManager; }    
        }

        //
        // Get the eBay environment parms from the database
        // 
        public IEnvironment LoadEnvironment(int appEnvId)
        {
            // Each key is read under appEnvId with -1 for the other two scope arguments. A
            // property is assigned only when GetString reports the key as found, so missing keys
            // leave the EnvironmentImpl defaults.
            IEnvironment ret = new EnvironmentImpl(this);
            ret.AppEnvId = appEnvId;
            string val = "";
            if (mAppSettings.GetString(API_DEVELOPER_ID, out val, appEnvId, -1, (SiteIdEnum)(-1)))
                ret.Developer = val;
            if (mAppSettings.GetString(API_APPLICATION_ID, out val, appEnvId, -1, (SiteIdEnum)(-1)))
                ret.Application = val;
            if (mAppSettings.GetString(API_CERTIFICATE, out val, appEnvId, -1, (SiteIdEnum)(-1)))
                ret.Certificate = val;
            if (mAppSettings.GetString(EBAY_SIGNIN_URL, out val, appEnvId, -1, (SiteIdEnum)(-1)))
                ret.eBaySecureSignInUrl = val;
            if (mAppSettings.GetString(API_RUNAME, out val, appEnvId, -1, (SiteIdEnum)(-1)))
                ret.RuName = val;
            // The return flag is ignored here, so ApiServerUrl receives whatever GetString leaves
            // in the out parameter even when the key is missing.
            mAppSettings.GetString(POOL_URL, out val, appEnvId, -1, (SiteIdEnum)(-1));
            ret.ApiServerUrl = val;
            return ret;
        }

        //
        // Save the eBay environment data to the database
        //
        public void SaveEnvironment(int appEnvId, IEnvironment appEnv)
        {
            // All six keys are written unconditionally at the same scope LoadEnvironment reads, so
            // a null property is passed straight to SetString.
            mAppSettings.SetString(API_DEVELOPER_ID, appEnv.Developer, appEnvId, -1, (SiteIdEnum)(-1));
            mAppSettings.SetString(API_APPLICATION_ID, appEnv.Application, appEnvId, -1, (SiteIdEnum)(-1));
            mAppSettings.SetString(API_CERTIFICATE, appEnv.Certificate, appEnvId, -1, (SiteIdEnum)(-1));
            mAppSettings.SetString(POOL_URL, appEnv.ApiServerUrl, appEnvId, -1, (SiteIdEnum)(-1));
            mAppSettings.SetString(EBAY_SIGNIN_URL, appEnv.eBaySecureSignInUrl, appEnvId, -1, (SiteIdEnum)(-1));
            mAppSettings.SetString(API_RUNAME, appEnv.RuName, appEnvId, -1, (SiteIdEnum)(-1));
        }

        /// <summary>
        /// Returns the Value of the first resource whose name, cut at the first comma and trimmed,
        /// equals regionName trimmed, compared via ToUpper. Example: resource "Ontario, ON" matches
        /// " ontario ". Returns null when nothing matches; a null regionName throws.
        /// </summary>
        private string FindRegion(IResourceCollection rcs, string regionName)
        {
            string ret = null;
            foreach(IResource rc in rcs)
            {
                string name;
                string state;
                int pos = rc.Name.IndexOf(",");
                // A comma at index 0 does not split, so the whole name is compared.
                if(pos > 0)
                {
                    name = rc.Name.Substring(0, pos);
                    state = rc.Name.Substring(pos + 1);
                    state.Trim();
                }
                else
                    name = rc.Name;
				name = name.Trim();
                if(name.ToUpper() == regionName.Trim().ToUpper())
                {
                    ret = rc.Value;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns 0 when the site has no preloaded table or the region is not found. A matched
        /// Value is parsed with Int32.Parse, so an empty Value (from a NULL ResourceID) or a
        /// non-numeric one throws FormatException.
        /// </summary>
        public int RegionStringToId(string region, SiteIdEnum siteId)
        {
            int id = 0;
            if(mRegionTables.Contains(siteId))
            {
               IResourceCollection regions = (IResourceCollection)mRegionTables[siteId];
                string searchStr = FindRegion(regions, region);
                if(searchStr != null)
                    id = Int32.Parse(searchStr);
            }
            return id;
        }

        public void Connect(string connectionString)
        {
            DBKit dbKit = null;
            IAppSettings appSettings = null;

            // A second Connect without Disconnect is rejected.
            if (IsConnected)
                throw new SdkException("Please disconnect first before connecting again.");

            dbKit = new DBKit(connectionString, Directory.GetCurrentDirectory() );

            appSettings = new AppSettingsImpl(dbKit);
            string apiServerURL;
            // Environment 0 must hold a Pool URL entry. If it does not, this throws before any
            // field is assigned, and the object stays disconnected.
            if (!appSettings.GetString(POOL_URL, out apiServerURL, 0, -1, (SiteIdEnum)(-1)))
                throw new SdkException("Invalid database data.");

            // Fields are assigned only after the database check, so IsConnected becomes true from
            // here on.
            mDBKit = dbKit;
            mAppSettings = appSettings;
            mEmailTemplateManager = new EmailTemplateManager(mDBKit);

            //
            // Check for a configured command timeout
            //
            string conTimeOut;
            // The timeout is read with -1 as environment. A missing or empty value keeps DBKit's
            // default. A non-numeric value throws FormatException after the fields are already
            // set, leaving the object connected.
            if ((mAppSettings.GetString(KEY_DB_CONNECTION_TIMEOUT, out conTimeOut, -1, -1, (SiteIdEnum)(-1))) &&
                (conTimeOut.Length > 0))
            {
                dbKit.CommandTimeout = Int32.Parse(conTimeOut);
            }

            // Only these two sites get region tables; RegionStringToId returns 0 for any other
            // site.
            mSupportedSites = new ArrayList();
            mSupportedSites.Add(SiteIdEnum.US);
            mSupportedSites.Add(SiteIdEnum.Canada);

            IResourceCollection regions;
            foreach(SiteIdEnum site in mSupportedSites)
            {
                // This goes through the resource cache, so a reconnect reuses region tables cached
                // by an earlier connection.
                regions = LoadResourceData("Regions", site);
                mRegionTables[site] = regions;
            }
        }
        
        // 
        // AddDefaultAppDataEntry
        // entryName - the appdata variable name
        // envId - the environment id (appdata version)
        // valueToSet - the value to be set if no data is currently set for this entryname/envid
        // Returns - true if the default value was set (no entry existed), false if an entry is already set
        // 
        private bool AddDefaultAppDataEntry(string entryName, int envId, string valueToSet)
        {
            string tempValue;
            if (!(mAppSettings.GetString(entryName, out tempValue, envId, -1, (SiteIdEnum)(-1))))
            {
                mAppSettings.SetString(entryName, valueToSet, envId, -1, (SiteIdEnum)(-1));
                return true;
            }
            return false;
        }


        /// <summary>
        /// Clears only the DBKit and settings references, so IsConnected turns false and Connect
        /// may run again. Caches and the email template manager are kept.
        /// </summary>
        public void Disconnect()
        {            
            mDBKit = null;
            mAppSettings = null;
        }

        public IEBaySession GetEBaySession(IAppUser appUser)
        {
            // The session is built from appUser alone and uses no state of this store.
            return new EBaySession(appUser);
        } 

        // Load the default property data from RDBMS.
        public IPropertyCollection LoadPropertyData(string groupName, SiteIdEnum siteId)
        {
          
            // Not cached, so each call queries the database. PropertyName and DisplayText are cast
            // directly, so a NULL in either throws InvalidCastException. Every property is stamped
            // with the requested site and group, including rows whose SiteId is NULL.
            IPropertyCollection propertyCollection = new PropertyCollection();
            DataSet nDs = mDBKit.LoadIntoDataSet("Properties", LOAD_PROPERTIES, groupName, siteId);
            foreach (DataRow row in nDs.Tables["Properties"].Rows)
            {
                IProperty p = new Property();
                p.SiteId = siteId;
                p.ID = (int)row["PropertyId"];
                p.Name = (string)row["PropertyName"];
                p.DisplayText = (string)row["DisplayText"];
                p.Group = groupName;
                propertyCollection.Add(p);
			}

			return propertyCollection;
		}

        public IResourceCollection LoadResourceData(string resource, SiteIdEnum siteId)
        {
			IResourceCollection results;
			string tempKey = resource + "(" + siteId + ")";
			// The whole check-and-load runs under the lock, so two threads never load the same key
			// at once; database reads for different keys are also serialized.
			lock(resourceCache)
			{
				if(resourceCache.ContainsKey(tempKey))
				{
					results = (IResourceCollection)resourceCache[tempKey];
				}
				else
				{  
					results = new ResourceCollection();
					DataSet nDs = mDBKit.LoadIntoDataSet(resource, LOAD_RESOURCE, resource, siteId);
					foreach (DataRow row in nDs.Tables[resource].Rows)
					{
						IResource r = new Resource();
						r.Name = (string)row["ResourceName"];
						// A NULL ResourceID becomes an empty string; a non-NULL value must be a
						// string column or the cast throws.
						r.Value = row.IsNull("ResourceID")? "" : (string)row["ResourceID"];
						results.Add(r);
					}
					// add this to cache
					if(results.Count != 0)
						resourceCache[tempKey] = results;
				}
			}
			return results;
        }

    }
}
