/*
 * Registers, in the persistence-info registry inherited from PersistenceInfoProviderBase, the
 * database-side description of nine entities: the newsletter group, project and recipient tables,
 * parcels and their transaction mappings, pick items, pick lists, pick-list workflows and
 * placeholders. Each private Init method declares one table once with AddElementMapping, giving
 * its catalog, schema, table name and column count. It then calls AddElementFieldMapping once per
 * column, giving the column name, nullability, database type, size values, key sequence name,
 * optional type converter, .NET type and the field's index cast from a generated enum. The methods
 * share no state with each other beyond that registry, so their relative call order does not
 * matter here.
 */
namespace ElviZa.DAL.DatabaseSpecific
{
	internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
	{
		/// <summary>
		/// Maps NewsletterGroupEntity to table NewsletterGroup. The 8 passed to AddElementMapping
		/// equals the eight field calls that follow, so adding or dropping a column means changing
		/// both the count and the calls.
		/// </summary>
		private void InitNewsletterGroupEntityMappings()
		{
			// AUCTIONSTUDIO and Default are the catalog and schema arguments; every element in
			// this class passes the same pair, so moving one table elsewhere only touches its own
			// AddElementMapping call.
			this.AddElementMapping("NewsletterGroupEntity", @"AUCTIONSTUDIO", @"Default", @"NewsletterGroup", 8, 0);
			// The key passes false in the nullability slot, while every other column in this
			// method passes true, and it is the only column here that names a sequence. The BigInt
			// column maps to System.Int64.
			this.AddElementFieldMapping("NewsletterGroupEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "NEWSLETTERGROUP_ID_GEN", null, typeof(System.Int64), (int)NewsletterGroupFieldIndex.ID);
			// Bounded strings carry their character limit in the length slot, 200 for Name.
			// Integer and BigInt columns pass 0 there instead.
			this.AddElementFieldMapping("NewsletterGroupEntity", "Name", "Name", true, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), (int)NewsletterGroupFieldIndex.Name);
			// Unbounded Text columns pass 2147483647, which is Int32.MaxValue, as their length, so
			// no practical width is declared for them.
			this.AddElementFieldMapping("NewsletterGroupEntity", "Descr", "Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterGroupFieldIndex.Descr);
			this.AddElementFieldMapping("NewsletterGroupEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterGroupFieldIndex.Comment);
			// TimeStamp columns here pass 8 as their length and map to System.DateTime.
			// DateLastModified below follows the same pattern.
			this.AddElementFieldMapping("NewsletterGroupEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)NewsletterGroupFieldIndex.DateCreated);
			this.AddElementFieldMapping("NewsletterGroupEntity", "DateLastModified", "DateLastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)NewsletterGroupFieldIndex.DateLastModified);
			this.AddElementFieldMapping("NewsletterGroupEntity", "RecipientFilter", "RecipientFilter", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterGroupFieldIndex.RecipientFilter);
			// The last argument of each call casts a generated FieldIndex enum member to int,
			// which places the column in the entity's field array. The index must be unique within
			// the element and fit within the declared count.
			this.AddElementFieldMapping("NewsletterGroupEntity", "ProductFilter", "ProductFilter", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterGroupFieldIndex.ProductFilter);
		}
		
		/// <summary>
		/// Maps NewsletterProjectEntity to table NewsletterProject with 18 columns. The last one,
		/// NewsletterGroupID, is declared as a nullable BigInt, the same type as NewsletterGroup's
		/// key.
		/// </summary>
		private void InitNewsletterProjectEntityMappings()
		{
			// The count of 18 must match the eighteen AddElementFieldMapping calls below, from ID
			// through NewsletterGroupID.
			this.AddElementMapping("NewsletterProjectEntity", @"AUCTIONSTUDIO", @"Default", @"NewsletterProject", 18, 0);
			// The key is a non-nullable BigInt mapped to Int64, with sequence name
			// NEWSLETTERPROJECT_ID_GEN.
			this.AddElementFieldMapping("NewsletterProjectEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "NEWSLETTERPROJECT_ID_GEN", null, typeof(System.Int64), (int)NewsletterProjectFieldIndex.ID);
			this.AddElementFieldMapping("NewsletterProjectEntity", "Title", "Title", true, "VarChar", 200, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.Title);
			this.AddElementFieldMapping("NewsletterProjectEntity", "Descr", "Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.Descr);
			this.AddElementFieldMapping("NewsletterProjectEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.Comment);
			this.AddElementFieldMapping("NewsletterProjectEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)NewsletterProjectFieldIndex.DateCreated);
			this.AddElementFieldMapping("NewsletterProjectEntity", "DateLastModified", "DateLastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)NewsletterProjectFieldIndex.DateLastModified);
			// SmallInt columns map to System.Int16, so values outside -32768 to 32767 cannot be
			// stored in Status or in Flag further down.
			this.AddElementFieldMapping("NewsletterProjectEntity", "Status", "Status", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)NewsletterProjectFieldIndex.Status);
			// EnvID, DBUserID and AppUserID are nullable Integer columns mapped to Int32. They are
			// narrower than the BigInt keys used by the newsletter tables.
			this.AddElementFieldMapping("NewsletterProjectEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)NewsletterProjectFieldIndex.EnvID);
			this.AddElementFieldMapping("NewsletterProjectEntity", "DBUserID", "DBUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)NewsletterProjectFieldIndex.DBUserID);
			this.AddElementFieldMapping("NewsletterProjectEntity", "AppUserID", "AppUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)NewsletterProjectFieldIndex.AppUserID);
			// Subject is the widest bounded string in this method at 600 characters, while both
			// body columns below are unbounded Text.
			this.AddElementFieldMapping("NewsletterProjectEntity", "Subject", "Subject", true, "VarChar", 600, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.Subject);
			this.AddElementFieldMapping("NewsletterProjectEntity", "BodyPlain", "BodyPlain", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.BodyPlain);
			this.AddElementFieldMapping("NewsletterProjectEntity", "BodyHtml", "BodyHtml", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.BodyHtml);
			this.AddElementFieldMapping("NewsletterProjectEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.Data);
			this.AddElementFieldMapping("NewsletterProjectEntity", "RecipientFilter", "RecipientFilter", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.RecipientFilter);
			this.AddElementFieldMapping("NewsletterProjectEntity", "EmailAccountSender", "EmailAccountSender", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterProjectFieldIndex.EmailAccountSender);
			this.AddElementFieldMapping("NewsletterProjectEntity", "Flag", "Flag", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)NewsletterProjectFieldIndex.Flag);
			// NewsletterGroupID is BigInt, not Integer, so its Int64 type matches the
			// NewsletterGroup key registered above. Nothing in this mapping enforces a relation
			// between the two.
			this.AddElementFieldMapping("NewsletterProjectEntity", "NewsletterGroupID", "NewsletterGroupID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)NewsletterProjectFieldIndex.NewsletterGroupID);
		}
		
		/// <summary>
		/// Maps NewsletterRecipientEntity to table NewsletterRecipient. At 42 columns it is the
		/// largest element registered here: name and address parts, a project reference, thirty
		/// generic text fields, and send-status columns.
		/// </summary>
		private void InitNewsletterRecipientEntityMappings()
		{
			// The count 42 is 8 named leading columns plus Field1 to Field30 plus 4 trailing send
			// columns. For example, adding a Field31 would raise it to 43.
			this.AddElementMapping("NewsletterRecipientEntity", @"AUCTIONSTUDIO", @"Default", @"NewsletterRecipient", 42, 0);
			// The key is a non-nullable BigInt mapped to Int64, with sequence name
			// NEWSLETTERRECIPIENT_ID_GEN.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "NEWSLETTERRECIPIENT_ID_GEN", null, typeof(System.Int64), (int)NewsletterRecipientFieldIndex.ID);
			// CustomerID is a nullable Integer mapped to Int32, unlike the BigInt keys of the
			// newsletter tables.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "CustomerID", "CustomerID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)NewsletterRecipientFieldIndex.CustomerID);
			// Salutation is capped at 20 characters, while Firstname, Name, Company and Fullname
			// below are unbounded Text.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Salutation", "Salutation", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Salutation);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Firstname", "Firstname", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Firstname);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Name", "Name", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Name);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Company", "Company", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Company);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Fullname", "Fullname", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Fullname);
			// NewsletterProjectID is BigInt, matching the Int64 key of NewsletterProject. Like
			// every non-key column in this method, it is declared nullable.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "NewsletterProjectID", "NewsletterProjectID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)NewsletterRecipientFieldIndex.NewsletterProjectID);
			// Field1 through Field30 are identical nullable, unbounded Text columns. Each needs
			// its own FieldIndex member, so renumbering the enum without updating these calls
			// would put values into the wrong slots.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field1", "Field1", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field1);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field2", "Field2", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field2);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field3", "Field3", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field3);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field4", "Field4", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field4);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field5", "Field5", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field5);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field6", "Field6", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field6);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field7", "Field7", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field7);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field8", "Field8", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field8);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field9", "Field9", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field9);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field10", "Field10", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field10);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field11", "Field11", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field11);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field12", "Field12", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field12);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field13", "Field13", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field13);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field14", "Field14", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field14);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field15", "Field15", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field15);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field16", "Field16", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field16);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field17", "Field17", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field17);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field18", "Field18", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field18);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field19", "Field19", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field19);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field20", "Field20", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field20);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field21", "Field21", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field21);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field22", "Field22", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field22);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field23", "Field23", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field23);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field24", "Field24", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field24);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field25", "Field25", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field25);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field26", "Field26", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field26);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field27", "Field27", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field27);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field28", "Field28", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field28);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field29", "Field29", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field29);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Field30", "Field30", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Field30);
			// SendErrors is a SmallInt mapped to Int16, so it cannot hold values above 32767.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "SendErrors", "SendErrors", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)NewsletterRecipientFieldIndex.SendErrors);
			// DateLastSendError and DateSent use the same TimeStamp settings, length 8 mapped to
			// DateTime, as the other date columns in this class.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "DateLastSendError", "DateLastSendError", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)NewsletterRecipientFieldIndex.DateLastSendError);
			this.AddElementFieldMapping("NewsletterRecipientEntity", "DateSent", "DateSent", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)NewsletterRecipientFieldIndex.DateSent);
			// Error is an unbounded Text column, the last of the 42 counted in the element
			// mapping.
			this.AddElementFieldMapping("NewsletterRecipientEntity", "Error", "Error", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)NewsletterRecipientFieldIndex.Error);
		}
		
		/// <summary>
		/// Registers the Parcels table with 18 fields. Unlike the newsletter tables, its key is a
		/// 32-bit Integer.
		/// </summary>
		private void InitParcelEntityMappings()
		{
			// The entity name ParcelEntity maps to the plural table name Parcels. The table name
			// given here, not the entity name, is the one the provider maps to.
			this.AddElementMapping("ParcelEntity", @"AUCTIONSTUDIO", @"Default", @"Parcels", 18, 0);
			// The key is a non-nullable Integer mapped to Int32, with sequence name
			// PARCELS_ID_GEN.
			this.AddElementFieldMapping("ParcelEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "PARCELS_ID_GEN", null, typeof(System.Int32), (int)ParcelFieldIndex.ID);
			// ShippingNoteDBID is a nullable Int32, the same type as this table's own key.
			this.AddElementFieldMapping("ParcelEntity", "ShippingNoteDBID", "ShippingNoteDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)ParcelFieldIndex.ShippingNoteDBID);
			// ConnectorID is a VarChar(50) string rather than an integer, unlike the DBID
			// reference columns in this class.
			this.AddElementFieldMapping("ParcelEntity", "ConnectorID", "ConnectorID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.ConnectorID);
			// ExternalRefCode and CarrierRefCode below are both bounded at 150 characters, and
			// TrackingNumber at 100.
			this.AddElementFieldMapping("ParcelEntity", "ExternalRefCode", "ExternalRefCode", true, "VarChar", 150, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.ExternalRefCode);
			this.AddElementFieldMapping("ParcelEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)ParcelFieldIndex.DateCreated);
			this.AddElementFieldMapping("ParcelEntity", "TrackingNumber", "TrackingNumber", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.TrackingNumber);
			this.AddElementFieldMapping("ParcelEntity", "CarrierRefCode", "CarrierRefCode", true, "VarChar", 150, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.CarrierRefCode);
			this.AddElementFieldMapping("ParcelEntity", "Carrier", "Carrier", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.Carrier);
			// State is a nullable SmallInt, mapped to Int16.
			this.AddElementFieldMapping("ParcelEntity", "State", "State", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)ParcelFieldIndex.State);
			this.AddElementFieldMapping("ParcelEntity", "Product", "Product", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.Product);
			// Decimal columns pass 0 in the length slot and 18 and 4 in the two numeric-size
			// slots. Height, Length and Width below repeat exactly these values, so all four
			// measurements share one declared type.
			this.AddElementFieldMapping("ParcelEntity", "Weight", "Weight", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), (int)ParcelFieldIndex.Weight);
			// BulkFreightCode is the narrowest bounded string in this table, at 10 characters.
			this.AddElementFieldMapping("ParcelEntity", "BulkFreightCode", "BulkFreightCode", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.BulkFreightCode);
			// ProcessorCalc is a plain nullable Integer mapped to Int32.
			this.AddElementFieldMapping("ParcelEntity", "ProcessorCalc", "ProcessorCalc", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)ParcelFieldIndex.ProcessorCalc);
			this.AddElementFieldMapping("ParcelEntity", "ShippingDate", "ShippingDate", true, "TimeStamp", 0, 0, 0, false, "", null, typeof(System.DateTime), (int)ParcelFieldIndex.ShippingDate);
			this.AddElementFieldMapping("ParcelEntity", "Height", "Height", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), (int)ParcelFieldIndex.Height);
			this.AddElementFieldMapping("ParcelEntity", "Length", "Length", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), (int)ParcelFieldIndex.Length);
			this.AddElementFieldMapping("ParcelEntity", "Width", "Width", true, "Decimal", 0, 18, 4, false, "", null, typeof(System.Decimal), (int)ParcelFieldIndex.Width);
			// AppError is unbounded Text and is the eighteenth column counted for Parcels.
			this.AddElementFieldMapping("ParcelEntity", "AppError", "AppError", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ParcelFieldIndex.AppError);
		}
		
		/// <summary>
		/// Maps ParcelSNTransMappingEntity to table ParcelSNTransMappings with four columns: a key,
		/// two Int32 reference columns and an Int32 Quantity.
		/// </summary>
		private void InitParcelSNTransMappingEntityMappings()
		{
			// The count 4 matches the four field calls below, from ID through ParcelDBID.
			this.AddElementMapping("ParcelSNTransMappingEntity", @"AUCTIONSTUDIO", @"Default", @"ParcelSNTransMappings", 4, 0);
			// The sequence name PARCELSNTRANSMAP_ID_GEN is shorter than the table name and is
			// passed as a plain string, so it cannot be derived from the table name.
			this.AddElementFieldMapping("ParcelSNTransMappingEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "PARCELSNTRANSMAP_ID_GEN", null, typeof(System.Int32), (int)ParcelSNTransMappingFieldIndex.ID);
			// TransactionDBID is a nullable Int32. It uses the same Integer type as
			// TransactionDBID in PickItem further down.
			this.AddElementFieldMapping("ParcelSNTransMappingEntity", "TransactionDBID", "TransactionDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)ParcelSNTransMappingFieldIndex.TransactionDBID);
			// Quantity is a nullable Integer mapped to Int32.
			this.AddElementFieldMapping("ParcelSNTransMappingEntity", "Quantity", "Quantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)ParcelSNTransMappingFieldIndex.Quantity);
			// ParcelDBID is a nullable Int32, the same type as the Parcels key mapped above.
			this.AddElementFieldMapping("ParcelSNTransMappingEntity", "ParcelDBID", "ParcelDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)ParcelSNTransMappingFieldIndex.ParcelDBID);
		}
		
		/// <summary>
		/// Registers the PickItem table with 18 fields. Its key and PickListID are Int64, while the
		/// stock and transaction references are Int32.
		/// </summary>
		private void InitPickItemEntityMappings()
		{
			// The count of 18 matches the field calls from ID through OrderDBID.
			this.AddElementMapping("PickItemEntity", @"AUCTIONSTUDIO", @"Default", @"PickItem", 18, 0);
			// The key is a non-nullable BigInt mapped to Int64, with sequence name
			// PICKITEM_ID_GEN.
			this.AddElementFieldMapping("PickItemEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "PICKITEM_ID_GEN", null, typeof(System.Int64), (int)PickItemFieldIndex.ID);
			// PickListID is BigInt, matching the Int64 key of PickList below.
			this.AddElementFieldMapping("PickItemEntity", "PickListID", "PickListID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)PickItemFieldIndex.PickListID);
			// StatusID is a nullable SmallInt mapped to Int16, like the StatusID of PickList.
			this.AddElementFieldMapping("PickItemEntity", "StatusID", "StatusID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)PickItemFieldIndex.StatusID);
			this.AddElementFieldMapping("PickItemEntity", "TransactionDBID", "TransactionDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.TransactionDBID);
			this.AddElementFieldMapping("PickItemEntity", "StockItemDBID", "StockItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.StockItemDBID);
			// StockLocationFromDBID and StockLocationToDBID are separate nullable Int32 columns,
			// so either one can be stored without the other.
			this.AddElementFieldMapping("PickItemEntity", "StockLocationFromDBID", "StockLocationFromDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.StockLocationFromDBID);
			this.AddElementFieldMapping("PickItemEntity", "StockLocationToDBID", "StockLocationToDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.StockLocationToDBID);
			// Quantity, QuantityPreset and QuantityPicked are three independent nullable Int32
			// columns; this mapping does not relate their values.
			this.AddElementFieldMapping("PickItemEntity", "Quantity", "Quantity", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.Quantity);
			// Comment is bounded here at 255 characters, whereas the Comment columns of the
			// newsletter and placeholder tables are unbounded Text.
			this.AddElementFieldMapping("PickItemEntity", "Comment", "Comment", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)PickItemFieldIndex.Comment);
			this.AddElementFieldMapping("PickItemEntity", "QuantityPreset", "QuantityPreset", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.QuantityPreset);
			this.AddElementFieldMapping("PickItemEntity", "QuantityPicked", "QuantityPicked", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.QuantityPicked);
			// CompletedDate, Created and LastModified all use TimeStamp with length 8, mapped to
			// DateTime.
			this.AddElementFieldMapping("PickItemEntity", "CompletedDate", "CompletedDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)PickItemFieldIndex.CompletedDate);
			this.AddElementFieldMapping("PickItemEntity", "Created", "Created", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)PickItemFieldIndex.Created);
			// CreatedBy and ModifiedBy are VarChar(100) strings rather than integer user
			// references.
			this.AddElementFieldMapping("PickItemEntity", "CreatedBy", "CreatedBy", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), (int)PickItemFieldIndex.CreatedBy);
			this.AddElementFieldMapping("PickItemEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)PickItemFieldIndex.LastModified);
			this.AddElementFieldMapping("PickItemEntity", "ModifiedBy", "ModifiedBy", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), (int)PickItemFieldIndex.ModifiedBy);
			// SequenceValue is an ordinary nullable Integer. It names no sequence, unlike the key
			// column.
			this.AddElementFieldMapping("PickItemEntity", "SequenceValue", "SequenceValue", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.SequenceValue);
			this.AddElementFieldMapping("PickItemEntity", "OrderDBID", "OrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickItemFieldIndex.OrderDBID);
		}
		
		/// <summary>
		/// Registers the PickList table with 12 fields, from ID through StockLocationDBID.
		/// </summary>
		private void InitPickListEntityMappings()
		{
			// The count of 12 matches the field calls listed below.
			this.AddElementMapping("PickListEntity", @"AUCTIONSTUDIO", @"Default", @"PickList", 12, 0);
			// The key is a non-nullable BigInt mapped to Int64, with sequence name
			// PICKLIST_ID_GEN.
			this.AddElementFieldMapping("PickListEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "PICKLIST_ID_GEN", null, typeof(System.Int64), (int)PickListFieldIndex.ID);
			// TypeID and StatusID are nullable SmallInt columns mapped to Int16.
			this.AddElementFieldMapping("PickListEntity", "TypeID", "TypeID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)PickListFieldIndex.TypeID);
			this.AddElementFieldMapping("PickListEntity", "StatusID", "StatusID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)PickListFieldIndex.StatusID);
			this.AddElementFieldMapping("PickListEntity", "Title", "Title", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)PickListFieldIndex.Title);
			this.AddElementFieldMapping("PickListEntity", "CreatedDate", "CreatedDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)PickListFieldIndex.CreatedDate);
			this.AddElementFieldMapping("PickListEntity", "FinishedDate", "FinishedDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)PickListFieldIndex.FinishedDate);
			// OrdersCount and ItemQuantityTotalCount are stored Int32 columns. Nothing in this
			// mapping computes them from PickItem rows.
			this.AddElementFieldMapping("PickListEntity", "OrdersCount", "OrdersCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListFieldIndex.OrdersCount);
			this.AddElementFieldMapping("PickListEntity", "ItemQuantityTotalCount", "ItemQuantityTotalCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListFieldIndex.ItemQuantityTotalCount);
			// AgentName is bounded at 150 characters.
			this.AddElementFieldMapping("PickListEntity", "AgentName", "AgentName", true, "VarChar", 150, 0, 0, false, "", null, typeof(System.String), (int)PickListFieldIndex.AgentName);
			// WorkflowDBID is a nullable Int32, the same type as the PickListWorkflow key below.
			this.AddElementFieldMapping("PickListEntity", "WorkflowDBID", "WorkflowDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListFieldIndex.WorkflowDBID);
			// StockFromDBID and StockLocationDBID are nullable Int32 columns.
			this.AddElementFieldMapping("PickListEntity", "StockFromDBID", "StockFromDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListFieldIndex.StockFromDBID);
			this.AddElementFieldMapping("PickListEntity", "StockLocationDBID", "StockLocationDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListFieldIndex.StockLocationDBID);
		}
		
		/// <summary>
		/// Registers the PickListWorkflow table with 20 fields.
		/// </summary>
		private void InitPickListWorkflowEntityMappings()
		{
			// The count of 20 matches the field calls from ID through WorkflowStateControlUid.
			this.AddElementMapping("PickListWorkflowEntity", @"AUCTIONSTUDIO", @"Default", @"PickListWorkflow", 20, 0);
			// The key is a non-nullable Integer mapped to Int32, with sequence name
			// PLWORKFLOW_ID_GEN.
			this.AddElementFieldMapping("PickListWorkflowEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "PLWORKFLOW_ID_GEN", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.ID);
			this.AddElementFieldMapping("PickListWorkflowEntity", "TypeID", "TypeID", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)PickListWorkflowFieldIndex.TypeID);
			this.AddElementFieldMapping("PickListWorkflowEntity", "Caption", "Caption", true, "VarChar", 100, 0, 0, false, "", null, typeof(System.String), (int)PickListWorkflowFieldIndex.Caption);
			// MaxOrdersCount and MaxItemsCount are nullable Int32 columns. No limit they might
			// describe is applied by this mapping.
			this.AddElementFieldMapping("PickListWorkflowEntity", "MaxOrdersCount", "MaxOrdersCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.MaxOrdersCount);
			this.AddElementFieldMapping("PickListWorkflowEntity", "MaxItemsCount", "MaxItemsCount", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.MaxItemsCount);
			// FilterData is unbounded Text, so its contents are not size-limited here.
			this.AddElementFieldMapping("PickListWorkflowEntity", "FilterData", "FilterData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)PickListWorkflowFieldIndex.FilterData);
			// IsLabelPrintRequired is a one-character column whose .NET type stays String. It is
			// the first column in this class to pass a BooleanStringConverter instead of null in
			// the converter slot, so its value goes through that converter.
			this.AddElementFieldMapping("PickListWorkflowEntity", "IsLabelPrintRequired", "IsLabelPrintRequired", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)PickListWorkflowFieldIndex.IsLabelPrintRequired);
			// LabelPrintTemplatePath is bounded at 260 characters.
			this.AddElementFieldMapping("PickListWorkflowEntity", "LabelPrintTemplatePath", "LabelPrintTemplatePath", true, "VarChar", 260, 0, 0, false, "", null, typeof(System.String), (int)PickListWorkflowFieldIndex.LabelPrintTemplatePath);
			this.AddElementFieldMapping("PickListWorkflowEntity", "AdditionalInformationsTemplate", "AdditionalInformationsTemplate", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)PickListWorkflowFieldIndex.AdditionalInformationsTemplate);
			// Algorithm, OrderOption, OrderSorting, ParcelOption, PickingStyle and IgnoredCarriers
			// are all nullable Int32 columns with no converter, so they are stored as raw
			// integers.
			this.AddElementFieldMapping("PickListWorkflowEntity", "Algorithm", "Algorithm", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.Algorithm);
			this.AddElementFieldMapping("PickListWorkflowEntity", "OrderOption", "OrderOption", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.OrderOption);
			this.AddElementFieldMapping("PickListWorkflowEntity", "OrderSorting", "OrderSorting", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.OrderSorting);
			this.AddElementFieldMapping("PickListWorkflowEntity", "ParcelOption", "ParcelOption", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.ParcelOption);
			this.AddElementFieldMapping("PickListWorkflowEntity", "PickingStyle", "PickingStyle", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.PickingStyle);
			this.AddElementFieldMapping("PickListWorkflowEntity", "IgnoredCarriers", "IgnoredCarriers", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.IgnoredCarriers);
			// IncludeParts and UsedForAutomation use the same Char(1) and BooleanStringConverter
			// settings as IsLabelPrintRequired.
			this.AddElementFieldMapping("PickListWorkflowEntity", "IncludeParts", "IncludeParts", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)PickListWorkflowFieldIndex.IncludeParts);
			// PartDBID is a nullable Int32 reference column.
			this.AddElementFieldMapping("PickListWorkflowEntity", "PartDBID", "PartDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PickListWorkflowFieldIndex.PartDBID);
			this.AddElementFieldMapping("PickListWorkflowEntity", "UsedForAutomation", "UsedForAutomation", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)PickListWorkflowFieldIndex.UsedForAutomation);
			// PickListWorkflowUid and WorkflowStateControlUid are Char(38) columns routed through
			// GuidStringConverter. 38 characters is the length of a GUID written in braced text
			// form.
			this.AddElementFieldMapping("PickListWorkflowEntity", "PickListWorkflowUid", "PickListWorkflowUid", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), (int)PickListWorkflowFieldIndex.PickListWorkflowUid);
			this.AddElementFieldMapping("PickListWorkflowEntity", "WorkflowStateControlUid", "WorkflowStateControlUid", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), (int)PickListWorkflowFieldIndex.WorkflowStateControlUid);
		}
		
		/// <summary>
		/// Maps PlaceholderEntity to table Placeholder with nine columns. It is the only element
		/// here with a second non-nullable column, EnvID, besides its key.
		/// </summary>
		private void InitPlaceholderEntityMappings()
		{
			// The count of 9 matches the nine field calls from ID through IsBuiltIn.
			this.AddElementMapping("PlaceholderEntity", @"AUCTIONSTUDIO", @"Default", @"Placeholder", 9, 0);
			// The key is a non-nullable Integer mapped to Int32. Its sequence name,
			// G_PLACEHOLDERIDGEN27, follows a different naming pattern from the *_ID_GEN names
			// above and is used as it stands.
			this.AddElementFieldMapping("PlaceholderEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_PLACEHOLDERIDGEN27", null, typeof(System.Int32), (int)PlaceholderFieldIndex.ID);
			// EnvID passes false for nullability here, while NewsletterProject's EnvID passes
			// true, so a placeholder row requires a value.
			this.AddElementFieldMapping("PlaceholderEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PlaceholderFieldIndex.EnvID);
			// SiteID is a nullable Int32.
			this.AddElementFieldMapping("PlaceholderEntity", "SiteID", "SiteID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PlaceholderFieldIndex.SiteID);
			this.AddElementFieldMapping("PlaceholderEntity", "Title", "Title", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)PlaceholderFieldIndex.Title);
			// Text and Comment are both unbounded Text columns. Title is capped at 255 characters.
			this.AddElementFieldMapping("PlaceholderEntity", "Text", "Text", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)PlaceholderFieldIndex.Text);
			this.AddElementFieldMapping("PlaceholderEntity", "Comment", "Comment", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)PlaceholderFieldIndex.Comment);
			// ParentID has the same Int32 type as the key, and SortOrder below is also Int32. This
			// mapping does not check that a ParentID refers to an existing row.
			this.AddElementFieldMapping("PlaceholderEntity", "ParentID", "ParentID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PlaceholderFieldIndex.ParentID);
			this.AddElementFieldMapping("PlaceholderEntity", "SortOrder", "SortOrder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)PlaceholderFieldIndex.SortOrder);
			// IsBuiltIn uses the Char(1) BooleanStringConverter setup, like the flag columns of
			// PickListWorkflow.
			this.AddElementFieldMapping("PlaceholderEntity", "IsBuiltIn", "IsBuiltIn", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)PlaceholderFieldIndex.IsBuiltIn);
		}
	}
}
