using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;

using eBay.Service.Call;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

using Utils.Sys;
using static Utils.Data;

using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.RelationClasses;
using ElviZa.DAL.TypeClasses;
using ElviZa.DAL.TypedViewClasses;
using ElviZa.DAL.DatabaseSpecific;

using ElviZa.Config;
using Convert = System.Convert;

namespace ElviZa.BLL.Managers
{
	/// <summary>class to manager EbayUser objects</summary>
	public partial class EbayUserManager
	{
		EbaySessionManager _EbaySessionMgr;

		/// <summary>Ctor</summary>
		public EbayUserManager(EbaySessionManager x_EbaySessionManager)
		{
			_EbaySessionMgr = x_EbaySessionManager;
		}

		/// <summary>The eBay user the session works for (EbaySessionManager.EbayUserID reads it).</summary>
		public EbayuserEntity ActiveUserItem { get; set; }

		/// <summary>Gets the EbayUser of the POS buyer, or creates it if not existing.</summary>
		public EbayuserEntity GetOrCreatePOSBuyer()
		{
			// Lookup is by the configured POS buyer email and limited to records owned by the
			// logged-on user, because the last argument forbids other owners. A record found with
			// an empty UserID counts as missing, so a new one is created.
			EbayuserEntity uPOSBuyer = LoadEbayUserByEmail(Config.DefaultConfiguration.POSBuyerEMailAddress, Globals.Init.gApplicationManager.LoggedOnUserId, new LoadEbayUserOptions(), false);

			// Null and empty UserID are treated alike via the ?? "" guard, so a partly saved POS
			// buyer never blocks creation.
			if (uPOSBuyer == null || (uPOSBuyer.UserID ?? "").Length == 0)
			{
				// The session's eBay user is used as a template. Every optional block is marked
				// unspecified, so the converted entity carries only the fields set below.
				eBay.Service.Core.Soap.UserType typeEbayUser = _EbaySessionMgr.EbayUser;
				typeEbayUser.UserIDSpecified = false;
				typeEbayUser.RegistrationDateSpecified = false;
				typeEbayUser.RegistrationAddressSpecified = false;
				typeEbayUser.SchedulingInfoSpecified = false;
				typeEbayUser.BuyerInfoSpecified = false;
				typeEbayUser.BuyerProtectionSpecified = false;
				typeEbayUser.BusinessRoleSpecified = false;
				typeEbayUser.EBayGoodStandingSpecified = false;
				typeEbayUser.EIASTokenSpecified = false;
				typeEbayUser.FeedbackDetailsSpecified = false;
				typeEbayUser.FeedbackPrivate = false;
				typeEbayUser.FeedbackScoreSpecified = false;
				typeEbayUser.IDVerifiedSpecified = false;
				typeEbayUser.MotorsDealerSpecified = false;
				typeEbayUser.NewUserSpecified = false;
				typeEbayUser.PositiveFeedbackPercentSpecified = false;
				typeEbayUser.RiskWatchListSpecified = false;
				typeEbayUser.SellerInfoSpecified = false;
				typeEbayUser.StatusSpecified = false;
				typeEbayUser.StatusSpecified = false;
				typeEbayUser.StoreSpecified = false;
				typeEbayUser.SuspensionInfoSpecified = false;
				typeEbayUser.SuspensionReasonSpecified = false;
				typeEbayUser.ProStoresStoreStatusSpecified = false;
				typeEbayUser.StoreOwnerSpecified = false;
				typeEbayUser.BillingEmailSpecified = false;
				typeEbayUser.BillingContactSpecified = false;
				typeEbayUser.EnterpriseSellerSpecified = false;
				typeEbayUser.BillingAddressSpecified = false;
				typeEbayUser.CountrySpecified = false;

				// These plain flags have no Specified switch and are forced false here.
				typeEbayUser.AboutMePage = false;
				typeEbayUser.StoreOwner = false;
				typeEbayUser.IDVerified = false;
				typeEbayUser.EBayGoodStanding = false;

				// An empty UserID plus the POS email and Custom type mark this record as the
				// synthetic POS buyer rather than a real eBay account.
				typeEbayUser.UserID = "";
				typeEbayUser.Email = Config.DefaultConfiguration.POSBuyerEMailAddress;
				typeEbayUser.UserType = UserTypeCodeType.Custom;

				typeEbayUser.Status = UserStatusCodeType.Unknown;
				typeEbayUser.UserAnonymizationSetting = UserAnonymizationSettingCodeType.NoOverride;

				uPOSBuyer = ConvertUserToEbayUserConverter.ConvertApiUserToEbayUserEntity(typeEbayUser);
				// The eBay-side ID comes from configuration, not from the template user, so every
				// POS buyer record shares the same configured ID.
				uPOSBuyer.UserID = Config.DefaultConfiguration.POSBuyerEbayId;
				uPOSBuyer.LastUpdate = DateTime.Now;

				// Save must run before Id is read; Id is taken as the database key assigned by
				// this save.
				Save(uPOSBuyer);

				// The new key is written back to configuration so later lookups can reference this
				// record directly.
				Config.DefaultConfiguration.POSBuyerEbayUserId = uPOSBuyer.ID;
			}

			return uPOSBuyer;
		}


