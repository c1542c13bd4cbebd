/*
 * Holds one application environment's settings and stores eBay category and characteristic-set
 * metadata for it in an OLE DB database, with most queries filtered by AppEnvId and site.
 * Categories are written in bulk with a prepared insert and read back through a per-site in-memory
 * cache that a save clears. Characteristic sets are merged through a data adapter and, on load,
 * get the site's XSL overrides from the app settings grafted into their XML. Incoming platform
 * notification XML is parsed, matched to a stored user by eBay user id and passed to that user's
 * session synchronizer. AppEnvId defaults to zero, so it should be set before any load or save.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;

using eBay.SDK.Model;
using eBay.SDK.Model.Feedback;
using eBay.SDK.Util;
using eBay.SDK.API;

namespace eBay.SDK.Integration
{
	[Serializable]
	internal class EnvironmentImpl : IEnvironment
	{
		protected Hashtable pnHandlerMap = new Hashtable();

		/// <summary>
		/// Database helper taken from the data store in the constructor; the SQL statements here
		/// run through it, its connections or its connection string.
		/// </summary>
		private DBKit mDBKit;
        private IDataStore mDataStore;

		internal DBKit DbHelper
		{
			get { return mDBKit; }
		}

        /// <summary>
        /// Created along with the instance and never replaced, so StatusPublisher is not null on a
        /// constructed object.
        /// </summary>
        private IStatusPublisher mStatusPublisher = new StatusPublisherImpl();
        public IStatusPublisher StatusPublisher
        {
            get
            {
                return mStatusPublisher;
            }
        }

        /// <summary>
        /// The store and its helper are assigned before the managers are built, so each manager
        /// receives an instance whose DataStore and DbHelper are already set.
        /// </summary>
        public EnvironmentImpl(DataStore dataStore)
		{
			mDataStore = dataStore;
            mDBKit = dataStore.DbHelper;

            mAppUserManager = new AppUserManager(this);

            mProductSellingPagesManager = new EBayProductSellingPagesManager(this, mDBKit);
		}

		private int mAppEnvId = 0;
 
        public int AppEnvId
		{
			get { return mAppEnvId; }
			set { mAppEnvId = value; }
		}

        private string mDeveloper = "";
 
        public string Developer
		{
			get { return mDeveloper; }
			set { mDeveloper = value; }
		}

		private string mApplication = "";
 
        public string Application
		{
			get { return mApplication; }
			set { mApplication = value; }
		}

		private string mCertificate = "";
 
        public string Certificate
		{
			get { return mCertificate; }
			set { mCertificate = value; }
		}

		private string mApiServerUrl = "";
 
        public string ApiServerUrl
		{
			get { return mApiServerUrl; }
			set { mApiServerUrl = value; }
		}

		private string mEBaySecureSignInUrl = "";
 
        public string eBaySecureSignInUrl
		{
			get { return mEBaySecureSignInUrl; }
			set { mEBaySecureSignInUrl = value; }
		}

		private string mRuName = "";
 
        public string RuName
		{
			get { return mRuName; }
			set { mRuName = value; }
		}

		private IUserManager mAppUserManager;
        public IUserManager UserManager
		{
			get { return mAppUserManager; }
		}

        public IDataStore DataStore
        {
            get
            {
                return mDataStore;
            }
        }

        private IProductSellingPagesManager mProductSellingPagesManager = null;
        public IProductSellingPagesManager ProductSellingPagesManager
        {
            get
            {
                return mProductSellingPagesManager;
            }
        }

        /// <summary>
        /// Per-site cache of loaded category collections, keyed by SiteIdEnum alone.
        /// LoadAllCategories fills it and SaveCategories removes the site's entry.
        /// </summary>
        private Hashtable mCategoryCache = new Hashtable();

		/// <summary>
		/// Replaces all stored categories for this environment and site: the existing rows are
		/// deleted, then each category is inserted with one reused prepared command. If any step
		/// throws, the cache entry is not removed, because the removal comes after the finally
		/// block.
		/// </summary>
		public void SaveCategories(SiteIdEnum siteId, ICategoryCollection cats)
		{
			PreparedSqlCommand psc = null;
			try
			{
				mDBKit.RunUpdate("DELETE FROM Categories WHERE AppEnvId=? AND AppSiteId=?",
					mAppEnvId, (int)siteId);

				// The two text columns, CategoryName and MappedSiteWideCS, are described by
				// preconfigured parameters sized to 50 characters; the other slots give only a
				// type.
				OleDbParameter oleDbParameter1 = new OleDbParameter();
				oleDbParameter1.OleDbType = OleDbType.VarWChar;
				oleDbParameter1.Size = 50;
				OleDbParameter oleDbParameter2 = new OleDbParameter();
				oleDbParameter2.OleDbType = OleDbType.VarWChar;
				oleDbParameter2.Size = 50;

				string connectionString = mDBKit.ConnectionString;
				string sqlText = "INSERT INTO Categories " +
					"(CategoryId, CategoryName, CategoryLevel, " +
					"CategoryParentId, LeafCategory, CS_ID, " +
					"CatalogEnabled,  LotSizeDisabled, ORPA, " +
					"AutoPayEnabled, B2BVATEnabled, " + 
					"IsExpired, IsVirtual, " + 
					"AppEnvId, AppSiteId, " +
					"MappedSiteWideCS) " +
					"VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
				// One entry per placeholder, in the same order as the column list: position 2 is
				// the name and position 16 is the mapped-set list, and every other column is an
				// integer.
				object[] dbTypes = { 
										  OleDbType.Integer, oleDbParameter1, OleDbType.Integer,
										  OleDbType.Integer, OleDbType.Integer, OleDbType.Integer, 
										  OleDbType.Integer, OleDbType.Integer, OleDbType.Integer, 
										  OleDbType.Integer, OleDbType.Integer, 
										  OleDbType.Integer, OleDbType.Integer,
										  OleDbType.Integer, OleDbType.Integer, oleDbParameter2  };
				psc = new PreparedSqlCommand(
                    connectionString, sqlText, dbTypes);

				foreach (ICategory c in cats)
				{
					// A category without a characteristic set is stored with CS_ID 0.
					// ExtractCategory reads that back as an attached set whose id is 0, not as a
					// null set.
					int csId = c.CS == null ? 0 : c.CS.CSId;
					// Null mapped ids are stored as an empty string; for example, ids 12 and 34
					// become "12,34".
					string sMappedSiteWideCSIDs = c.MappedSiteWideCSIDs == null ? string.Empty : ToCommaSeparatedString(c.MappedSiteWideCSIDs);
					// Arguments follow the VALUES order, with booleans stored as integers through
					// DBUtil.BoolToInt.
					psc.Execute(
						c.CategoryId, c.CategoryName, 
						c.CategoryLevel, c.CategoryParentId,
						c.LeafCategory, csId,
						DBUtil.BoolToInt(c.CatalogEnabled),
						DBUtil.BoolToInt(c.LotSizeDisabled),
						DBUtil.BoolToInt(c.ORPA),
						DBUtil.BoolToInt(c.AutoPayEnabled),
						DBUtil.BoolToInt(c.B2BVATEnabled),
						DBUtil.BoolToInt(c.IsExpired),
						DBUtil.BoolToInt(c.IsVirtual),
						mAppEnvId, (int)siteId, sMappedSiteWideCSIDs);
				}
			}
			finally
			{
				if (psc != null)
				{
					psc.Dispose();
				}
			}
			// Drops the cached list so the next LoadAllCategories rereads the rows just written.
			mCategoryCache.Remove(siteId);
		}

		/// <summary>
		/// Joins the ids with commas and no spaces, so [5, 7, 9] gives "5,7,9"; an empty collection
		/// gives an empty string.
		/// </summary>
		private string ToCommaSeparatedString(IntCollection coll)
		{
			string rValue = string.Empty;
			foreach (int i in coll)
			{
				if (rValue != string.Empty)
					rValue += ',';
				rValue += i.ToString();
			}
			return rValue;
		}

		/// <summary>
		/// Fills cat from the current row starting at column index. From there the row must hold,
		/// in order, CategoryName, CategoryLevel, CategoryParentId, LeafCategory, CS_ID, the seven
		/// flag columns and MappedSiteWideCS. LoadAllCategories passes 1 because its column 0 is
		/// CategoryId; LoadCategory passes 0. Name, level, parent and leaf are read without null
		/// checks.
		/// </summary>
		private static void ExtractCategory(IDataReader reader, int index, ICategory cat, SiteIdEnum siteId)
		{
			int i = index;
			cat.CategoryName = reader.GetString(i++);
			cat.CategoryLevel = reader.GetInt32(i++);
			cat.CategoryParentId = reader.GetInt32(i++);
			// Only the integer 1 counts as true; 0 or any other value gives false.
			cat.LeafCategory = (1 == reader.GetInt32(i++)) ? true : false;
			// A characteristic set object is always attached, even when CS_ID is null, in which
			// case its id is 0.
			cat.CS = new CharacteristicSet();
			if (reader.IsDBNull(i))
				cat.CS.CSId = 0;
			else
				cat.CS.CSId = reader.GetInt32(i);
			
			i++;

			// Each flag column maps null to false and otherwise is true only for 1, matching how
			// SaveCategories writes the flags with BoolToInt.
			if (reader.IsDBNull(i))
			{ cat.CatalogEnabled = false; }
			else
			{ cat.CatalogEnabled = (1 == reader.GetInt32(i)); }
			i++;

			if (reader.IsDBNull(i))
			{ cat.LotSizeDisabled = false; }
			else
			{ cat.LotSizeDisabled = (1 == reader.GetInt32(i)); }
			i++;

			if (reader.IsDBNull(i))
			{ cat.ORPA = false; }
			else
			{ cat.ORPA = (1 == reader.GetInt32(i)); }
			i++;

			if (reader.IsDBNull(i))
			{ cat.AutoPayEnabled = false; }
			else
			{ cat.AutoPayEnabled = (1 == reader.GetInt32(i)); }
			i++;

			if (reader.IsDBNull(i))
			{ cat.B2BVATEnabled = false; }
			else
			{ cat.B2BVATEnabled = (1 == reader.GetInt32(i)); }
			i++;

			if (reader.IsDBNull(i))
			{ cat.IsExpired = false; }
			else
			{ cat.IsExpired = (1 == reader.GetInt32(i)); }
			i++;

			if (reader.IsDBNull(i))
			{ cat.IsVirtual = false; }
			else
			{ cat.IsVirtual = (1 == reader.GetInt32(i)); }
			i++;

			// Parses the comma list back into ids and skips empty pieces, so "12,,34" yields 12
			// and 34. An empty string adds nothing and leaves MappedSiteWideCSIDs as it was. A
			// non-numeric piece makes int.Parse throw.
			if (!reader.IsDBNull(i))
			{
				string comma_separated_list = reader.GetString(i);
				string[] site_cs_ids = comma_separated_list.Split(',');
				if (site_cs_ids.Length > 0)
				{
					foreach (string s in site_cs_ids)
					{
						if (s != string.Empty)
						{
							if (cat.MappedSiteWideCSIDs == null) 
								cat.MappedSiteWideCSIDs = new IntCollection();
							cat.MappedSiteWideCSIDs.Add(int.Parse(s));
						}
					}
				}
			}

			i++;

			// Stamps the site on both the category and its attached characteristic set.
			cat.CS.SiteId = cat.SiteId = siteId;
		}
        /// <summary>
        /// Returns the site's cached collection when present, so repeated calls give the same
        /// object and later calls see changes that callers made to it. Otherwise it reads every row
        /// for this environment and site, ordered by name, and caches the result, even when the
        /// collection is empty.
        /// </summary>
        public ICategoryCollection LoadAllCategories(SiteIdEnum siteId)
		{
			ICategoryCollection collCategory = mCategoryCache[siteId] as ICategoryCollection;
			if (collCategory != null)
				return collCategory;

			collCategory = new CategoryCollection();

			OleDbConnection connection = null;
			try 
			{
				// The connection is opened here and closed in finally; the reader is closed only
				// on the normal path, before the connection.
				connection = mDBKit.GetConnection();
				connection.Open();
				IDataReader reader = mDBKit.RunSelect(connection, 
					
                    "SELECT CategoryId, CategoryName, CategoryLevel," +
					"       CategoryParentId, LeafCategory, CS_ID, CatalogEnabled," +
					"       LotSizeDisabled, ORPA, AutoPayEnabled, B2BVATEnabled," +
					"       IsExpired, IsVirtual, MappedSiteWideCS" +
					" FROM Categories WHERE AppEnvId=? AND AppSiteId=? ORDER BY CategoryName", 
					
                    mAppEnvId, siteId);
				// CategoryId is read from column 0, and the remaining columns go to
				// ExtractCategory starting at 1.
				while (reader.Read())
				{
					ICategory c = new eBay.SDK.Model.Category();
					c.CategoryId = reader.GetInt32(0);
					ExtractCategory(reader, 1, c, siteId);
					collCategory.Add(c);
				}
				reader.Close();
                reader.Dispose();
			}
			finally
			{
				if (connection != null)
				{
					connection.Close();
					connection.Dispose();
				}
			}
			mCategoryCache[siteId] = collCategory;
			
			return collCategory;
		}

		/// <summary>
		/// Linear scan that returns the first match or null. The foreach casts every element to
		/// Category, so the collection must contain only that concrete type.
		/// </summary>
		private static ICategory FindCategory(ICategoryCollection cats, int catId)
		{
			foreach (Category c in cats)
			{
				if (c.CategoryId == catId)
					return c;
			}
			return null;
		}
		/// <summary>
		/// Uses the site's cached collection if LoadAllCategories has filled it, returning null
		/// when the id is not there. Otherwise it queries the single row directly, returns null
		/// when the row is absent, and adds nothing to the cache.
		/// </summary>
		public ICategory LoadCategory(SiteIdEnum siteId, int categoryId)
		{
			ICategoryCollection collCategory = mCategoryCache[siteId] as ICategoryCollection;
			if (collCategory != null)
				return FindCategory(collCategory, categoryId);

			Category c = null;

			OleDbConnection connection = null;
			try
			{
				connection = mDBKit.GetConnection();
				connection.Open();
				IDataReader reader = mDBKit.RunSelect(connection, 
					
                    "SELECT CategoryName, CategoryLevel, CategoryParentId, " +
					"       LeafCategory, CS_ID, CatalogEnabled, LotSizeDisabled, ORPA, " +
					"       AutoPayEnabled, B2BVATEnabled, IsExpired, IsVirtual, MappedSiteWideCS " +
					" FROM Categories WHERE AppEnvId=? AND AppSiteId=? AND CategoryId=?", 
					
                    mAppEnvId, siteId, categoryId);
				if ( reader.Read() )
				{
					c = new Category();
					c.CategoryId = categoryId;
					ExtractCategory(reader, 0, c, siteId);
				}
				reader.Close();
                reader.Dispose();
			}
			finally
			{
				if (connection != null)
				{
					connection.Close();
					connection.Dispose();
				}
			}

			return c;
		}

		/// <summary>
		/// Returns the first row whose CS_ID equals csId, or null. The (int) cast requires CS_ID to
		/// be non-null in every row checked.
		/// </summary>
		private static DataRow FindCSRow(DataTable table, int csId)
		{
			DataRow dr = null;
			foreach (DataRow dr2 in table.Rows)
			{
				if ((int)dr2["CS_ID"] == csId)
				{
					dr = dr2;
					break;
				}
			}
			return dr;
		}
		/// <summary>
		/// OLE DB binds "?" parameters by position, so the order added here must match the
		/// placeholders. The update and insert statements take name, version and xml, then CS_ID,
		/// AppSiteId and AppEnvId; the delete takes only the last three. Each source column lets
		/// the adapter pull its value from the DataRow.
		/// </summary>
		private static void AddCSParameters(OleDbCommand cmd, bool delete)
		{
			if (!delete)
			{
                cmd.Parameters.Add(
					"?", OleDbType.VarWChar, 0, "CS_Name");
                cmd.Parameters.Add(
					"?", OleDbType.Integer, 0, "CS_Version");
				cmd.Parameters.Add(
					"?", OleDbType.VarWChar, 0, "CS_Xml"); 
			}
			cmd.Parameters.Add(
				"?", OleDbType.Integer, 0, "CS_ID");
			cmd.Parameters.Add(
				"?", OleDbType.Integer, 0, "AppSiteId");
			cmd.Parameters.Add(
				"?", OleDbType.Integer, 0, "AppEnvId");	
		}
		
		/// <summary>
		/// Recreates the table after SaveAttributesCS drops it; the columns must stay in step with
		/// the adapter statements in that method.
		/// </summary>
		private void CreateTable_CharacteristicSets()
		{
			// create the table
			mDBKit.RunUpdate("CREATE TABLE CharacteristicSets " +
				"(CS_ID Int, CS_Name CHAR(255), CS_Version Int, CS_Xml MEMO, " + 
				"AppSiteId Int, AppEnvId Int)");

			// create indexes
			mDBKit.RunUpdate("CREATE INDEX CS_ID ON CharacteristicSets (CS_ID)");
			mDBKit.RunUpdate("CREATE INDEX AppSiteId ON CharacteristicSets (AppSiteId)");
			mDBKit.RunUpdate("CREATE INDEX AppEnvId ON CharacteristicSets (AppEnvId)");
		}

		private const string CS_TABLE_NAME = "CharacteristicSets";
		/// <summary>
		/// Replaces this environment and site's characteristic sets. After the old rows are
		/// deleted, an Access database has its whole table copied into memory, dropped and
		/// recreated. The adapter then sees an empty filtered table, so each set becomes a new row,
		/// and the copied rows are added back as new rows. A single Update call writes everything.
		/// </summary>
		public void SaveAttributesCS(SiteIdEnum siteId, ICharacteristicSetCollection css)
		{
			OleDbConnection connection = null;
			try 
			{
				mDBKit.RunUpdate("DELETE FROM CharacteristicSets " +
                    "WHERE AppEnvId=? AND AppSiteId=?",
                    mAppEnvId, (int)siteId);

				// Workaround a known problem with ACE DB table.
				// Note, most memo fields are shorter than the following.
				// Therefore, it works well without the hack in most cases.
				// This problem can only happen with table newly created by OleDB.
				// Therefore, compact the database may remove this problem.
				// For more information, see:
				// http://support.microsoft.com/default.aspx?scid=kb;en-us;322413
				DataTable tempMemoTable = null;
				// The copy is taken after the delete, so it holds only rows of other environments
				// and sites; those are added back further down.
				if (mDBKit.IsAccessDatabase())
				{
					DataSet ds = mDBKit.LoadIntoDataSet(CS_TABLE_NAME, 
						"SELECT * FROM CharacteristicSets");
					tempMemoTable = ds.Tables[CS_TABLE_NAME];
					// transfer the table to ensure integrity
					mDBKit.RunUpdate("DROP TABLE CharacteristicSets");
					CreateTable_CharacteristicSets();
				}

				connection = mDBKit.GetConnection();
				connection.Open();

				OleDbDataAdapter da = new OleDbDataAdapter();
				// Select parameters are added in WHERE order: site first, then environment.
				da.SelectCommand = mDBKit.GetOleDbCommand("SELECT CS_ID, CS_Name, " +
					"CS_Version, CS_Xml, AppEnvId, AppSiteId " +
					"FROM CharacteristicSets WHERE AppSiteId=? AND AppEnvId=?", 
					connection);
				da.SelectCommand.CommandType = CommandType.Text;
				da.SelectCommand.Parameters.Add("?", (int)siteId);
				da.SelectCommand.Parameters.Add("?", mAppEnvId);
					
				da.DeleteCommand = mDBKit.GetOleDbCommand("DELETE FROM CharacteristicSets " +
					"WHERE CS_ID=? AND AppSiteId=? AND AppEnvId=?", 
					connection);
				AddCSParameters(da.DeleteCommand, true);
					
				da.UpdateCommand = mDBKit.GetOleDbCommand("UPDATE CharacteristicSets " +
					"Set CS_Name=?, CS_Version=?, CS_Xml=? " + 
					"WHERE CS_ID=? AND AppSiteId=? AND AppEnvId=?", 
					connection);
				AddCSParameters(da.UpdateCommand, false);

				da.InsertCommand = mDBKit.GetOleDbCommand(
					"INSERT INTO CharacteristicSets " + 
					"(CS_Name, CS_Version, CS_Xml, CS_ID, AppSiteId, AppEnvId) " +
					"VALUES (?, ?, ?, ?, ?, ?)", 
					connection);
				AddCSParameters(da.InsertCommand, false);
				
				DataSet dataset = new DataSet();
				// The fill is filtered to this environment and site, whose rows the delete above
				// already removed, so the table starts with no rows.
				da.Fill(dataset, CS_TABLE_NAME);
				DataTable table = dataset.Tables[CS_TABLE_NAME];
				// A set id that appears twice in css updates the row added for its first
				// occurrence, so the last values win.
				foreach (ICharacteristicSet c in css)
				{
					DataRow dr = FindCSRow(table, c.CSId);
					if (dr == null)
					{
						dr = table.NewRow();
						dr["CS_ID"] = c.CSId;
						dr["AppEnvId"] = mAppEnvId;
						dr["AppSiteId"] = (int)siteId;
						table.Rows.Add(dr);
					}
					dr["CS_Name"] = c.CSName;
					dr["CS_Version"] = c.CSVersion;
					dr["CS_Xml"] = c.CSXml;
				}
                //restore memo fields, if necessary
                if (tempMemoTable != null)
                {
                    // Each preserved row is added before its fields are set. The (int) casts
                    // require the id and version columns to be non-null, and DBUtil.DB_String
                    // converts the text columns.
                    foreach (DataRow tempRow in tempMemoTable.Rows)
                    {
                        DataRow newRow = table.NewRow();
                        newRow["CS_ID"] = (int)tempRow["CS_ID"];
						newRow["AppEnvId"] = (int)tempRow["AppEnvId"];
                        newRow["AppSiteId"] = (int)tempRow["AppSiteId"];
						table.Rows.Add(newRow);
						newRow["CS_Name"] = DBUtil.DB_String(tempRow["CS_Name"]); 
						newRow["CS_Version"] = (int)tempRow["CS_Version"]; 
						newRow["CS_Xml"] = DBUtil.DB_String(tempRow["CS_Xml"]);  
					}
                }
				// Rows added above are in the Added state, so Update sends them through the insert
				// command.
				da.Update(dataset, CS_TABLE_NAME);
			}
			catch (Exception x)
			{
				throw x;
			}
			finally
			{
				if (connection != null)
				{
				    connection.Close();
				}
			}
		}

		/// <summary>
		/// Reads name, version and xml from consecutive columns starting at index. A null name
		/// becomes an empty string, but version and xml are read without null checks.
		/// </summary>
		private static void ExtractCS(IDataReader reader, int index,
			ICharacteristicSet cs, SiteIdEnum siteId)
		{
			int i = index;
			cs.CSName = reader.IsDBNull(i) ? "" : reader.GetString(i);
			i++;
			cs.CSVersion = reader.GetInt32(i);
			i++;
			cs.CSXml = reader.GetString(i);
			i++;
			cs.SiteId = siteId;
		}

		/// <summary>
		/// Reads the overrides XML stored in the app settings for this environment and site. Throws
		/// SdkException when it is missing or empty, so characteristic sets cannot be loaded until
		/// the overrides have been saved.
		/// </summary>
		internal string LoadXSLOverrides(SiteIdEnum siteId)
		{
            string csXmlOverrides = null;
            mDataStore.AppSettings.GetString(
				EnvironmentImpl.Key_AttributesXSLOverrides,
				out csXmlOverrides, mAppEnvId, -1, siteId);
			if ( csXmlOverrides == null || csXmlOverrides.Length == 0 )
				throw new SdkException("LoadXSLOverrides: the XSL overrides coulf not be found.\r\n"
                    + "Please synchronize category and attributes meta data first.");
			return csXmlOverrides;
		}

		/// <summary>
		/// Deep-copies override nodes into the characteristic-set document and returns its
		/// serialized XML. csXml must have an eBay root element, or root is null and AppendChild
		/// fails. If the overrides document has an eBay root, its API.XSL.Overrides and
		/// GlobalSettings children are appended in that order; otherwise its root is appended only
		/// if it is itself API.XSL.Overrides.
		/// </summary>
		internal static string InsertXSLOverrides(string csXml, string overridesXml)
		{
			// NOTE: the topmost node must be eBay
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.LoadXml(csXml);
			System.Xml.XmlNode root = doc.SelectSingleNode("eBay");
			
			System.Xml.XmlDocument doc2 = new System.Xml.XmlDocument();
			doc2.LoadXml(overridesXml);

			System.Xml.XmlNode root2 = doc2.SelectSingleNode("eBay");
			if (root2 != null)
			{
				System.Xml.XmlNode node = root2.SelectSingleNode("API.XSL.Overrides");
				if (node != null)
				{
					// ImportNode is needed because a node owned by doc2 cannot be appended to doc
					// directly.
					root.AppendChild(doc.ImportNode(node, true));
				}
				node = root2.SelectSingleNode("GlobalSettings");
				if (node != null)
				{
					root.AppendChild(doc.ImportNode(node, true));
				}
			}
			else
			{
				System.Xml.XmlNode node2 = doc2.SelectSingleNode("API.XSL.Overrides");
				if (node2 != null)
				{
					root.AppendChild(doc.ImportNode(node2, true));
				}
			}
			return doc.OuterXml;
		}

        /// <summary>
        /// The overrides are loaded before the query, so a missing setting throws even when the
        /// site has no sets. Each set's XML is then merged with the same overrides string, and the
        /// sets come back ordered by CS_ID.
        /// </summary>
        public ICharacteristicSetCollection LoadAllAttributesCS(SiteIdEnum siteId)
		{
			ICharacteristicSetCollection csc = new CharacteristicSetCollection();
			OleDbConnection connection = null;
			// obtain the XSL overrides
			string overridesXml = LoadXSLOverrides(siteId);

			try 
			{
				connection = mDBKit.GetConnection();
				connection.Open();
				IDataReader reader = mDBKit.RunSelect(connection, 
					"SELECT CS_ID, CS_Name, CS_Version, CS_Xml FROM CharacteristicSets " +
					"WHERE AppEnvId=? AND AppSiteId=? ORDER BY CS_ID", 
					mAppEnvId, siteId);
				while (reader.Read())
				{
					ICharacteristicSet cs = new CharacteristicSet();
					cs.SiteId = siteId;
					cs.CSId = reader.GetInt32(0);
					ExtractCS(reader, 1, cs, siteId);
					// Integrate overrides
					cs.CSXml = InsertXSLOverrides(cs.CSXml, overridesXml);
					csc.Add(cs);
				}
				reader.Close();
                reader.Dispose();
			}
			finally
			{
				if (connection != null)
				{
					connection.Close();
					connection.Dispose();
				}
			}
			return csc;
		}
		/// <summary>
		/// Returns null when no row matches. The overrides are loaded only once a row is found, so
		/// a missing setting throws only in that case.
		/// </summary>
		public ICharacteristicSet LoadAttributesCS(SiteIdEnum siteId, int csId)
		{
			ICharacteristicSet cs = null;
			OleDbConnection connection = null;
			try 
			{
				connection = mDBKit.GetConnection();
				connection.Open();
				IDataReader reader = mDBKit.RunSelect(connection, 
					"SELECT CS_Name, CS_Version, CS_Xml FROM CharacteristicSets " +
					"WHERE AppEnvId=? AND AppSiteId=? AND CS_ID=?", 
					mAppEnvId, siteId, csId);
				if (reader.Read())
				{
					cs = new CharacteristicSet();
					cs.SiteId = siteId;
					cs.CSId = csId;
					ExtractCS(reader, 0, cs, siteId);
					string overridesXml = LoadXSLOverrides(siteId);
					// Integrate overrides
					cs.CSXml = InsertXSLOverrides(cs.CSXml, overridesXml);
				}
				reader.Close();
                reader.Dispose();
			}
			catch (Exception x)
			{
				throw x;
			}
			finally
			{
			    if (connection != null)
			    {
				    connection.Close();
					connection.Dispose();
			    }
			}
			return cs;
		}
	
		/// <summary>
		/// Stored under Key_AttributesXSL with the same environment, -1 and site arguments that
		/// LoadAttributesXSL passes, so the two calls address the same entry.
		/// </summary>
		public void SaveAttributesXSL(SiteIdEnum siteId, string xslText)
		{
            mDataStore.AppSettings.SetString(
				EnvironmentImpl.Key_AttributesXSL, xslText, mAppEnvId, -1, siteId);
		}
		public string LoadAttributesXSL(SiteIdEnum siteId)
		{
		    string xslText;
            mDataStore.AppSettings.GetString(
				EnvironmentImpl.Key_AttributesXSL, out xslText, mAppEnvId, -1, siteId);
			return xslText;
		}

        // Store all the attributes overrides/updates XSL as a memo/string in the appsetting.
		internal const string Key_AttributesXSL = "AttributesXSL";
        
		internal const string Key_AttributesXslUpdate = "AttributesXslUpdate";
        
		internal const string Key_AttributesXSLOverrides = "AttributesXSLOverrides";

		// Return the IAppUser object with the eBayUserId. null if no such user found in db.
		private IAppUser FindUser(string userId)
		{
			IAppUser u = null;
			IAppUserCollection users = UserManager.LoadUsers();
			foreach (IAppUser user in users)
			{
				if (user.EBayUserId == userId)
				{
					u = user;
					break;
				}
			}
			return u;
		}

		/// <summary>
		/// Looks for the seller under three element names in turn, treating an empty trimmed value
		/// as absent. Throws PlatformNotificationException when no name is found, when no stored
		/// user matches, or when ItemId is empty. The session is assigned before the ItemId check.
		/// </summary>
		private void CheckAndGetIDs(XmlGetHelper gch,
			out IEBaySession ebs,
			out string itemId)
		{
			string userId = gch.GetStringTrim("SellerUserId");
			if (userId == "")
				userId = gch.GetStringTrim("SellerUserID");
			if (userId == "")
				userId = gch.GetStringTrim("TargetUser");
			if (userId == "")
				throw new PlatformNotificationException(
					"PN: <SellerUserId> not found.");
			
			// Find the user and eBayAccount first
			IAppUser user = FindUser(userId);
			if (user == null)
			{
				throw new PlatformNotificationException(
					string.Format("PN: Unknow target user: {0}", userId));
			}
			ebs = DataStore.GetEBaySession(user);

			itemId = gch.GetStringTrim("ItemId");
			if (itemId == "")
				throw new PlatformNotificationException(
					"PN: ItemId not found.");
		}

		/// <summary>
		/// Parses the notification, finds the stored user for its seller and passes it to that
		/// user's synchronizer. The synchronizer must be an EBaySynchronizerImpl or the cast
		/// throws. Notification types other than the six listed fall through the switch and are
		/// ignored.
		/// </summary>
		public void ImportPlatformNotification(string notificationXml)
		{
            NotificationHelper ph = new NotificationHelper();
            INotification notification = ph.ParseNotificationXml(notificationXml);

            IAppUser u = FindUser(notification.SellerUserId); 
            if (u == null)
            {
                throw new PlatformNotificationException(
                    string.Format("PN: Unknow target user: {0}", notification.SellerUserId));
            }

            IEBaySession ebs = DataStore.GetEBaySession(u);
            EBaySynchronizerImpl synchronizer = 
                (EBaySynchronizerImpl)ebs.EBaySynchronizer;

            switch (notification.Type)
            {
                case NotificationTypes.AuctionEndOfAuction:
                    synchronizer.Import_AuctionEndOfAuction(notification);
                    break;
                case NotificationTypes.AuctionCheckoutComplete:
                    synchronizer.Import_AuctionCheckoutComplete(notification);
                    break;
                case NotificationTypes.CheckoutBuyerRequestsTotal:
                    synchronizer.Import_CheckoutBuyerRequestsTotal(notification);
                    break;
                case NotificationTypes.FixedPriceEndOfTransaction:
                    synchronizer.Import_FixedPriceEndOfTransaction(notification);
                    break;
                case NotificationTypes.FixedPriceTransaction:
                    synchronizer.Import_FixedPriceTransaction(notification);
                    break;
                case NotificationTypes.FeedbackForSeller:
                    synchronizer.Import_FeedbackForSeller(notification);
                    break;
            }
        }
    }
}
