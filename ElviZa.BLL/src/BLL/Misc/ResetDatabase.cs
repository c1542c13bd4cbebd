/*
 * Checks, clears and compacts the Jet (Access) database file behind the application. CheckDb goes
 * through stages: it connects through ADOX and OLE DB and reads schema, then opens the application
 * connection to report the database version, then rejects a database that contains a development
 * stored procedure. ResetDb deletes data table by table inside one transaction on the shared
 * AuctionStudioConnection. Two flags choose whether sandbox rows, production rows or both are
 * removed. Before most steps it sets the static AccessDaoGuards.PreservePartnerDataDao variant,
 * and it always sets it back when it finishes. CompressDatabase closes the cached OLE DB
 * connections, compacts the file into a temporary copy and copies that copy over the original.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.IO;

using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.BLL;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.DatabaseSpecific;

using System.Data.OleDb;
using ADOX;
using Utils;
using ElviZa.BLL.Managers;
using ElviZa.BLL.Misc;

namespace ElviZa.BLL.Misc
{
	public class ResetDatabase
	{

		public ResetDatabase()
		{
		}

		/// <summary>
		/// Builds a Jet 4 connection string from the file and password and tries it through ADOX
		/// first. A COMException at that point, for example from a missing file or a wrong
		/// password, puts its message in x_sMsg and returns false. Other exception types propagate.
		/// </summary>
		public static bool CheckDb(string x_sDatabaseFile, string x_sPassword, ref string x_sMsg)
		{
			string sConnectionString = "";
			try
			{
				ADOX.Catalog cat = new Catalog();

				sConnectionString = string.Format(
					"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';User ID=Admin;Password='{1}';Jet OLEDB:Engine Type=5;"
					, x_sDatabaseFile, x_sPassword);

				cat.ActiveConnection = sConnectionString;

			}
			catch(System.Runtime.InteropServices.COMException cex)
			{
				x_sMsg = cex.Message;
				return false;
			}

			// The connection is opened again in the overload that takes a connection string, which
			// performs the full check.
			return CheckDb(sConnectionString, ref x_sMsg);
		}

		/// <summary>
		/// Has three stages, and a failing stage leaves its reason in x_sMsg. Stage one is ADOX
		/// plus an OLE DB schema read, where only COM exceptions become false. Stage two opens
		/// AuctionStudioConnection and reads the version. Stage three scans the stored procedures.
		/// On success x_sMsg holds the version text.
		/// </summary>
		public static bool CheckDb(string x_sConnectionString, ref string x_sMsg)
		{

			AuctionStudioConnection con = null;

			bool bDatabaseOk = false;
			try
			{
				ADOX.Catalog cat = new Catalog();

				cat.ActiveConnection = x_sConnectionString;

				OleDbConnection oleCon = new System.Data.OleDb.OleDbConnection();
				oleCon.ConnectionString = x_sConnectionString;
				oleCon.Open();
				string[] restriction = new string[] {null, null, null, "TABLE"};
				// Reading the Columns schema proves the connection can query metadata. Reaching
				// the next line is what marks the first stage as passed.
				System.Data.DataTable dt = oleCon.GetSchema("Columns", restriction);
				bDatabaseOk = true;
				oleCon.Close();
			}
			catch(System.Runtime.InteropServices.COMException cex)
			{
				x_sMsg = cex.Message;
				bDatabaseOk = false;
			}

			if (bDatabaseOk)
			{
				try 
				{
					// Any exception while opening the application connection or reading the
					// version is caught here and turns the result to false. The connection is
					// closed afterwards whenever it was created.
					con = new AuctionStudioConnection(x_sConnectionString, false, "", true, null);
					x_sMsg = string.Format("Database version: {0}"
						, Globals.GetDatabaseVersion());
					bDatabaseOk = true;
				}
				catch(Exception ex)
				{
					x_sMsg = ex.Message;
					bDatabaseOk = false;
				}

				if (null != con)
					con.Close();
			}
			else
			{
				// When the first stage failed, the method returns without trying the application
				// connection.
				return false;
			}

			if (bDatabaseOk)
			{
				// Only runs when the first two stages passed. The first stored procedure whose
				// name contains "CreateAuctionStudioDemoDatabase" appends the warning to the
				// version text and makes the result false.
				AccessCatalog ac = new AccessCatalog(x_sConnectionString);
				foreach(string sStoredProz in ac.StoredProcedures)
				{
					if (sStoredProz.Contains("CreateAuctionStudioDemoDatabase"))
					{
						x_sMsg += "\nContains IC-Procedures \nOnly for development purpose!\nDo not distribute!";
						bDatabaseOk = false;
						break;
					}
				}
			}
			return bDatabaseOk;
		}

		/// <summary>
		/// The flags choose the scope of the environment-specific steps. Both true deletes without
		/// a filter, one true filters on that EnvironmentType, and both false skips orders,
		/// customer profiles, physical products and categories. Auction fees, service ID maps,
		/// announcement category maps, authentications and app settings are deleted in every case.
		/// Returns true on success; every failure surfaces as an exception after a rollback.
		/// </summary>
		public bool ResetDb(
			  string x_sConnectionString
			, bool x_bDeleteSandboxCategories
			, bool x_bDeleteProductionCategories)
		{

			// App-Settings;
			string []sSettingsToFilter = new string[4] 
			{ 
				Constants.EXCHANGE_RATE_USD_EUR, 
				Constants.sys_Name, 
				Constants.sys_SerialCode1, 
				Constants.sys_SerialCode2 
			};
			RelationPredicateBucket rpb = BuildAppSettingsFilter(sSettingsToFilter);

			// The same connection is used for the transaction and is closed in finally whether the
			// reset commits or fails.
			AuctionStudioConnection x_Connection = AuctionStudioConnection.GetConnection();

			// Set before the transaction starts; the steps below reassign it before each block
			// that needs a different variant.
			AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;

			x_Connection.TransactionRequired = true;
            x_Connection.StartTransaction(IsolationLevel.ReadCommitted, "ResetDb");
            x_Connection.TransactionRequired = false;
            try
			{
				log4netHelper.INFO("Start Resetting Database");

				// OrderPayments
				// --> see fk_OrderPayent..

				// OrderTracking
				// --> see fk_OrderOrderTracking

				// OrderBuyerComment
				// --> see fk_OrderOrderBuyerComment

				// ExportLog
				// --> see fk_OrderOrderExportLog

                // Orders & OrdersItems
                // --> see fk_OrderOrderItem
                if (x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					// The comments above name the foreign keys through which payments, tracking,
					// buyer comments, export logs and order items are removed together with the
					// orders.
					ResetDbDao.DeleteOrderEntities();
				}
				else if (x_bDeleteSandboxCategories)
				{
					ResetDbDao.DeleteOrderEntities(Convert.ToInt32(EnvironmentType.Sandbox));
				}
				else if (x_bDeleteProductionCategories) 
				{
					ResetDbDao.DeleteOrderEntities(Convert.ToInt32(EnvironmentType.Production));
                }

                // OrderLogs
                // -->  see fk_OrderLogs_Orders ON DELETE CASCADE

                // CustomerProfiles
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
                // Customer profiles are filtered by EnvironmentType, using the same flag pattern
                // as the orders.
                EntityCollection ecc = new EntityCollection(new CustomerProfileEntityFactory());
				// When both environments are being cleared all customer profiles are deleted.
				if (x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					ResetDbDao.DeleteEntityCollection(ecc);
				}
				else if (x_bDeleteSandboxCategories)
				{
					ResetDbDao.DeleteEntityCollection(ecc, new RelationPredicateBucket(new PredicateExpression(CustomerProfileFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Sandbox))));
				}
				else if (x_bDeleteProductionCategories) 
				{
					ResetDbDao.DeleteEntityCollection(ecc, new RelationPredicateBucket(new PredicateExpression(CustomerProfileFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Production))));
				}

                // PhysicalProducts
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.PhysicalProducts;
                if (x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					ResetDbDao.DeletePhysicalProducts();
				}
				else if (x_bDeleteSandboxCategories)
				{
					ResetDbDao.DeletePhysicalProducts(Convert.ToInt32(EnvironmentType.Sandbox));
				}
				else if (x_bDeleteProductionCategories) 
				{
					ResetDbDao.DeletePhysicalProducts(Convert.ToInt32(EnvironmentType.Production));
				}

                // PrePhysicalProducts
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.PrePhysicalProducts;
                // Stays false when both flags are false. When DeletePrePhysicalProducts returns
                // true, the ApplicationFlagEnvironment rows are kept further down.
                bool bPrePhysicalProducts = false;
				if (x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					bPrePhysicalProducts = ResetDbDao.DeletePrePhysicalProducts();
				}
				else if (x_bDeleteSandboxCategories)
				{
					bPrePhysicalProducts = ResetDbDao.DeletePrePhysicalProducts(Convert.ToInt32(EnvironmentType.Sandbox));
				}
				else if (x_bDeleteProductionCategories) 
				{
					bPrePhysicalProducts = ResetDbDao.DeletePrePhysicalProducts(Convert.ToInt32(EnvironmentType.Production));
				}

                // AuctionFees
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
                // Every auction fee is removed one at a time through AuctionServiceManager,
                // whatever the flags are.
                AuctionFeeEntity[] afes = AuctionFeeManager.SelectAllAuctionFees();
				foreach(AuctionFeeEntity afe in afes)
				{
					AuctionServiceManager.DeleteAuctionFee(afe);
				}

				// PersistentPref-->ServiceIDMap
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
                // The service ID maps held by PersistentPrefManager are cleared before the
                // ServiceIdMap table rows are deleted.
                PersistentPrefManager.Prefs.ClearServiceIdMaps();

                // ServiceIDMap
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
                EntityCollection ecc2 = new EntityCollection(new ServiceIdMapEntityFactory());
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				// All ServiceIdMap rows are deleted without a filter.
				ResetDbDao.DeleteEntityCollection(ecc2);

				// AnnouncementCategories
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
                EntityCollection ac = new EntityCollection(new AnnouncementCategoryMapEntityFactory());
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				// All announcement category map rows are deleted without a filter.
				ResetDbDao.DeleteEntityCollection(ac);

				// CategorySpecifics
				EntityCollection csc = new EntityCollection(new ItemSpecificEntityFactory());
				// The bucket starts empty, and it stays empty when both flags are true and also
				// when both are false. In both of those cases the delete below has no environment
				// filter.
				RelationPredicateBucket rpbcsf = new RelationPredicateBucket();
				if (x_bDeleteSandboxCategories && !x_bDeleteProductionCategories)
				{
					rpbcsf = new RelationPredicateBucket(
						new PredicateExpression(ItemSpecificFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Sandbox))
						);
				}
				else if (!x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					rpbcsf = new RelationPredicateBucket(
						new PredicateExpression(ItemSpecificFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Production))
						);
				}
				else if (!x_bDeleteSandboxCategories && !x_bDeleteProductionCategories)
				{
					// nothing to do
				}
				// Runs in every case, with the bucket chosen above.
				ResetDbDao.DeleteEntityCollection(csc, rpbcsf);

				// Authentications
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				EntityCollection ec = new EntityCollection(new AuthenticationEntityFactory());
				// All authentication rows are deleted without a filter.
				ResetDbDao.DeleteEntityCollection(ec);

				// Categories
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				// When both flags are false, no categories are touched.
				if (x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					DeleteCategories(null);
				}
				else if (x_bDeleteSandboxCategories)
				{
					DeleteCategories((int)EnvironmentType.Sandbox, null);
				}
				else if (x_bDeleteProductionCategories) 
				{
					DeleteCategories((int)EnvironmentType.Production, null);
				}

				// Sites
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				EntityCollection sc2 = new EntityCollection(new ApplicationFlagSiteEntityFactory());
				// Same bucket rule as the item specifics: an empty bucket when both flags are true
				// and when both are false.
				RelationPredicateBucket rpb2 = new RelationPredicateBucket();
				if (x_bDeleteSandboxCategories && !x_bDeleteProductionCategories)
				{
					rpb2 = new RelationPredicateBucket(
						new PredicateExpression(ApplicationFlagSiteFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Sandbox))
						);
				}
				else if (!x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
				{
					rpb2 = new RelationPredicateBucket(
						new PredicateExpression(ApplicationFlagSiteFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Production))
						);
				}
				else if (!x_bDeleteSandboxCategories && !x_bDeleteProductionCategories)
				{
					// nothing to do
				}
				ResetDbDao.DeleteEntityCollection(sc2, rpb2);

				// Envitonments
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				EntityCollection ec2 = new EntityCollection(new ApplicationFlagEnvironmentEntityFactory());
                RelationPredicateBucket rpb3 = new RelationPredicateBucket();
					
				// Environment rows are removed only when the pre-physical-products step returned
				// false. Otherwise they are left untouched whatever the flags say.
				if(!bPrePhysicalProducts)
				{
					if (x_bDeleteSandboxCategories && !x_bDeleteProductionCategories)
					{
						rpb3 = new RelationPredicateBucket(
							new PredicateExpression(ApplicationFlagEnvironmentFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Sandbox))
							);
					}
					else if (!x_bDeleteSandboxCategories && x_bDeleteProductionCategories)
					{
						rpb3 = new RelationPredicateBucket(
							new PredicateExpression(ApplicationFlagEnvironmentFields.EnvironmentType==Convert.ToInt32(EnvironmentType.Production))
							);
					}
					else if (!x_bDeleteSandboxCategories && !x_bDeleteProductionCategories)
					{
						// nothing to do
					}
					ResetDbDao.DeleteEntityCollection(ec2, rpb3);
				}

				// AppSettings
				AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
				// App settings are the last rows removed before the commit.
				ResetDbDao.DeleteAppSettings();

				// The commit happens only after every step above has succeeded, so a failure in
				// any step rolls back all of them.
				x_Connection.CommitTransaction();
            }
            catch(Exception ex) 
            {
                // The error is logged, the transaction is rolled back and the exception is passed
                // on to the caller.
                log4netLogger.Logger().Error("Error in InnerTransaction ResetDb", ex);
                x_Connection.RollbackTransaction();
                throw ex;
            }
            finally
            {
                // PreservePartnerDataDao is static state shared with the DAO layer. Resetting it
                // here ensures a failure during the physical-product steps cannot leave the
                // PhysicalProducts or PrePhysicalProducts variant active.
                AccessDaoGuards.PreservePartnerDataDao = AccessDaoGuards.PreservePartnerDataDaoVariants.NothingExceptPaymentMethods;
                x_Connection.Close();
                log4netHelper.INFO("Finished Resetting Database");
			}



			return true;
		}

		/// <summary>
		/// Deletes every category site map, then every category, with no environment filter.
		/// </summary>
		private void DeleteCategories(DataAccessAdapterBase x_Adapter)
		{
			EntityCollection ecs = new EntityCollection(new CategorySiteMapEntityFactory());
			EntityCollection ecc = new EntityCollection(new CategoryEntityFactory());
			ResetDbDao.DeleteEntityCollection(ecs);
			ResetDbDao.DeleteEntityCollection(ecc);
		}
		/// <summary>
		/// Fetches the categories of one EnvironmentType. For each one it deletes the EbayMap rows
		/// whose resource type is Category and whose ResourceDBID is that category's ID. It then
		/// deletes the category site maps, using the same call as the all-environments overload,
		/// and finally the fetched categories.
		/// </summary>
		private void DeleteCategories(int x_EnvId, DataAccessAdapterBase x_Adapter)
		{
			EntityCollection ecs = new EntityCollection(new CategorySiteMapEntityFactory());
			EntityCollection ecc = new EntityCollection(new CategoryEntityFactory());

			ecc.EntityFactoryToUse = new CategoryEntityFactory();
			dao.FetchEntityCollection(ecc, new RelationPredicateBucket(new PredicateExpression(CategoryFields.EnvironmentType==x_EnvId)));
			int i = 0;
			double j = 0;
			foreach(CategoryEntity ce in ecc)
			{
				RelationPredicateBucket rpbe = new RelationPredicateBucket(
					new PredicateExpression(EbayMapFields.ResourceType==(int)MapResourceTypes.Category &
					new PredicateExpression(EbayMapFields.ResourceDBID==ce.CategoryID))
				);
				EntityCollection ec = new EntityCollection(new EbayMapEntityFactory());
				ec.EntityFactoryToUse = new EbayMapEntityFactory();
				ResetDbDao.DeleteEntityCollection(ec, rpbe);

				i++;
				// With 4 categories the debug log shows 25, 50, 75 and 100 percent.
				j = (double)i / (double)ecc.Count;
				if (configuration.Debug) log4netLogger.Logger().Info(string.Format("Fortschritt : {0}% erreicht.", (j*100)) );
			}
			ResetDbDao.DeleteEntityCollection(ecs);
			ResetDbDao.DeleteEntityCollection(ecc);
		}
		/// <summary>
		/// Same steps as the overload before it, selecting the categories by EnvironmentType.
		/// </summary>
		private void DeleteCategories(int x_EnvType, int x_SiteId, DataAccessAdapterBase x_Adapter)
		{
			EntityCollection ecs = new EntityCollection(new CategorySiteMapEntityFactory());
			EntityCollection ecc = new EntityCollection(new CategoryEntityFactory());

			ecc.EntityFactoryToUse = new CategoryEntityFactory();
			dao.FetchEntityCollection(ecc, new RelationPredicateBucket(new PredicateExpression(CategoryFields.EnvironmentType==x_EnvType)));
			int i = 0;
			double j = 0;
			foreach(CategoryEntity ce in ecc)
			{
				RelationPredicateBucket rpbe = new RelationPredicateBucket(
					new PredicateExpression(EbayMapFields.ResourceType==(int)MapResourceTypes.Category &
					new PredicateExpression(EbayMapFields.ResourceDBID==ce.CategoryID))
				);
				EntityCollection ec = new EntityCollection(new EbayMapEntityFactory());
				ec.EntityFactoryToUse = new EbayMapEntityFactory();
				ResetDbDao.DeleteEntityCollection(ec, rpbe);

				i++;
				j = (double)i / (double)ecc.Count;
				if (configuration.Debug) log4netLogger.Logger().Info(string.Format("Fortschritt : {0}% erreicht.", (j*100)) );
			}
			ResetDbDao.DeleteEntityCollection(ecs);
			ResetDbDao.DeleteEntityCollection(ecc);
		}
		/// <summary>
		/// Unlike the other overloads, this one selects categories by ApplicationFlagEnvironmentID
		/// instead of EnvironmentType.
		/// </summary>
		private void DeleteCategories(int x_EnvType, int x_EnvId, int x_SiteId, DataAccessAdapterBase x_Adapter)
		{
			EntityCollection ecs = new EntityCollection(new CategorySiteMapEntityFactory());
			EntityCollection ecc = new EntityCollection(new CategoryEntityFactory());

			ecc.EntityFactoryToUse = new CategoryEntityFactory();
			dao.FetchEntityCollection(ecc, new RelationPredicateBucket(new PredicateExpression(CategoryFields.ApplicationFlagEnvironmentID==x_EnvId)));
			int i = 0;
			double j = 0;
			foreach(CategoryEntity ce in ecc)
			{
				RelationPredicateBucket rpbe = new RelationPredicateBucket(
					new PredicateExpression(EbayMapFields.ResourceType==(int)MapResourceTypes.Category &
					new PredicateExpression(EbayMapFields.ResourceDBID==ce.CategoryID))
				);
				EntityCollection ec = new EntityCollection(new EbayMapEntityFactory());
				ec.EntityFactoryToUse = new EbayMapEntityFactory();
				ResetDbDao.DeleteEntityCollection(ec, rpbe);

				i++;
				j = (double)i / (double)ecc.Count;
				if (configuration.Debug) log4netLogger.Logger().Info(string.Format("Fortschritt : {0}% erreicht.", (j*100)) );
			}
			ResetDbDao.DeleteEntityCollection(ecs);
			ResetDbDao.DeleteEntityCollection(ecc);
		}

		/// <summary>
		/// Builds one predicate expression that excludes each named setting and the database
		/// version setting; LLBLGen's Add joins the predicates with AND. With the four names from
		/// ResetDb this gives five "SettingID !=" predicates.
		/// </summary>
		private RelationPredicateBucket BuildAppSettingsFilter(string[] x_sSettingsToFilter)
		{
            RelationPredicateBucket rpb = new RelationPredicateBucket();

			foreach(string s in x_sSettingsToFilter)
				rpb.PredicateExpression.Add(AppSettingsFields.SettingID != s);

			// Version
            rpb.PredicateExpression.Add(AppSettingsFields.SettingID != Constants.DatabaseVersion);

            return (rpb);
		}

		/// <summary>
		/// Jet compaction needs the file to be closed, so every cached OLE DB connection is closed
		/// first. The compacted copy is written to "temp_db.mdb" in the temp folder, then copied
		/// over the original with overwrite.
		/// </summary>
		public static void CompressDatabase(string x_sDatabasefile, string x_sPassword)
		{
			JRO.JetEngine jeng = new JRO.JetEngine();
			string DataSource = x_sDatabasefile;
			string Destination = System.IO.Path.GetTempPath() + "temp_db.mdb";

			string sConnectionString = string.Format(
				"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';User ID=Admin;Password='{1}';Jet OLEDB:Engine Type=5;"
				, DataSource
				, x_sPassword
				);
			string sDestConnectionString = string.Format(
				"Provider=Microsoft.Jet.OLEDB.4.0;Data Source='{0}';Jet OLEDB:Engine Type=5;"
				, Destination
				);

			foreach(OleDbConnection c in OleDbConnectionCache.GetObjectCache())
			{
				c.Close();
			}

			// CompactDatabase needs a destination that does not exist yet, so any earlier
			// temporary copy is deleted first.
			if (File.Exists(Destination))
				File.Delete(Destination);
			jeng.CompactDatabase(sConnectionString, sDestConnectionString);
			File.Copy(Destination, x_sDatabasefile, true);
		}
	}
}