		/// <summary>Loads the given EbayUser.</summary>
		public EbayuserEntity LoadEbayUser(int x_Id)
		{
			// Returns null when the ID is not found. Addresses are prefetched because the default
			// options have LoadAddresses true.
			return LoadEbayUsers(new List<int>(new[] { x_Id }), new LoadEbayUserOptions()).Cast<EbayuserEntity>().FirstOrDefault();
		}

		public EntityCollection<EbayuserEntity> LoadSuppliersWithAutoSendOrderConfirmationEnabled()
		{
			var adapter = new DataAccessAdapter();
			// Selects suppliers whose owning Dbuser has the AutoSendOrderStatus bit set. The
			// bitwise AND is greater than 0 exactly when that bit is present.
			var flags = (int)EbayuserOptions.AutoSendOrderStatus;
			var ebayUsers = new EntityCollection<EbayuserEntity>();
			var bucket = new RelationPredicateBucket();
			bucket.Relations.Add(EbayuserEntity.Relations.DbuserEntityUsingDbUserID);

			bucket.PredicateExpression.Add(DbuserFields.PreferencesFlags.BitwiseAnd(flags).GreaterThan(0));
			// Only master Dbusers qualify, so the same flag on other Dbusers is ignored.
			bucket.PredicateExpression.Add(DbuserFields.IsMaster == true);

			adapter.FetchEntityCollection(ebayUsers, bucket);

			return ebayUsers;
		}

		public string LoadShippingAddressDisplayName(int x_EbayUserDBID)
		{
			var adapter = new DataAccessAdapter();
			var ebayUser = LoadEbayUser(x_EbayUserDBID);
			// The user is loaded first and its Id is put into the SQL text. If no row matches,
			// ebayUser is null and this line throws.
			var sql = $"SELECT (dbo.BuildDisplayNameForEbayUserShippingAddress({ebayUser.ID})) as DisplayAddress";
			var tableName = "Temp";

			return (string)adapter.FetchScalar(sql, tableName);
		}

		public int GetTotalOrdersCount(int x_EbayUserDBIDs)
		{
			// The LEFT JOIN plus GROUP BY yields one row for a single user. A user with no orders
			// still gets one row, with a null EbayUserDBID and a count of 1.
			var sql = @"SELECT EO.EbayUserDBID, Count(1) AS [Orders Count]
				FROM dbo.EbayUser EU
				LEFT OUTER JOIN dbo.EbayOrders EO ON EO.EbayUserDBID = EU.ID_INT
				WHERE EU.ID_INT = {0}
				GROUP BY EO.EbayUserDBID
				ORDER BY 1";

			var result = new DataAccessAdapter().FetchScalar(string.Format(sql, x_EbayUserDBIDs), "Temp");

			// DBNull maps to 0. Otherwise the scalar is cast straight to int, which matches SQL
			// Server's int result for COUNT.
			return result == DBNull.Value ? 0 : (int)result;
		}

		#region EbayUserDBID (i.e. EbayUser.Id)

		public int GetEbayUserDBIDByEmail(string x_Email, int x_DbUserDBID)
		{
			EbayuserEntity uEbayUser = LoadEbayUserByEmail(x_Email, x_DbUserDBID, null, false);
			// Returns -1 when no matching user is found.
			return uEbayUser == null ? -1 : uEbayUser.ID;
		}

