/*
 * Maps entity and typed-view names to SQL Server column metadata for the LLBLGen Pro data access
 * layer. Each public method turns its argument into a name and passes it to GetBucket. GetBucket
 * looks the name up in a shared static Hashtable while holding a lock, and otherwise calls
 * CreatePersistenceInfoBucket. That method picks a per-entity Create...Bucket method by a string
 * switch, and that method fills a fresh PersistenceInfoBucket with one FieldPersistenceInfo per
 * field. Callers then read either all field infos or a single one from the bucket they get back.
 */
using System;
using System.Data;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;

using SD.LLBLGen.Pro.DQE.SqlServer;

using ElviZa.DAL.SQL.DatabaseSpecific;


using ElviZa.DAL.SQL.EntityClasses;
using ElviZa.DAL.SQL.FactoryClasses;
using ElviZa.DAL.SQL.RelationClasses;
namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	/// <summary>Static singleton implementation which caches persistence info for fields per object.</summary>
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Shared lookup keyed by entity or typed-view name, holding PersistenceInfoBucket values
		/// (GetBucket casts them back); the shown code reads it only inside GetBucket while holding
		/// _mutex.
		/// </summary>
		private static Hashtable _fieldPInfosCache;
		/// <summary>
		/// Private lock object for GetBucket; because it is private, no outside code can take the
		/// same monitor and block the lookup.
		/// </summary>
		private static object _mutex;
	
		/// <summary>Static CTor for setting up all static members.</summary>
		static PersistenceInfoFactory()
		{
			// The runtime runs this static constructor once, before any static member is used, so
			// both fields are non-null before the first GetBucket call.
			_fieldPInfosCache = new Hashtable();
			_mutex = new object();
		}


		/// <summary>Returns all IFieldPersistenceInfo objects for all fields for the entity with the name specified</summary>
		/// <param name="objectName">The name of the entity for which the collection of IFieldPersistenceInfo objects should be returned</param>
		/// <returns>Array of IFieldPersistenceInfo objects with all the persistence info required for the fields of the entity</returns>
		public static IFieldPersistenceInfo[ ]  GetAllFieldPersistenceInfos(string objectName)
		{
			// objectName must match one of the case labels in CreatePersistenceInfoBucket exactly,
			// such as "AddressEntity"; any other name gives a null bucket, and this call on it
			// then throws NullReferenceException.
			PersistenceInfoBucket bucket = GetBucket(objectName);
			return bucket.GetAllFieldPersistenceInfoObjects();
		}


		/// <summary>Returns all IFieldPersistenceInfo objects for all fields for the entity which is passed in</summary>
		/// <param name="entity">The entity for which the collection of IFieldPersistenceInfo objects should be returned</param>
		/// <returns>Array of IFieldPersistenceInfo objects with all the persistence info required for the fields of the entity</returns>
		public static IFieldPersistenceInfo[ ]  GetAllFieldPersistenceInfos(IEntity2 entity)
		{
			// The key comes from the entity's LLBLGenProEntityName, so a null entity throws before
			// the lock is taken, and an entity whose name has no case label gets a null bucket, as
			// in the string overload.
			PersistenceInfoBucket bucket = GetBucket(entity.LLBLGenProEntityName);
			return bucket.GetAllFieldPersistenceInfoObjects();
		}


		/// <summary>Returns the FieldPersistenceInfo object which represents the field with the name specified and stored on the entity with the name specified.</summary>
		/// <param name="objectName">The name of the entity for which the field has to be found.</param>
		/// <param name="fieldName">The name of the field to find.</param>
		/// <returns>The requested IFieldPersistenceInfo object</returns>
		public static IFieldPersistenceInfo GetFieldPersistenceInfo(string objectName, string fieldName)
		{
			PersistenceInfoBucket bucket = GetBucket(objectName);
			// fieldName is the name given as the first argument to AddFieldPersistenceInfo, not
			// the database column: for the address table, "CountryBasevalue" finds the info for
			// column "Country".
			return bucket.GetFieldPersistenceInfo(fieldName);
		}


		/// <summary>Returns the specified bucket. If it isn't in the cache, it will be created.</summary>
		/// <param name="objectName">Name of the object for which the bucket has to be returned.</param>
		/// <returns>The bucket with FieldPersistenceInfo objects for the entity specified</returns>
		private static PersistenceInfoBucket GetBucket(string objectName)
		{
			// Stays null when CreatePersistenceInfoBucket has no case for the name, and that null
			// is what this method returns.
			PersistenceInfoBucket toReturn = null;
				
			// The finally block releases _mutex even when the lookup or the bucket construction
			// throws, so later callers on other threads are not blocked forever.
			try
			{
				// We're going multi-threaded with this! We have to synchronize this part of the code.
				Monitor.Enter(_mutex);
				// Hashtable.ContainsKey throws ArgumentNullException for a null key, so a null
				// objectName ends here, and the finally block still releases the lock.
				if(_fieldPInfosCache.ContainsKey(objectName))
				{
					toReturn = (PersistenceInfoBucket)_fieldPInfosCache[objectName];
				}
				else
				{
					// Bucket construction runs while _mutex is held, so concurrent callers wait
					// here until every AddFieldPersistenceInfo call for this entity has finished.
					toReturn = CreatePersistenceInfoBucket(objectName);
				}
			}
			finally
			{
				Monitor.Exit(_mutex);
			}
	
			// Returned after the lock is released; the bucket itself is not guarded by _mutex from
			// here on.
			return toReturn;
		}


		/// <summary>Creates the specified bucket and fills it with FieldPersistenceInfo objects</summary>
		/// <param name="objectName">Name of the object for which the bucket has to be created. </param>
		/// <returns>The bucket with FieldPersistenceInfo objects for the entity specified</returns>
		private static PersistenceInfoBucket CreatePersistenceInfoBucket(string objectName)
		{
			PersistenceInfoBucket toReturn = null;
			// A C# switch on a string compares ordinally and case-sensitively, so "AddressEntity"
			// goes to CreateAddressEntityBucket, while "addressentity" or "Address" fall to the
			// default case; entity names end in "Entity" and typed views in "TypedView".
			switch(objectName)
			{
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
				// An unknown name yields null instead of an exception; the public callers
				// dereference the result without checking it.
				default:
					toReturn = null;
					break;
			}
			return toReturn;
		}



		///<summary>Creates the PersistenceInfoBucket specific for the AddressEntity instance </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateAddressEntityBucket()
		{
			// Each AddFieldPersistenceInfo call below registers one field under its entity field
			// name; the FieldPersistenceInfo arguments are, in order: catalog, schema, table,
			// column, nullable flag, SqlDbType cast to int, max length, scale, precision, identity
			// flag, identity source, type converter and .NET type.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();			
			// Worked example: field "ID" is column auctionstudio.dbo.address.ID, not nullable,
			// SqlDbType.Int with length 0, scale 0 and precision 10, an identity column whose new
			// value is read through "@@IDENTITY", with no type converter and mapped to Int32.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// Same Int layout as ID but not an identity, so string.Empty takes the place of the
			// identity source; this column is also declared not nullable, unlike the
			// foreign-key-like columns after it.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "EnvironmentID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EBayUserDBID", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "eBayUserDBID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "SiteID", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			// For NVarChar columns the length argument is the column's character limit (64 here),
			// and scale and precision are both 0 because they apply only to numeric types.
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "Name", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Company", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "Company", true, (int)SqlDbType.NVarChar, 100, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Phone", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "Phone", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Street1", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "Street1", true, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Street2", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "Street2", true, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CityName", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "CityName", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("StateOrProvince", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "StateOrProvince", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			// Here the field name and the column name differ: the entity field "CountryBasevalue"
			// is stored in column "Country", so lookups by field name must use the former.
			toReturn.AddFieldPersistenceInfo("CountryBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "Country", true, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CountryName", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "CountryName", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("PostalCode", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "PostalCode", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AddressID", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "AddressID", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ExternalAddressID", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "ExternalAddressID", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			// Same renaming pattern: the field "AddressOwnerBasevalue" is column "AddressOwner",
			// an NVarChar(32).
			toReturn.AddFieldPersistenceInfo("AddressOwnerBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "AddressOwner", true, (int)SqlDbType.NVarChar, 32, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AddressStatusBasevalue", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "AddressStatus", true, (int)SqlDbType.NVarChar, 16, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("IntlName", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "IntlName", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("IntlStateAndCity", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "IntlStateAndCity", true, (int)SqlDbType.NVarChar, 64, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("IntlStreet", new FieldPersistenceInfo("auctionstudio", "dbo", "address", "IntlStreet", true, (int)SqlDbType.NVarChar, 128, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			return toReturn;
		}



		///<summary>Creates the PersistenceInfoBucket specific for the ApImagesEntity instance </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateApImagesEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();			
			// Identity key of the apImages table, with the same Int/precision 10/"@@IDENTITY"
			// layout as address.ID.
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "ApImageId", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelativePath", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "RelativePath", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Filename", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Hash", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Hash", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Width", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Width", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Height", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Height", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Size", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Size", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Comment", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Url", true, (int)SqlDbType.NVarChar, 255, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ParentId", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "ParentId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			// Image columns use 2147483647 (int.MaxValue) as their length and map to byte[];
			// ThumbnailData below uses the same settings.
			toReturn.AddFieldPersistenceInfo("ImageData", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "ImageData", true, (int)SqlDbType.Image, 2147483647, (byte)0, (byte)0, false, string.Empty, null, typeof(System.Byte[])));
			toReturn.AddFieldPersistenceInfo("ThumbnailData", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "ThumbnailData", true, (int)SqlDbType.Image, 2147483647, (byte)0, (byte)0, false, string.Empty, null, typeof(System.Byte[])));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Type", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ParentHash", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "ParentHash", true, (int)SqlDbType.NVarChar, 50, (byte)0, (byte)0, false, string.Empty, null, typeof(System.String)));
			// The only non-nullable column here apart from the key: a Bit with precision 1 mapped
			// to Boolean.
			toReturn.AddFieldPersistenceInfo("AutoGenerated", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "AutoGenerated", false, (int)SqlDbType.Bit, 0, (byte)0, (byte)1, false, string.Empty, null, typeof(System.Boolean)));
			// DateTime columns carry scale 3 and precision 23 and map to System.DateTime.
			toReturn.AddFieldPersistenceInfo("Modified", new FieldPersistenceInfo("auctionstudio", "dbo", "apImages", "Modified", true, (int)SqlDbType.DateTime, 0, (byte)3, (byte)23, false, string.Empty, null, typeof(System.DateTime)));
			return toReturn;
		}



		///<summary>Creates the PersistenceInfoBucket specific for the ApItemdescriptionImagesMappingEntity instance </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateApItemdescriptionImagesMappingEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();			
			// The mapping table has an identity key plus two nullable Int columns, AppItemId and
			// ApImageId, with no other data.
			toReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("auctionstudio", "dbo", "apItemdescriptionImagesMapping", "Id", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppItemId", new FieldPersistenceInfo("auctionstudio", "dbo", "apItemdescriptionImagesMapping", "AppItemId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("auctionstudio", "dbo", "apItemdescriptionImagesMapping", "ApImageId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			return toReturn;
		}



		///<summary>Creates the PersistenceInfoBucket specific for the ApItemImagesMappingEntity instance </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateApItemImagesMappingEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();			
			// Same shape as the description-images mapping bucket, but the key field is registered
			// as "ID" rather than "Id", so callers must use the spelling registered for each
			// entity.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", "dbo", "apItemImagesMapping", "ID", false, (int)SqlDbType.Int, 0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AppItemId", new FieldPersistenceInfo("auctionstudio", "dbo", "apItemImagesMapping", "AppItemId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("auctionstudio", "dbo", "apItemImagesMapping", "ApImageId", true, (int)SqlDbType.Int, 0, (byte)0, (byte)10, false, string.Empty, null, typeof(System.Int32)));
			// The bucket is handed back to CreatePersistenceInfoBucket and from there to
			// GetBucket, which still holds _mutex at that point.
			return toReturn;
		}
	}
}
