/*
 * Loads resource collections from binary files, one file per resource name and site, and caches
 * each under its path key so later requests skip the disk. The singleton is created on the first
 * access to Instance. A failed load is logged and answered with an empty collection. Resource is a
 * plain holder of name, group, value and site whose ToString returns the name.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using System.IO;

using ElviZa.Config;
using eBay.Service.Core.Soap;
using eBay.SDK.Integration;
using eBay.SDK.Model;

using ElviZa.BLL.Managers;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
    public class ResourceManager
    {
        #region singleton
        static ResourceManager _Instance;
        #endregion

        /// <summary>
        /// Maps the relative path key to its loaded IResourceCollection.
        /// </summary>
        Hashtable _ResourceCache;

        #region ctor
        /// <summary>
        /// a singleton ctor
        /// </summary>
        private ResourceManager()
        {
            _ResourceCache = new Hashtable();
        }
        #endregion

        #region public
        public static ResourceManager Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new ResourceManager();
                return _Instance;
            }
        }

        public IResourceCollection LoadResourceData(string resource, SiteIdEnum siteId)
        {
            string resourcePath;
            string fullPath;
            IResourceCollection resources;

            try
            {
                string resourceRootPath = Vars.ResourceManager_ResourceRootPath;
                // The key joins root, site ID, resource name and data file name with the platform
                // separator.
                resourcePath = resourceRootPath + Path.DirectorySeparatorChar + siteId.ToString() + Path.DirectorySeparatorChar + resource;
                string resourceDataFile = Vars.ResourceManager_ResourceDataFile;

                string sResourceKey = resourcePath + Path.DirectorySeparatorChar + resourceDataFile;
                if (_ResourceCache[sResourceKey] != null)
                    return (IResourceCollection)_ResourceCache[sResourceKey];

                // The file path starts at the assembly's file location, climbs two levels, then
                // appends the same relative path using backslashes.
                fullPath = Assembly.GetAssembly(this.GetType()).Location +
                            Path.DirectorySeparatorChar + "..\\..\\" + resourcePath + "\\" + resourceDataFile;

                // The stream is disposed when the using block ends, also when Deserialize throws.
                using (FileStream fileStream = new FileStream(fullPath, FileMode.Open))
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    resources = (IResourceCollection)formatter.Deserialize(fileStream);
                    fileStream.Close();
                }
                // Only successful loads are stored under the path key checked above.
                _ResourceCache.Add(sResourceKey, resources);

            }
            catch (Exception ex)
            {
                Log.InternalError.WriteExceptionLine(ex);
                // A failure stores the empty collection under resource name plus site ID, a key
                // the lookup above never reads. Each later call therefore tries the file again
                // and, if it still fails, gets a new empty collection.
                resources = new ResourceCollection();
                string sOldResourceKey = resource + siteId.ToString();
                if (_ResourceCache[sOldResourceKey] == null)
                    _ResourceCache.Add(sOldResourceKey, resources);
            }

            return resources;
        }

        #endregion
    }

    /// <summary>
    /// Holds the values an IResource exposes; ToString returns the name, so a list of resources
    /// displays names.
    /// </summary>
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    internal class Resource : IResource
    {
        SiteIdEnum mSiteId;
        string mName;
        string mGroupName;
        string mValue;

        public Resource() { }

        public SiteIdEnum SiteId
        {
            get { return mSiteId; }
            set { mSiteId = value; }
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public string Group
        {
            get { return mGroupName; }
            set { mGroupName = value; }
        }

        public override string ToString()
        {
            return mName;
        }
    }

}