		public EbayuserEntity LoadEbayUserByEmail(string x_Email, int x_DbUserId, LoadEbayUserOptions x_Options, bool x_AllowOtherDbuserOwner)
		{
			EntityCollection<EbayuserEntity> ebayUsers = LoadEbayUsersByEmail(new List<string>(new[] { x_Email }), x_Options);
			// The highest Id wins when several records share an email, so the newest record is
			// returned. Owner filtering is skipped when x_AllowOtherDbuserOwner is true.
			return ebayUsers.OrderByDescending(v => v.ID).FirstOrDefault(v => (x_AllowOtherDbuserOwner || v.DbUserID == x_DbUserId));

		}



		/// <summary>Loads the given EbayUser.</summary>
		public EntityCollection<EbayuserEntity> LoadEbayUsers(List<int> x_Ids, LoadEbayUserOptions x_Options)
		{
			PredicateExpression filter = new PredicateExpression(EbayuserFields.ID.In(x_Ids));
			// Passing true lets the options decide whether addresses are prefetched.
			IPrefetchPath2 prefetch = GetPrefetchPath(x_Options, true);
			var users = new EntityCollection<EbayuserEntity>();
			new DataAccessAdapter().FetchEntityCollection(users, new RelationPredicateBucket(filter), 0, null, prefetch, ParseManager.EbayUserHashQueryFieldList);

			return users;
		}

		/// <summary>Loads EbayUsers by keys.</summary>
		public EntityCollection<EbayuserEntity> LoadEbayUsersByEmail(List<string> x_Keys, LoadEbayUserOptions x_Options)
		{
			IPrefetchPath2 prefetch = GetPrefetchPath(x_Options, true);
			//INFO hier sollen ebayusers mit anonymized Email auch geladen werden (suche nach Email)
			return LoadEbayUsersByEmail(x_Keys.ToCustom(x => EbayUserMathClass.EncryptEmail(x)).ToList(), prefetch);
		}

		/// <summary>Loads EbayUsers by keys.</summary>
		static EntityCollection<EbayuserEntity> LoadEbayUsersByEmail(List<string> x_Keys, IPrefetchPath2 pf)
		{
			PredicateExpression filter;
			try
			{
				// The match runs against the decrypted-email field expression. If building it
				// throws, the method returns null, not an empty collection, so callers must handle
				// null.
				filter = new PredicateExpression(new FieldCompareRangePredicate(EbayUserMathClass.DecryptEmailForField(), null, x_Keys.ToArray()));
			}
			catch (Exception)
			{
				//INFO in rare occasions, the email seems to be corrupted (everything works fine afterwards)
				return null;
			}

			var users = new EntityCollection<EbayuserEntity>();
			new DataAccessAdapter().FetchEntityCollection(users, new RelationPredicateBucket(filter), 0, null, pf, ParseManager.EbayUserHashQueryFieldList);

			return users;
		}

		public EntityCollection<EbayuserEntity> LoadEbayUsersByUserId(List<string> x_Keys, LoadEbayUserOptions x_Options)
		{
			IPrefetchPath2 prefetch = GetPrefetchPath(x_Options, true);
			var ebayUsers = new EntityCollection<EbayuserEntity>();
			// Matches UserID against any of the keys. Duplicate keys do not duplicate rows.
			var filter = new PredicateExpression(new FieldCompareRangePredicate(EbayuserFields.UserID, null, x_Keys));
			new DataAccessAdapter().FetchEntityCollection(ebayUsers, new RelationPredicateBucket(filter), 0, null, prefetch, ParseManager.EbayUserHashQueryFieldList);

			return ebayUsers;
		}

		IPrefetchPath2 GetPrefetchPath()
		{
			// Without options, no related collections are prefetched.
			return GetPrefetchPath(null, false);
		}

		IPrefetchPath2 GetPrefetchPath(LoadEbayUserOptions x_Options, bool x_UseReloadMechanism)
		{
			var prefetchPath = new PrefetchPath2((int)EntityType.EbayuserEntity);

			// Addresses are prefetched only when the reload mechanism is requested and options ask
			// for addresses. A null options object means no prefetch.
			if (x_UseReloadMechanism && x_Options != null && x_Options.LoadAddresses)
			{
				prefetchPath.Add(EbayuserEntity.PrefetchPathAddresses);
			}

			return prefetchPath;
		}

		void ReloadEbayUserPrefetchPath(IEntityCollection2 x_EbayUsers, LoadEbayUserOptions x_Options)
		{
			ReloadEbayUserPrefetchPath(x_EbayUsers, x_Options, new DataAccessAdapter());
		}

