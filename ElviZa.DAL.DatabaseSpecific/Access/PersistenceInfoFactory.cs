/*
 * Maps entity and typed-view names to per-field column metadata for an OLE DB database, building
 * each name's metadata on first request and caching it afterwards. Every public lookup goes
 * through GetBucket, which, while holding one static lock, returns the cached
 * PersistenceInfoBucket or asks CreatePersistenceInfoBucket to build one.
 * CreatePersistenceInfoBucket's switch picks a per-object builder method. Each builder fills a
 * bucket with one FieldPersistenceInfo per field, keyed by field name, giving table, column,
 * nullability, OleDbType, length, scale, precision, identity setting and .NET type. The cache and
 * lock are static fields that the static constructor creates before any lookup can run.
 */
using System;
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>Singleton implementation of the FieldPersistenceInfoFactory.</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary> CTor</summary>
		static PersistenceInfoFactory()
		{
			// Non-generic table keyed by the object name string; each value is the
			// PersistenceInfoBucket built for that name, or null when the switch did not recognise
			// the name.
			_fieldPInfosCache = new System.Collections.Hashtable();
			// Used only as the lock target in GetBucket. The static constructor runs once before
			// the first static member is used, so the cache and this object both exist before any
			// lookup.
			_mutex = new Object();
		}

		/// <summary>Gets all persistence info objects for the entity with the objectname specified.</summary>
		/// <param name="objectName">Name of the object for which to fetch persistence info objects.</param>
		/// <returns>array with IFieldPersistenceInfo objects for all fields of the entity specified.</returns>
		public static IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(string objectName)
		{
			// For a name the switch does not know, GetBucket returns null and this call throws a
			// NullReferenceException instead of returning an empty array.
			PersistenceInfoBucket bucket = GetBucket(objectName);
			return bucket.GetAllFieldPersistenceInfoObjects();
		}
		

		/// <summary>Gets all field persistence info objects belonging to the entity object specified.</summary>
		/// <param name="entity">The entity object to get the IFieldPersistenceInfo objects for</param>
		/// <returns>array with IFieldPersistenceInfo objects for all fields of the entity specified.</returns>
		public static IFieldPersistenceInfo[] GetAllFieldPersistenceInfos(IEntity2 entity)
		{
			// The entity's LLBLGenProEntityName is the cache key, so it must match a switch label
			// such as "AddressEntity". A null entity throws here before any lookup.
			PersistenceInfoBucket bucket = GetBucket(entity.LLBLGenProEntityName);
			return bucket.GetAllFieldPersistenceInfoObjects();
		}
		

		/// <summary>Gets the IFieldPersistenceInfo object which holds the persistence information for the field with the
		/// fieldname specified.</summary>
		/// <param name="objectName">Name of the object for which the field is defined of which to fetch the persistence info objects.</param>
		/// <param name="fieldName">Name of the field of which the IFieldPersistenceInfo object should be fetched</param>
		/// <returns>IFieldPersistenceInfo objects for the field and entity specified.</returns>
		public static IFieldPersistenceInfo GetFieldPersistenceInfo(string objectName, string fieldName)
		{
			// The lookup key is the field name, not the column name: the address bucket stores
			// column Country under "CountryBasevalue". Asking for "Country" therefore does not
			// match that entry.
			PersistenceInfoBucket bucket = GetBucket(objectName);
			return bucket.GetFieldPersistenceInfo(fieldName);
		}
		

		/// <summary>Gets the persistence info bucket for the object specified from _fieldPInfosCache, creating and caching it
		/// if it isn't there yet.</summary>
		/// <param name="objectName">Name of the object.</param>
		/// <returns>the persistence info bucket or null if the object is invalid.</returns>
		private static PersistenceInfoBucket GetBucket(string objectName)
		{
			// Starts as null and only changes inside the lock. An unknown name leaves it null, and
			// that null is what the caller receives.
			PersistenceInfoBucket toReturn = null;
			// The lock covers both the check and the add. Without it, two threads could both miss
			// the key and both build a bucket, and the second Add would throw because Hashtable
			// rejects a duplicate key. Builders also run inside this lock, so first-time builds
			// for different names happen one after another.
			lock(_mutex)
			{
				// Hashtable.ContainsKey throws ArgumentNullException for a null key, so a null
				// object name fails here before the switch is reached.
				if(_fieldPInfosCache.ContainsKey(objectName))
				{
					// The Hashtable returns object, so the value is cast back. A null stored
					// earlier for an unknown name comes back as null without running the switch
					// again.
					toReturn = (PersistenceInfoBucket)_fieldPInfosCache[objectName];
				}
				else
				{
					// Runs at most once per distinct name, because the result is stored straight
					// after. Later calls with the same name take the branch above.
					toReturn = CreatePersistenceInfoBucket(objectName);
					// A null result is stored as well, since Hashtable accepts null values.
					// Repeated lookups of an unrecognised name are then answered from the cache.
					_fieldPInfosCache.Add(objectName, toReturn);
				}
			}
			// Returned after the lock is released. The same bucket instance is handed to every
			// caller asking for this name.
			return toReturn;
		}
		
		
		/// <summary>Creates the persistence info bucket for the object specified.</summary>
		/// <param name="objectName">Name of the object.</param>
		/// <returns>the persistence info bucket or null if the object is invalid.</returns>
		private static PersistenceInfoBucket CreatePersistenceInfoBucket(string objectName)
		{
			// Stays null unless a case below assigns a builder's result.
			PersistenceInfoBucket toReturn = null;

			// A C# switch on a string compares ordinally and is case-sensitive. For example,
			// "addressEntity" does not match "AddressEntity" and falls through to default.
			switch(objectName)
			{
				// Each label pairs with the builder method named after it. The labels cover entity
				// names ending in Entity and view names ending in TypedView.
				case "AddressEntity":
					toReturn = CreateAddressEntityBucket();
					break;
				case "ApImagesEntity":
					toReturn = CreateApImagesEntityBucket();
					break;
				case "ApItemdescriptionImagesMappingEntity":
					toReturn = CreateApItemdescriptionImagesMappingEntityBucket();
					break;
				case "ApItemImagesMappingEntity":
					toReturn = CreateApItemImagesMappingEntityBucket();
					break;
				case "ApOrdersEntity":
					toReturn = CreateApOrdersEntityBucket();
					break;
				case "ApOrderSalesMappingEntity":
					toReturn = CreateApOrderSalesMappingEntityBucket();
					break;
				case "ApPaymentOrderMappingEntity":
					toReturn = CreateApPaymentOrderMappingEntityBucket();
					break;
				case "ApPaymentsEntity":
					toReturn = CreateApPaymentsEntityBucket();
					break;
				case "AppsettingsEntity":
					toReturn = CreateAppsettingsEntityBucket();
					break;
				case "ApUploadedImageEntity":
					toReturn = CreateApUploadedImageEntityBucket();
					break;
				case "AttributeFileEntity":
					toReturn = CreateAttributeFileEntityBucket();
					break;
				case "AttributesEntity":
					toReturn = CreateAttributesEntityBucket();
					break;
				case "CategoriesEntity":
					toReturn = CreateCategoriesEntityBucket();
					break;
				case "CsEntity":
					toReturn = CreateCsEntityBucket();
					break;
				case "DbuserEntity":
					toReturn = CreateDbuserEntityBucket();
					break;
				case "EbayuserEntity":
					toReturn = CreateEbayuserEntityBucket();
					break;
				case "EnvironmentEntity":
					toReturn = CreateEnvironmentEntityBucket();
					break;
				case "FeedbacksEntity":
					toReturn = CreateFeedbacksEntityBucket();
					break;
				case "ItemImagesEntity":
					toReturn = CreateItemImagesEntityBucket();
					break;
				case "ItemsEntity":
					toReturn = CreateItemsEntityBucket();
					break;
				case "ListingdetailsEntity":
					toReturn = CreateListingdetailsEntityBucket();
					break;
				case "MailAttachmentsEntity":
					toReturn = CreateMailAttachmentsEntityBucket();
					break;
				case "MailFoldersEntity":
					toReturn = CreateMailFoldersEntityBucket();
					break;
				case "MailInboxEntity":
					toReturn = CreateMailInboxEntityBucket();
					break;
				case "MailOutboxEntity":
					toReturn = CreateMailOutboxEntityBucket();
					break;
				case "MemberMessageEntity":
					toReturn = CreateMemberMessageEntityBucket();
					break;
				case "ResourcesEntity":
					toReturn = CreateResourcesEntityBucket();
					break;
				case "SellingstatusEntity":
					toReturn = CreateSellingstatusEntityBucket();
					break;
				case "ShippingdetailsEntity":
					toReturn = CreateShippingdetailsEntityBucket();
					break;
				case "StatisticTransactionEntity":
					toReturn = CreateStatisticTransactionEntityBucket();
					break;
				case "StockItemEntity":
					toReturn = CreateStockItemEntityBucket();
					break;
				case "StockItemIdentifierEntity":
					toReturn = CreateStockItemIdentifierEntityBucket();
					break;
				case "TransactionsEntity":
					toReturn = CreateTransactionsEntityBucket();
					break;
				// Typed-view names resolve through the same cache and switch as entities, so their
				// metadata is looked up with the same calls.
				case "VwEbayUsersTypedView":
					toReturn = CreateVwEbayUsersTypedViewBucket();
					break;
				case "VwExportOrdersTypedView":
					toReturn = CreateVwExportOrdersTypedViewBucket();
					break;
				case "VwExportTransactionsTypedView":
					toReturn = CreateVwExportTransactionsTypedViewBucket();
					break;
				case "VwExtOrderListTypedView":
					toReturn = CreateVwExtOrderListTypedViewBucket();
					break;
				case "VwFeedbackTypedView":
					toReturn = CreateVwFeedbackTypedViewBucket();
					break;
				case "VwImageInfoTypedView":
					toReturn = CreateVwImageInfoTypedViewBucket();
					break;
				case "VwImageInfoWithThumbnailsTypedView":
					toReturn = CreateVwImageInfoWithThumbnailsTypedViewBucket();
					break;
				case "VwImagesForUploadTypedView":
					toReturn = CreateVwImagesForUploadTypedViewBucket();
					break;
				case "VwItemsTypedView":
					toReturn = CreateVwItemsTypedViewBucket();
					break;
				case "VwMailAttachmentInfosTypedView":
					toReturn = CreateVwMailAttachmentInfosTypedViewBucket();
					break;
				case "VwMemberMessagesTypedView":
					toReturn = CreateVwMemberMessagesTypedViewBucket();
					break;
				case "VwOrdersTypedView":
					toReturn = CreateVwOrdersTypedViewBucket();
					break;
				case "VwOrphanedTransactionsTypedView":
					toReturn = CreateVwOrphanedTransactionsTypedViewBucket();
					break;
				case "VwStatisticTransactionsTypedView":
					toReturn = CreateVwStatisticTransactionsTypedViewBucket();
					break;
				case "VwStockItemsTypedView":
					toReturn = CreateVwStockItemsTypedViewBucket();
					break;
				case "VwTransactionsTypedView":
					toReturn = CreateVwTransactionsTypedViewBucket();
					break;
				case "VwTransactionsWithoutGivenFeedbackTypedView":
					toReturn = CreateVwTransactionsWithoutGivenFeedbackTypedViewBucket();
					break;
				case "VwTransactionsWithoutGivenFeedbackExTypedView":
					toReturn = CreateVwTransactionsWithoutGivenFeedbackExTypedViewBucket();
					break;
				// Any name without a label yields null. GetBucket caches that null and the public
				// methods then dereference it.
				default:
					toReturn = null;
					break;
			}
			return toReturn;
		}
		
			
		// This method will create the persistence info bucket for the AddressEntity object
		private static PersistenceInfoBucket CreateAddressEntityBucket()
		{
			// Each builder creates a fresh bucket and adds one entry per field. The arguments
			// after the field-name key are, in order: "Default", table name, column name, nullable
			// flag, OleDbType cast to int, length, scale, precision, identity flag, identity
			// retrieval text, a null converter, and the .NET type.
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// This is the only identity field in this bucket: it is not nullable, and "@@IDENTITY"
			// is the Jet/Access query that returns the last generated autonumber after an insert.
			// Integer columns pass length 0, scale 0 and precision 10 throughout.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default","address","ID",false, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,true,"@@IDENTITY", null, typeof(System.Int32)));
			// Not nullable and not identity, so a value must be supplied on insert.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default","address","EnvironmentID",false, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			// The field key "EBayUserDBID" and the column "eBayUserDBID" differ in the case of the
			// first letter. Callers use the key, while SQL uses the column string.
			toReturn.AddFieldPersistenceInfo("EBayUserDBID", new FieldPersistenceInfo("Default","address","eBayUserDBID",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default","address","SiteID",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			// For VarWChar text columns the length argument carries the maximum character count,
			// here 64. Scale and precision stay 0.
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("Default","address","Name",true, (int)OleDbType.VarWChar, 64,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Company", new FieldPersistenceInfo("Default","address","Company",true, (int)OleDbType.VarWChar, 100,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Phone", new FieldPersistenceInfo("Default","address","Phone",true, (int)OleDbType.VarWChar, 32,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Street1", new FieldPersistenceInfo("Default","address","Street1",true, (int)OleDbType.VarWChar, 128,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Street2", new FieldPersistenceInfo("Default","address","Street2",true, (int)OleDbType.VarWChar, 128,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CityName", new FieldPersistenceInfo("Default","address","CityName",true, (int)OleDbType.VarWChar, 64,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("StateOrProvince", new FieldPersistenceInfo("Default","address","StateOrProvince",true, (int)OleDbType.VarWChar, 64,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			// The field key carries a Basevalue suffix while the column is just Country;
			// AddressOwner and AddressStatus below follow the same pattern.
			toReturn.AddFieldPersistenceInfo("CountryBasevalue", new FieldPersistenceInfo("Default","address","Country",true, (int)OleDbType.VarWChar, 16,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CountryName", new FieldPersistenceInfo("Default","address","CountryName",true, (int)OleDbType.VarWChar, 64,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PostalCode", new FieldPersistenceInfo("Default","address","PostalCode",true, (int)OleDbType.VarWChar, 32,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AddressID", new FieldPersistenceInfo("Default","address","AddressID",true, (int)OleDbType.VarWChar, 32,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ExternalAddressID", new FieldPersistenceInfo("Default","address","ExternalAddressID",true, (int)OleDbType.VarWChar, 32,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AddressOwnerBasevalue", new FieldPersistenceInfo("Default","address","AddressOwner",true, (int)OleDbType.VarWChar, 32,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AddressStatusBasevalue", new FieldPersistenceInfo("Default","address","AddressStatus",true, (int)OleDbType.VarWChar, 16,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("IntlName", new FieldPersistenceInfo("Default","address","IntlName",true, (int)OleDbType.VarWChar, 64,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("IntlStateAndCity", new FieldPersistenceInfo("Default","address","IntlStateAndCity",true, (int)OleDbType.VarWChar, 64,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("IntlStreet", new FieldPersistenceInfo("Default","address","IntlStreet",true, (int)OleDbType.VarWChar, 128,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			// All 21 entries are in place before the bucket is returned to GetBucket for caching.
			return toReturn;
		}
		
		// This method will create the persistence info bucket for the ApImagesEntity object
		private static PersistenceInfoBucket CreateApImagesEntityBucket()
		{
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// Identity key of apImages, set up the same way as the address ID: not nullable,
			// retrieved through "@@IDENTITY", mapped to Int32.
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default","apImages","ApImageId",false, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,true,"@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new FieldPersistenceInfo("Default","apImages","RelativePath",true, (int)OleDbType.VarWChar, 255,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("Default","apImages","Filename",true, (int)OleDbType.VarWChar, 255,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			// Hash and ParentHash both use VarWChar with length 50.
			toReturn.AddFieldPersistenceInfo("Hash", new FieldPersistenceInfo("Default","apImages","Hash",true, (int)OleDbType.VarWChar, 50,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new FieldPersistenceInfo("Default","apImages","Width",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new FieldPersistenceInfo("Default","apImages","Height",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new FieldPersistenceInfo("Default","apImages","Size",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("Default","apImages","Comment",true, (int)OleDbType.VarWChar, 255,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new FieldPersistenceInfo("Default","apImages","Url",true, (int)OleDbType.VarWChar, 255,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new FieldPersistenceInfo("Default","apImages","ParentId",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			// LongVarBinary columns pass 1073741823 as length and map to byte[]. ImageData and
			// ThumbnailData are both nullable.
			toReturn.AddFieldPersistenceInfo("ImageData", new FieldPersistenceInfo("Default","apImages","ImageData",true, (int)OleDbType.LongVarBinary, 1073741823,(Byte)0,(Byte)0,false,"", null, typeof(System.Byte[])));
			toReturn.AddFieldPersistenceInfo("ThumbnailData", new FieldPersistenceInfo("Default","apImages","ThumbnailData",true, (int)OleDbType.LongVarBinary, 1073741823,(Byte)0,(Byte)0,false,"", null, typeof(System.Byte[])));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("Default","apImages","Type",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ParentHash", new FieldPersistenceInfo("Default","apImages","ParentHash",true, (int)OleDbType.VarWChar, 50,(Byte)0,(Byte)0,false,"", null, typeof(System.String)));
			// The one non-nullable column besides the key. It is an OleDbType.Boolean with length
			// 2, mapped to System.Boolean.
			toReturn.AddFieldPersistenceInfo("AutoGenerated", new FieldPersistenceInfo("Default","apImages","AutoGenerated",false, (int)OleDbType.Boolean, 2,(Byte)0,(Byte)0,false,"", null, typeof(System.Boolean)));
			// OleDbType.Date columns pass length 0 and map to System.DateTime, nullable here.
			toReturn.AddFieldPersistenceInfo("Modified", new FieldPersistenceInfo("Default","apImages","Modified",true, (int)OleDbType.Date, 0,(Byte)0,(Byte)0,false,"", null, typeof(System.DateTime)));
			return toReturn;
		}
		
		// This method will create the persistence info bucket for the ApItemdescriptionImagesMappingEntity object
		private static PersistenceInfoBucket CreateApItemdescriptionImagesMappingEntityBucket()
		{
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// This mapping bucket spells its identity key "Id", while the apItemImagesMapping
			// bucket below uses "ID". Because keys are field names, callers must use each bucket's
			// own spelling.
			toReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("Default","apItemdescriptionImagesMapping","Id",false, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,true,"@@IDENTITY", null, typeof(System.Int32)));
			// AppItemId and ApImageId are nullable Int32 columns in both mapping tables. Only the
			// identity column is required.
			toReturn.AddFieldPersistenceInfo("AppItemId", new FieldPersistenceInfo("Default","apItemdescriptionImagesMapping","AppItemId",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default","apItemdescriptionImagesMapping","ApImageId",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			return toReturn;
		}
		
		// This method will create the persistence info bucket for the ApItemImagesMappingEntity object
		private static PersistenceInfoBucket CreateApItemImagesMappingEntityBucket()
		{
			PersistenceInfoBucket toReturn = new PersistenceInfoBucket();
			// Identity key of apItemImagesMapping, configured like the other identity fields: not
			// nullable, "@@IDENTITY", precision 10.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default","apItemImagesMapping","ID",false, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,true,"@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppItemId", new FieldPersistenceInfo("Default","apItemImagesMapping","AppItemId",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default","apItemImagesMapping","ApImageId",true, (int)OleDbType.Integer, 0,(Byte)0,(Byte)10,false,"", null, typeof(System.Int32)));
			return toReturn;
		}


		/// <summary>private static cache container: it caches IFieldPersistenceInfo arrays for the object names passed as a key</summary>
		private static System.Collections.Hashtable _fieldPInfosCache;
		
		/// <summary>Synchronization mutex</summary>
		private static Object _mutex;

	}

}
