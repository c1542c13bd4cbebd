/*
 * Builds the column-mapping buckets that tie entity fields to columns in an Access database
 * reached through OLE DB, one private static method per table: apPayments, appsettings,
 * apUploadedImage, AttributeFile, attributes, categories and cs. Each method creates a new
 * PersistenceInfoFactory.PersistenceInfoBucket on every call and adds one FieldPersistenceInfo per
 * field, then returns it. Each method shares no state with the others. Every entry follows LLBLGen
 * Pro's positional order: catalog name, table, column, nullability, OleDbType, maximum length,
 * scale, precision, identity flag, identity source, type converter and .NET type.
 */
using System.Data.OleDb;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.DatabaseSpecific
{
		/// <summary>
	/// Implementation of the PersistenceInfoFactory. This class creates PersistenceInfo objects.
	/// </summary>
	internal partial class PersistenceInfoFactory
	{
		#region Methods		

		/// <summary>Creates a new PersistenceInfoBucket object for the ApPaymentsEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateApPaymentsEntityBucket()
		{
			// The bucket starts empty, and every entry below is added to this one instance before
			// it is returned, so the caller receives one complete mapping per call.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// The primary key is the only entry here whose identity flag is true and whose
			// identity source is "@@IDENTITY", so the new key is read back with Jet's @@IDENTITY
			// after an insert rather than taken from the entity; it is also marked non-nullable,
			// and its Integer precision of 10 matches the ten digits of Int32.MaxValue,
			// 2147483647.
			toReturn.AddFieldPersistenceInfo("PaymentId", new FieldPersistenceInfo("Default", @"apPayments", @"PaymentId", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("Default", @"apPayments", @"Type", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// VarWChar columns carry their maximum character length in the sixth argument (255
			// here) and pass 0 for both scale and precision, the reverse of the Integer entries.
			toReturn.AddFieldPersistenceInfo("Name1", new FieldPersistenceInfo("Default", @"apPayments", @"Name1", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Name2", new FieldPersistenceInfo("Default", @"apPayments", @"Name2", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Date", new FieldPersistenceInfo("Default", @"apPayments", @"Date", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));
			// Currency columns map to System.Decimal with precision 19 and scale 0;
			// RemainingAmount further down uses the same settings.
			toReturn.AddFieldPersistenceInfo("Amount", new FieldPersistenceInfo("Default", @"apPayments", @"Amount", true, (int)OleDbType.Currency, 0, (byte)0, (byte)19, false, @"", null, typeof(System.Decimal)));
			toReturn.AddFieldPersistenceInfo("Reason", new FieldPersistenceInfo("Default", @"apPayments", @"Reason", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Reason2", new FieldPersistenceInfo("Default", @"apPayments", @"Reason2", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("Default", @"apPayments", @"Id", true, (int)OleDbType.VarWChar, 50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("CurrencyString", new FieldPersistenceInfo("Default", @"apPayments", @"CurrencyString", true, (int)OleDbType.VarWChar, 50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// LongVarWChar columns pass 536870911, which is 2^29 - 1, as their maximum length and
			// map to System.String, like the Notes column at the end of this bucket.
			toReturn.AddFieldPersistenceInfo("Comment", new FieldPersistenceInfo("Default", @"apPayments", @"Comment", true, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("DateImported", new FieldPersistenceInfo("Default", @"apPayments", @"DateImported", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("State", new FieldPersistenceInfo("Default", @"apPayments", @"State", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RemainingAmount", new FieldPersistenceInfo("Default", @"apPayments", @"RemainingAmount", true, (int)OleDbType.Currency, 0, (byte)0, (byte)19, false, @"", null, typeof(System.Decimal)));
			// Completed and Deleted are the only entries in this bucket besides the key that are
			// marked non-nullable; both are OLE DB Boolean columns with a length of 2, mapped to
			// System.Boolean.
			toReturn.AddFieldPersistenceInfo("Completed", new FieldPersistenceInfo("Default", @"apPayments", @"Completed", false, (int)OleDbType.Boolean, 2, (byte)0, (byte)0, false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("Deleted", new FieldPersistenceInfo("Default", @"apPayments", @"Deleted", false, (int)OleDbType.Boolean, 2, (byte)0, (byte)0, false, @"", null, typeof(System.Boolean)));
			toReturn.AddFieldPersistenceInfo("AppError", new FieldPersistenceInfo("Default", @"apPayments", @"AppError", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// PaymentType is the only entry in this file that passes a type converter; a new
			// PaymentTypeEnumNumericConverter instance is created for each bucket, and values pass
			// through it between the entity field and the Int32 column named in the last argument.
			toReturn.AddFieldPersistenceInfo("PaymentType", new FieldPersistenceInfo("Default", @"apPayments", @"PaymentType", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", new ElviZa.DAL.TypeClasses.TypeConverters.PaymentTypeEnumNumericConverter(), typeof(System.Int32)));
			// PayPalStatus is stored as a plain nullable Integer with no converter, unlike
			// PaymentType just above.
			toReturn.AddFieldPersistenceInfo("PayPalStatus", new FieldPersistenceInfo("Default", @"apPayments", @"PayPalStatus", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("PayerPayPalEmail", new FieldPersistenceInfo("Default", @"apPayments", @"PayerPayPalEmail", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ExternalTransactionID", new FieldPersistenceInfo("Default", @"apPayments", @"ExternalTransactionID", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Notes", new FieldPersistenceInfo("Default", @"apPayments", @"Notes", true, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));

			// The finished apPayments bucket holds one entry for each of the twenty-two
			// AddFieldPersistenceInfo calls above.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket object for the AppsettingsEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateAppsettingsEntityBucket()
		{
			// Same construction pattern as the apPayments bucket, applied to the appsettings
			// table.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// The key column here is spelled "ID" rather than "Id"; the field name and column name
			// strings must match the table's spelling exactly.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"appsettings", @"ID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			// EnvironmentID is non-nullable while DbUserID and SiteID below are nullable, so an
			// appsettings row always carries an environment but may omit user and site.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", @"appsettings", @"EnvironmentID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("Default", @"appsettings", @"DbUserID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", @"appsettings", @"SiteID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// DataKey and DataValue are both non-nullable, so neither may be left null when a row
			// is written through this mapping.
			toReturn.AddFieldPersistenceInfo("DataKey", new FieldPersistenceInfo("Default", @"appsettings", @"DataKey", false, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// DataValue uses the LongVarWChar length of 536870911, so values of any practical size
			// fit, unlike the 255-character limit on DataKey.
			toReturn.AddFieldPersistenceInfo("DataValue", new FieldPersistenceInfo("Default", @"appsettings", @"DataValue", false, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));

			// The appsettings bucket holds six entries.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket object for the ApUploadedImageEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateApUploadedImageEntityBucket()
		{
			// Same construction pattern, applied to the apUploadedImage table.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// An autonumber key read back through @@IDENTITY, like the other tables' keys.
			toReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("Default", @"apUploadedImage", @"Id", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("RelPath", new FieldPersistenceInfo("Default", @"apUploadedImage", @"RelPath", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Url", new FieldPersistenceInfo("Default", @"apUploadedImage", @"Url", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// Uploaded, LastCheck and LastUse are nullable OLE DB Date columns mapped to
			// System.DateTime.
			toReturn.AddFieldPersistenceInfo("Uploaded", new FieldPersistenceInfo("Default", @"apUploadedImage", @"Uploaded", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("LastCheck", new FieldPersistenceInfo("Default", @"apUploadedImage", @"LastCheck", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));
			toReturn.AddFieldPersistenceInfo("LastUse", new FieldPersistenceInfo("Default", @"apUploadedImage", @"LastUse", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));
			// Hash is stored as a VarWChar limited to 50 characters.
			toReturn.AddFieldPersistenceInfo("Hash", new FieldPersistenceInfo("Default", @"apUploadedImage", @"Hash", true, (int)OleDbType.VarWChar, 50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// In this table Deleted is a nullable Date column mapped to System.DateTime, whereas
			// the Deleted column of apPayments is a non-nullable Boolean; code copying values
			// between the two must not treat them alike.
			toReturn.AddFieldPersistenceInfo("Deleted", new FieldPersistenceInfo("Default", @"apUploadedImage", @"Deleted", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));
			// ApImageId is a nullable Integer; nothing in this bucket declares it as a relation.
			toReturn.AddFieldPersistenceInfo("ApImageId", new FieldPersistenceInfo("Default", @"apUploadedImage", @"ApImageId", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// Dirty is the only non-key entry in this bucket marked non-nullable.
			toReturn.AddFieldPersistenceInfo("Dirty", new FieldPersistenceInfo("Default", @"apUploadedImage", @"Dirty", false, (int)OleDbType.Boolean, 2, (byte)0, (byte)0, false, @"", null, typeof(System.Boolean)));

			// The apUploadedImage bucket holds ten entries.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket object for the AttributeFileEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateAttributeFileEntityBucket()
		{
			// Same construction pattern, applied to the AttributeFile table, whose name is written
			// with capitals unlike the other tables in this file.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Autonumber key, fetched with @@IDENTITY after insert.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"AttributeFile", @"ID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			// This table names its environment column EnvID, while appsettings, attributes and
			// categories use EnvironmentID; the strings must follow each table's own spelling.
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", @"AttributeFile", @"EnvID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", @"AttributeFile", @"SiteID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Filename", new FieldPersistenceInfo("Default", @"AttributeFile", @"Filename", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// FileContent holds the file's text in a LongVarWChar column of length 536870911
			// rather than in a binary column.
			toReturn.AddFieldPersistenceInfo("FileContent", new FieldPersistenceInfo("Default", @"AttributeFile", @"FileContent", true, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// Fileversion is kept as a string of at most 50 characters, not as a number.
			toReturn.AddFieldPersistenceInfo("Fileversion", new FieldPersistenceInfo("Default", @"AttributeFile", @"Fileversion", true, (int)OleDbType.VarWChar, 50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Modified", new FieldPersistenceInfo("Default", @"AttributeFile", @"Modified", true, (int)OleDbType.Date, 0, (byte)0, (byte)0, false, @"", null, typeof(System.DateTime)));

			// The AttributeFile bucket holds seven entries.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket object for the AttributesEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateAttributesEntityBucket()
		{
			// Same construction pattern, applied to the attributes table.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"attributes", @"ID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			// EnvironmentID, SiteID, ItemDBID, AttributeSetID and AttributeID are all non-nullable
			// Integers, so every attributes row must supply each of them.
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", @"attributes", @"EnvironmentID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", @"attributes", @"SiteID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("Default", @"attributes", @"ItemDBID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// ItemID is a nullable string capped at 48 characters, separate from the non-nullable
			// Integer ItemDBID above it.
			toReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("Default", @"attributes", @"ItemID", true, (int)OleDbType.VarWChar, 48, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AttributeSetID", new FieldPersistenceInfo("Default", @"attributes", @"AttributeSetID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("AttributeSetVersion", new FieldPersistenceInfo("Default", @"attributes", @"AttributeSetVersion", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("AttributeID", new FieldPersistenceInfo("Default", @"attributes", @"AttributeID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// ValueID and the two literal columns below are all nullable, so a row may carry an
			// id, a literal, both or neither.
			toReturn.AddFieldPersistenceInfo("ValueID", new FieldPersistenceInfo("Default", @"attributes", @"ValueID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ValueLiteral", new FieldPersistenceInfo("Default", @"attributes", @"ValueLiteral", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("SuggestedValueLiteral", new FieldPersistenceInfo("Default", @"attributes", @"SuggestedValueLiteral", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));

			// The attributes bucket holds eleven entries.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket object for the CategoriesEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateCategoriesEntityBucket()
		{
			// Same construction pattern, applied to the categories table, the largest mapping in
			// this file.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"categories", @"ID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("Default", @"categories", @"EnvironmentID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", @"categories", @"SiteID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// CategoryID is a non-nullable string of at most 32 characters, separate from the
			// Integer autonumber key ID.
			toReturn.AddFieldPersistenceInfo("CategoryID", new FieldPersistenceInfo("Default", @"categories", @"CategoryID", false, (int)OleDbType.VarWChar, 32, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// Flag-like columns such as AutoPayEnabled, CatalogEnabled, Expired and LeafCategory
			// are stored as nullable Integers mapped to System.Int32, not as Booleans; only
			// CsAvailable at the end of this bucket uses the Boolean type.
			toReturn.AddFieldPersistenceInfo("AutoPayEnabled", new FieldPersistenceInfo("Default", @"categories", @"AutoPayEnabled", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CatalogEnabled", new FieldPersistenceInfo("Default", @"categories", @"CatalogEnabled", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CategoryLevel", new FieldPersistenceInfo("Default", @"categories", @"CategoryLevel", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CategoryName", new FieldPersistenceInfo("Default", @"categories", @"CategoryName", true, (int)OleDbType.VarWChar, 32, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// CategoryParentID is a 32-character string like CategoryID, while CategoryParentName
			// further down allows 64 characters.
			toReturn.AddFieldPersistenceInfo("CategoryParentID", new FieldPersistenceInfo("Default", @"categories", @"CategoryParentID", true, (int)OleDbType.VarWChar, 32, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Expired", new FieldPersistenceInfo("Default", @"categories", @"Expired", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("LeafCategory", new FieldPersistenceInfo("Default", @"categories", @"LeafCategory", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("Virtual", new FieldPersistenceInfo("Default", @"categories", @"Virtual", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// CSTList uses the LongVarWChar length of 536870911 and maps to System.String.
			toReturn.AddFieldPersistenceInfo("CSTList", new FieldPersistenceInfo("Default", @"categories", @"CSTList", true, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("B2BVatEnabled", new FieldPersistenceInfo("Default", @"categories", @"B2BVatEnabled", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CategoryParentName", new FieldPersistenceInfo("Default", @"categories", @"CategoryParentName", true, (int)OleDbType.VarWChar, 64, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// ProductFinderID is a single nullable Integer, while ProductFinderIDs below is a
			// separate string column of at most 64 characters.
			toReturn.AddFieldPersistenceInfo("ProductFinderID", new FieldPersistenceInfo("Default", @"categories", @"ProductFinderID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ProductFinderIDs", new FieldPersistenceInfo("Default", @"categories", @"ProductFinderIDs", true, (int)OleDbType.VarWChar, 64, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("ProductSearchPageAvailable", new FieldPersistenceInfo("Default", @"categories", @"ProductSearchPageAvailable", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ProductFinderAvailable", new FieldPersistenceInfo("Default", @"categories", @"ProductFinderAvailable", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("IntlAutosFixedCat", new FieldPersistenceInfo("Default", @"categories", @"IntlAutosFixedCat", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("NumOfItems", new FieldPersistenceInfo("Default", @"categories", @"NumOfItems", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SellerGuaranteeEligible", new FieldPersistenceInfo("Default", @"categories", @"SellerGuaranteeEligible", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// ORPA, ORRA and LSD are mapped as nullable Integers like the other flag columns.
			toReturn.AddFieldPersistenceInfo("ORPA", new FieldPersistenceInfo("Default", @"categories", @"ORPA", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("ORRA", new FieldPersistenceInfo("Default", @"categories", @"ORRA", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("LSD", new FieldPersistenceInfo("Default", @"categories", @"LSD", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// CsAvailable is the only Boolean in this bucket and, besides the keys, is the only
			// entry that is not nullable.
			toReturn.AddFieldPersistenceInfo("CsAvailable", new FieldPersistenceInfo("Default", @"categories", @"CsAvailable", false, (int)OleDbType.Boolean, 2, (byte)0, (byte)0, false, @"", null, typeof(System.Boolean)));

			// The categories bucket holds twenty-six entries.
			return toReturn;
		}
		
		/// <summary>Creates a new PersistenceInfoBucket object for the CsEntity</summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateCsEntityBucket()
		{
			// Same construction pattern, applied to the cs table.
			PersistenceInfoFactory.PersistenceInfoBucket toReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Autonumber key, fetched with @@IDENTITY after insert; the separate CSID column below
			// is a plain nullable Integer and is not the key.
			toReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("Default", @"cs", @"ID", false, (int)OleDbType.Integer, 0, (byte)0, (byte)10, true, @"@@IDENTITY", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("Default", @"cs", @"EnvID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("Default", @"cs", @"SiteID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			toReturn.AddFieldPersistenceInfo("CSID", new FieldPersistenceInfo("Default", @"cs", @"CSID", true, (int)OleDbType.Integer, 0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// CSVersion is kept as a string of at most 50 characters.
			toReturn.AddFieldPersistenceInfo("CSVersion", new FieldPersistenceInfo("Default", @"cs", @"CSVersion", true, (int)OleDbType.VarWChar, 50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			toReturn.AddFieldPersistenceInfo("Name", new FieldPersistenceInfo("Default", @"cs", @"Name", true, (int)OleDbType.VarWChar, 255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// The first argument, CharacteristicsBasevalue, differs from the column name
			// Characteristics, so the entity field and the table column are linked only through
			// this entry; renaming either string breaks that link for this field.
			toReturn.AddFieldPersistenceInfo("CharacteristicsBasevalue", new FieldPersistenceInfo("Default", @"cs", @"Characteristics", true, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// ExcludedCategoriesBasevalue is stored in the ExcludedCategories column, the same
			// field-to-column renaming as the entry above.
			toReturn.AddFieldPersistenceInfo("ExcludedCategoriesBasevalue", new FieldPersistenceInfo("Default", @"cs", @"ExcludedCategories", true, (int)OleDbType.LongVarWChar, 536870911, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// SiteWide is a non-nullable Boolean.
			toReturn.AddFieldPersistenceInfo("SiteWide", new FieldPersistenceInfo("Default", @"cs", @"SiteWide", false, (int)OleDbType.Boolean, 2, (byte)0, (byte)0, false, @"", null, typeof(System.Boolean)));

			// The cs bucket holds nine entries.
			return toReturn;
		}

		#endregion
	}
}