		void ReloadEbayUserPrefetchPath(IEntityCollection2 x_EbayUsers, LoadEbayUserOptions x_Options, DataAccessAdapterBase x_Adapter)
		{
			// Null options mean nothing is reloaded.
			if (x_Options == null) return;

			if (x_Options.LoadAddresses)
				foreach (EbayuserEntity uEbayUser in x_EbayUsers)
					x_Adapter.FetchEntityCollection(uEbayUser.Addresses, uEbayUser.GetRelationInfoAddresses());
		}

		/// <summary>Loads EbayUser from userID.</summary>
		public EbayuserEntity LoadEbayUser(string x_EbayUserId)
		{
			var ebayUsers = LoadEbayUsersByUserId(new List<string>(new[] { x_EbayUserId }), new LoadEbayUserOptions());

			// If the same Userid exists more than once, the first fetched row is returned, and no
			// order is applied.
			return ebayUsers.FirstOrDefault();
		}

		/// <summary>Loads EbayUser from EAISToken.</summary>
		public EbayuserEntity LoadEbayUserByEais(string x_EaisToken)
		{
			var pred = new PredicateExpression();
			pred.Add(EbayuserFields.EAISToken == x_EaisToken);
			var bucket = new RelationPredicateBucket(pred);

			var ebayUsers = new EntityCollection<EbayuserEntity>();
			new DataAccessAdapter().FetchEntityCollection(ebayUsers, bucket, 0, null, null, ParseManager.EbayUserHashQueryFieldList);

			return (EbayuserEntity)ebayUsers.FirstOrDefault();
		}


		/// <summary>Saves the given EbayUser.</summary>
		public void Save(EbayuserEntity x_EbayUser)
		{
			// The entity context is captured before saving and restored afterwards, because Save
			// below changes the VersionChangedByUserId context value.
			var ctx = EbayuserEntity.ReadContext();

			var adapter = new DataAccessAdapter();
			Save(x_EbayUser, false, adapter);

			EbayuserEntity.WriteContext(ctx);
		}

		/// <summary>Saves the given EbayUser.</summary>
		public void Save(EbayuserEntity x_EbayUser, bool x_bRefetch, DataAccessAdapterBase x_Adapter)
		{
			// Derived fields are recalculated for the logged-on user before each save.
			EbayUserMathClass.CalculateFields(x_EbayUser, Globals.Init.gApplicationManager.LoggedOnUser);

			//INFO Setting x_bRefetch to True seems to cause in a strange occasion
			//INFO that two new entries with the same data are created, when there was perviously an offline change

			//INFO Set the context (VersionChangedByUserId)
			int nVersionChangedByUserId;
			// VersionChangedByUserId is set to the current user only for the duration of this
			// save. The previous value is kept so it can be restored afterwards.
			using (var context = EbayuserEntity.ObtainContext())
			{
				nVersionChangedByUserId = (int)context["VersionChangedByUserId"];
				context["VersionChangedByUserId"] = Globals.Init.gApplicationManager.LoggedOnUserId;
			}

			// Refetch is always false here regardless of x_bRefetch, per the note above.
			x_Adapter.SaveEntity(x_EbayUser, false);

			//INFO End the context
			using (var context = EbayuserEntity.ObtainContext())
			{
				// Restores the previous context value so later saves by other code are not
				// attributed to this user.
				context["VersionChangedByUserId"] = nVersionChangedByUserId;
			}
		}

		/// <summary>Saves the given EbayUser.</summary>
		public void Save(EbayuserEntity x_EbayUser, bool x_bRefetch)
		{
			Save(x_EbayUser, x_bRefetch, new DataAccessAdapter());
		}








		/// <summary>Saves a given UserType.</summary>
		public int Save(UserType x_EbayUserType, StoreCustomCategoryTypeCollection x_StoreCategories, DataAccessAdapterBase x_Adapter)
		{
			EbayuserEntity uEbayUser = ConvertUserToEbayUserConverter.ConvertApiUserToEbayUserEntity(x_EbayUserType, x_Adapter);
			uEbayUser.EbayUserUpdatedFromEbay = true;
			// StoreSince gets the registration date only when Store, SellerInfo and StoreURL are
			// all specified. Otherwise it is null.
			uEbayUser.StoreSince = (x_EbayUserType.StoreSpecified && x_EbayUserType.SellerInfoSpecified) ? x_EbayUserType.SellerInfo.StoreURLSpecified ? x_EbayUserType.RegistrationDate : (DateTime?)null : (DateTime?)null;

			x_Adapter.SaveEntity(uEbayUser);

			return uEbayUser.ID;
		}

		/// <summary>Sets the Archived flag.</summary>
		public void SetArchievedFlag(List<int> x_Ids, bool x_Archived)
		{
			// A null or empty ID list returns without touching the database.
			if (x_Ids == null || x_Ids.Count == 0)
				return;

			var filter = new PredicateExpression(EbayuserFields.ID.In(x_Ids));
			var ebayUsers = new EntityCollection<EbayuserEntity>();
			var adapter = new DataAccessAdapter();
			adapter.FetchEntityCollection(ebayUsers, new RelationPredicateBucket(filter));

			var us = ebayUsers.Cast<EbayuserEntity>();
			// Only rows whose flag actually changes are modified, so unchanged entities stay clean
			// and are skipped by the collection save.
			foreach (var u in us.Where(v => v.Archived != x_Archived))
			{
				u.Archived = x_Archived;
			}

			adapter.SaveEntityCollection(ebayUsers);
		}

		#region SaveUser

		public int SaveUser(UserType userType)
		{
			int ebayUserDBID;

			DataAccessAdapter adapter = new DataAccessAdapter();
			{
				ebayUserDBID = SaveUser(userType, false, adapter);
			}

			return ebayUserDBID;
		}

		/// <summary>Saves an eBay User.</summary>
		public int SaveUser(UserType userType, bool x_SkipIfNotExists, DataAccessAdapterBase x_Adapter)
		{
			// The x_SkipIfNotExists argument is not passed on. int.MinValue means no existing DB
			// ID was given.
			return SaveUser(userType, int.MinValue, x_Adapter);
		}

		/// <summary>Saves an eBay User. Which must be already in the db (using it's EbayUserDBID).</summary>
		public int SaveUser(UserType userType, int x_EbayUserDBID, DataAccessAdapterBase x_Adapter)
		{
			EbayuserEntity uEbayUser;

			// The user is the seller when the API UserID equals the logged-on user's eBay ID. Only
			// then does the billing-address setting apply; otherwise it is null.
			bool bUserIsSeller = Globals.Init.gApplicationManager.LoggedOnUser.EBayUser == userType.UserID;

			bool? lastBillingAddressSave = bUserIsSeller ? Globals.Init.gApplicationManager.ApplicationSettings.LastBillingAddressSave : (bool?)null;

			SortExpression se = new SortExpression(new SortClause(EbayuserFields.ID, null, SortOperator.Descending));
			EntityCollection<EbayuserEntity> ebayUsers = new EntityCollection<EbayuserEntity>();

			// Existing records are searched only when fan information is used. The search covers
			// this UserID and the logged-on owner, newest first.
			if (Globals.Init.gApplicationManager.ApplicationSettings.UseFanInformation)
				new DataAccessAdapter().FetchEntityCollection(ebayUsers, new RelationPredicateBucket(new PredicateExpression(EbayuserFields.UserID == userType.UserID & EbayuserFields.DbUserID == Globals.Init.gApplicationManager.LoggedOnUserId)), 0, se, GetPrefetchPath(), ParseManager.EbayUserHashQueryFieldList);

			// The connection must be opened before the flag read on the next line.
			Sqs.gSistSqsConnect_Full().SqsConnection();
			bool bSqsEbayUserUpdatedFromEbay = Sqs.gSistSqsConnect_Full().SqsReadEbayUserUpdatedFromEbay();

			// Takes the update path when a match was found. It also takes it when fan information
			// is off and no DB ID was given; in that case ebayUsers is empty and uEbayUser becomes
			// null.
			if (ebayUsers.Count > 0 || (!Globals.Init.gApplicationManager.ApplicationSettings.UseFanInformation && x_EbayUserDBID == int.MinValue))
			{
				uEbayUser = ebayUsers.FirstOrDefault(v => v.UserID == userType.UserID);
				ConvertUserToEbayUserConverter.TransferApiUserToExistingEbayUser(userType, uEbayUser, x_Adapter, null, new EbayuserEntity(), false);

				bool bIsOrdersParser = Config.Config.Instance.ConfigByKey(Config.Config.BLL.gbIsOrderParser).GetBoolValue(false);

				// The flag is cleared only when this process is not the orders parser and the
				// stored SQS flag is set.
				if (bIsOrdersParser != bSqsEbayUserUpdatedFromEbay)
				{
					//INFO anonymized buyer details get refreshed all the time, while the orders parser runs
					//INFO so we dont mark ebayuser as "updated from ebay"
					if (!bIsOrdersParser)
						uEbayUser.EbayUserUpdatedFromEbay = false;
				}

				// Creates and saves the options row first when it is missing. Inside this block
				// EbayuserOptions is null, so the carried-over value is always null.
				if (uEbayUser.EbayuserOptions == null)
				{
					bool? bAutoSendOrderStatusOld = (Globals.Init.gApplicationManager.ApplicationSettings.UseFanInformation) ? uEbayUser.EbayuserOptions?.AutoSendOrderStatus : (bool?)null;

					uEbayUser.EbayuserOptions = new EbayuserOptionsEntity();
					uEbayUser.EbayuserOptions.AutoSendOrderStatus = bAutoSendOrderStatusOld;

					new DataAccessAdapter().SaveAndRefetch(uEbayUser.EbayuserOptions);
				}

				//INFO this strange situation occured ... for an ebayuser a list of 3 adr. was returned
				//INFO one of these adr. had no ebayuser fk ... that caused the save to fail => hence the exclude here as a workaround
				uEbayUser.Addresses.RemoveWhere(x => x.EBayUserDBID == 0);

				//INFO fix found when imp the offers .. if there already was a billing address select its structure as response (like in eIS)
				if (lastBillingAddressSave.HasValue && lastBillingAddressSave.Value)
					uEbayUser.Addresses.Where(x => x.Addresstype == (int)EbayuserAddressAddresstype.Billingaddress).ForEach(x => x.Structure = (int)EbayuserAddressStructure.Replyable);

				uEbayUser.EnterpriseSeller = userType.EnterpriseSeller;
				uEbayUser.MotorsDealer = userType.MotorsDealer;

				UpdateEbayUserEmailsClass updateEmailClass = null;
				if (uEbayUser.ID > 0)
				{
					// A new entity gets email-update data with only the new ID. An existing,
					// non-copy entity with a plain Id2 records its old and new IDs for re-keying.
					if (uEbayUser.IsNew) updateEmailClass = new UpdateEbayUserEmailsClass() { NewId = uEbayUser.Id2 ?? "" };
					else if (!uEbayUser.IsCopy && !uEbayUser.Id2Encrypted)
					{
						updateEmailClass = new UpdateEbayUserEmailsClass()
						{
							NewEncryptedOldId = uEbayUser.Id2 ?? "",
							OldId = uEbayUser.Id2Old ?? "",
							OldEncryptedOldId = uEbayUser.Id2OldEncrypted ?? "",
							OldEncryptedCurrentId = uEbayUser.Id2Encrypted ? uEbayUser.Id2 : uEbayUser.Id2Old
						};
					}
				}
				else if (!uEbayUser.IsCopy && !uEbayUser.Id2Encrypted)
					uEbayUser.Id2 = EbayUserMathClass.EncryptEmail(uEbayUser.Id2);

				x_Adapter.SaveEntity(uEbayUser);

				if (updateEmailClass != null)
				{
					// Related collections are saved only when email data was prepared, so
					// dependent rows pick up the changed key.
					x_Adapter.SaveFetchedEntityCollection(uEbayUser.Addresses);
					x_Adapter.SaveFetchedEntityCollection(uEbayUser.MailInbox);
					x_Adapter.SaveFetchedEntityCollection(uEbayUser.ApOrders);
					x_Adapter.SaveFetchedEntityCollection(uEbayUser.History);
					x_Adapter.SaveFetchedEntityCollection(uEbayUser.Transactions);
					x_Adapter.SaveFetchedEntityCollection(uEbayUser.MailOutbox);
				}

			}
			else
			{
				uEbayUser = ConvertUserToEbayUserConverter.ConvertApiUserToEbayUserEntity(userType, x_Adapter);

				//INFO when the orders parser runs on a client while an off to online change was done for the ebay user, then 
				//INFO at transferring the ebay user back to the master web db, the "ebayuserupdated" marker helps to know that
				//INFO ebay user was updated on the clienet and doesnt need to get updated in the master db
				uEbayUser.EbayUserUpdatedFromEbay = true;

				//INFO fix found when imp the offers .. if there already was a billing address select its structure as response (like in eIS)
				if (lastBillingAddressSave.HasValue && lastBillingAddressSave.Value)
				{
					var newBilling = uEbayUser.Addresses.FirstOrDefault(x => x.Addresstype == (int)EbayuserAddressAddresstype.Billingaddress);
					if (newBilling != null)
					{
						// The first billing address becomes an Offer unless this user already has
						// an Offer billing address in settings, in which case it becomes
						// Replyable.
						var bOfferExists = Globals.Init.gApplicationManager.ApplicationSettings.BillingAddresses.Any(x => x.EbayUserDBID == uEbayUser.ID && x.AddressesStructure == (int)EbayuserAddressStructure.Offer);
						newBilling.Structure = bOfferExists ? (int)EbayuserAddressStructure.Replyable : (int)EbayuserAddressStructure.Offer;
					}
				}

				uEbayUser.StoreSince = userType.StoreSpecified && userType.SellerInfoSpecified ? userType.SellerInfo.StoreURLSpecified ? userType.RegistrationDate : (DateTime?)null : (DateTime?)null;

				uEbayUser.EnterpriseSeller = userType.EnterpriseSeller;
				uEbayUser.MotorsDealer = userType.MotorsDealer;

				// New users are saved with refetch so their Id is available to the address save
				// below.
				x_Adapter.SaveEntity(uEbayUser, true);

				//INFO this strange situation occured ... for an ebayuser a list of 3 adr. was returned
				//INFO one of these adr. had no ebayuser fk ... that caused the save to fail => hence the exclude here as a workaround
				uEbayUser.Addresses.RemoveWhere(x => x.EBayUserDBID == 0);
				x_Adapter.SaveEntityCollection(uEbayUser.Addresses, true, true);
			}

			int iEbayUserDBID = uEbayUser.ID;

			return iEbayUserDBID;
		}

		#endregion


		/// <summary>Deletes the given EbayUsers.</summary>
		public int DeleteUsers(List<int> x_EbayUserDBIDs)
		{
			return 0;
		}

		#region UpdateSellerAccount

		/// <summary>Saves the seller account.</summary>
		public int UpdateSellerAccount(UserType seller)
		{
			//INFO its important to save the usertype/ebayuser
			//INFO many data may be linked to the eauser. Sometimes the ebayuser linked in the data 
			//INFO may be not the one that was linked/updated last. Therefore when saving a specific 
			//INFO ebayuser, we must consider the actual data in the ebayuser table which may have 
			//INFO been updated in the meantime. So we cant just update the ebayuser entity field values
			var ds = new DataSet();
			var paraUserId = new DbParam(new DataAccessAdapter(), "UserID");
			paraUserId.Value = seller.UserID ?? "";
			paraUserId.DbType = DbType.String;
			var sql = "select SensitiveData from EbayUser where UserID = @UserID";
			// Reads the stored SOAP container for this UserID. If no row exists, the Rows[0]
			// access below throws.
			new DataAccessAdapter().FetchDataSet(new RetrievalQuery(sql), ds, new[] { "r" }, paraUserId);

			eBay.Service.Util.SOAPContainer container;
			container = ConvertBytesToObject<eBay.Service.Util.SOAPContainer>((byte[])ds.Tables[0].Rows[0]["SensitiveData"]);
			(container.Body.parsingItem.ElementAt(0) as UserType).BillingEmail = seller.BillingEmail;
			var codec = new eBay.Service.Call.SerializationCodec();
			var newUserTypeBytes = codec.EncodeSOAPEnvelopeBytes(container);

			var paraName = new DbParam(new DataAccessAdapter(), "Parameter1");
			paraName.Value = newUserTypeBytes;
			paraName.DbType = DbType.Binary;

			var paraBillingEmail = new DbParam(new DataAccessAdapter(), "BillingEmail");
			paraBillingEmail.Value = seller.BillingEmail ?? "";
			paraBillingEmail.DbType = DbType.String;

			paraUserId = new DbParam(new DataAccessAdapter(), "UserID");
			paraUserId.Value = seller.UserID ?? "";
			paraUserId.DbType = DbType.String;

			// Both the column and the serialized container are updated in one statement, so they
			// stay consistent.
			sql = @"update EbayUser set BillingEmail = @BillingEmail, SensitiveData = @Parameter1
                where UserID = @UserID";
			new DataAccessAdapter().ExecuteQuery(new RetrievalQuery(sql), paraName, paraBillingEmail, paraUserId);

			return 0;
		}

		#endregion


		/// <summary>Checks if the given EbayUser has the given userType.</summary>
		public bool CheckUserType(int x_EbayUserDBID, EbayUsersUserType x_UserType)
		{
			var filter = new PredicateExpression(EbayuserFields.ID == x_EbayUserDBID);
			var adapter = new DataAccessAdapter();
			// Counts rows with this ID. x_UserType does not take part in the filter.
			int ebayUsers = Convert.ToInt32(adapter.GetScalar(EbayuserFields.ID, null, AggregateFunction.CountBig, new RelationPredicateBucket(filter).PredicateExpression));

			return ebayUsers > 0;
		}

		/// <summary>Gets a list of DBIDs by a given filer.</summary>
		public List<int> GetDBIDs(RelationPredicateBucket x_Filter)
		{
			EntityCollection<EbayuserEntity> ebayUsers = new EntityCollection<EbayuserEntity>();
			// Only the Id field is fetched, to keep the query light.
			new DataAccessAdapter().FetchEntityCollection(ebayUsers, x_Filter, 0, null, null, new IncludeFieldsList(EbayuserFields.ID));
			return ebayUsers.Select(u => u.ID).ToList();
		}



		/// <summary>Replaces an encrypted EbayUser-ID with an decrypted.</summary>
		public int DecryptEbayUserIDForEmail(string x_EncryptedID)
		{
			object oResult;
			new DataAccessAdapter().FetchScalar("SELECT RandomConstant + CAST(CAST('' as xml).value('xs:base64Binary(sql:variable(\"@v\"))', 'varbinary(max)') AS varchar(MAX)) EncryptedID FROM Ebayuser WHERE SystemData.value('(/System/EBAYUSERID)[1]', 'int') = @EncryptedID", new DbParameter[] { new SqlParameter("@EncryptedID", (object)x_EncryptedID ?? DBNull.Value) }, out oResult);

			return (int)oResult;
		}

		public VwEbayUsersTypedView LoadEbayUserRows(List<int> x_EbayUserDBIDs)
		{
			var filter = new PredicateExpression(VwEbayUsersFields.ID.In(x_EbayUserDBIDs));
			var ds = new VwEbayUsersTypedView();
			new DataAccessAdapter().FetchTypedView(ds, new RelationPredicateBucket(filter));

			return ds;
		}

		#endregion

		/// <summary>
		/// Creates a new Ebayuser with initial values
		/// </summary>
		/// <param name="x_UserType">specifies the usertype for the new contact</param>
		/// <returns></returns>
		public EbayuserEntity CreateNewContact(EbayUsersUserType x_UserType)
		{
			// Any type other than Seller or Supplier becomes a buyer contact.
			var e = new EbayuserEntity();
			switch (x_UserType)
			{
				case EbayUsersUserType.Seller:
					e.SellerContact = true;
					break;
				case EbayUsersUserType.Supplier:
					e.SupplierContact = true;
					break;
				default:
					e.BuyerContact = true;
					break;
			}
			// Text fields start empty rather than null.
			e.Email = string.Empty;
			e.Name1 = string.Empty;
			e.Companyname = string.Empty;
			e.Taxidentifier = string.Empty;
			e.LastUpdate = DateTime.Now;
			SetProperNextBidOfferAndBillingAddress(e);
			return e;
		}
	}


	/// <summary>Options for loading EbayUser objects</summary>
	public partial class LoadEbayUserOptions
	{
		/// <summary>
		/// Addresses load by default.
		/// </summary>
		bool _LoadAddresses = true;

		/// <summary>Ctor</summary>
		public LoadEbayUserOptions() { }

		/// <summary>Ctor</summary>
		public LoadEbayUserOptions(bool x_LoadAddresses)
		{
			_LoadAddresses = x_LoadAddresses;
		}

		/// <summary>Whether to load the ebayuseraddress objects</summary>
		public bool LoadAddresses
		{
			get { return _LoadAddresses; }
			set { _LoadAddresses = value; }
		}
	}
}
