/*
 * Describes how the fields of three entities map onto SQL Server columns of tables in the dbo
 * schema of the auctionstudio catalog. Each method creates a new PersistenceInfoBucket and
 * registers one FieldPersistenceInfo per entity field, keyed by the entity's field name, then
 * returns the filled bucket. Every FieldPersistenceInfo carries catalog, schema, table and column
 * names, a nullability flag, the SqlDbType cast to int, the length, scale and precision, an
 * identity flag and identity source, no type converter, and the .NET type values take. No state is
 * shared: each call builds its bucket from scratch.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.SQL.DatabaseSpecific
{
	internal partial class PersistenceInfoFactory
	{
		/// <summary>
		/// Builds the mapping for the MemberMessage table, registering 24 fields in column order
		/// and returning them together in one new bucket.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateMemberMessageEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket bucketToReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// ID is mapped non-nullable and marked as identity by the true flag after precision,
			// with "@@IDENTITY" named as the source of the database-assigned value, so the key is
			// not supplied by the entity on insert. Length 0, scale 0 and precision 10 is the
			// pattern every Int column in this file follows.
			bucketToReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "ID", false, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("DbUserID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "DbUserID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("EnvID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "EnvID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// String columns carry their limit in the length argument instead of precision: 50
			// here means at most 50 Unicode characters in the NVarChar column, with scale and
			// precision left at 0.
			bucketToReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "ItemID", true, (int)SqlDbType.NVarChar, (int)50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "ItemDBID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("MsgID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "MsgID", true, (int)SqlDbType.NVarChar, (int)50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("ParentMsgID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "ParentMsgID", true, (int)SqlDbType.NVarChar, (int)50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("ParentMsgDBID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "ParentMsgDBID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("RecipientID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "RecipientID", true, (int)SqlDbType.NVarChar, (int)50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("Type", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "Type", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("QuestionType", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "QuestionType", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("Status", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "Status", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("SenderUserID", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "SenderUserID", true, (int)SqlDbType.NVarChar, (int)50, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("SenderEmail", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "SenderEmail", true, (int)SqlDbType.NVarChar, (int)255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("Subject", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "Subject", true, (int)SqlDbType.NVarChar, (int)255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// NText columns use length 1073741823, which is 2^30 - 1, the largest character count
			// SQL Server's ntext type can hold; the Error field further down is mapped the same
			// way.
			bucketToReturn.AddFieldPersistenceInfo("Body", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "Body", true, (int)SqlDbType.NText, (int)1073741823, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			// DateTime columns get scale 3 and precision 23, the three fractional-second digits
			// and total precision that SQL Server reports for its datetime type; LastModified and
			// DateSent repeat this setting.
			bucketToReturn.AddFieldPersistenceInfo("DateCreated", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "DateCreated", true, (int)SqlDbType.DateTime, (int)0, (byte)3, (byte)23, false, @"", null, typeof(System.DateTime)));
			bucketToReturn.AddFieldPersistenceInfo("LastModified", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "LastModified", true, (int)SqlDbType.DateTime, (int)0, (byte)3, (byte)23, false, @"", null, typeof(System.DateTime)));
			// CopyToSender and the three Bit fields after it (HideSenderEmailAddress,
			// DisplayToPublic, Archived) are, besides ID, the non-nullable fields of this table;
			// each maps to System.Boolean with precision 1.
			bucketToReturn.AddFieldPersistenceInfo("CopyToSender", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "CopyToSender", false, (int)SqlDbType.Bit, (int)0, (byte)0, (byte)1, false, @"", null, typeof(System.Boolean)));
			bucketToReturn.AddFieldPersistenceInfo("HideSenderEmailAddress", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "HideSenderEmailAddress", false, (int)SqlDbType.Bit, (int)0, (byte)0, (byte)1, false, @"", null, typeof(System.Boolean)));
			bucketToReturn.AddFieldPersistenceInfo("DisplayToPublic", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "DisplayToPublic", false, (int)SqlDbType.Bit, (int)0, (byte)0, (byte)1, false, @"", null, typeof(System.Boolean)));
			bucketToReturn.AddFieldPersistenceInfo("DateSent", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "DateSent", true, (int)SqlDbType.DateTime, (int)0, (byte)3, (byte)23, false, @"", null, typeof(System.DateTime)));
			bucketToReturn.AddFieldPersistenceInfo("Error", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "Error", true, (int)SqlDbType.NText, (int)1073741823, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("Archived", new FieldPersistenceInfo("auctionstudio", @"dbo", "MemberMessage", "Archived", false, (int)SqlDbType.Bit, (int)0, (byte)0, (byte)1, false, @"", null, typeof(System.Boolean)));
			
			// The caller receives the bucket holding all 24 entries; nothing in this class keeps a
			// reference to it.
			return bucketToReturn;
		}

		/// <summary>
		/// Builds the mapping for the Resources table, six fields in all; unlike the other two
		/// tables, the key field name here is spelled Id, matching its column's casing.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateResourcesEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket bucketToReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Same identity setup as the other keys in this file: non-nullable Int, identity flag
			// set, value read back through "@@IDENTITY".
			bucketToReturn.AddFieldPersistenceInfo("Id", new FieldPersistenceInfo("auctionstudio", @"dbo", "Resources", "Id", false, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// ResourceGroup, ResourceName and ResourceID all allow up to 255 characters; together
			// with SiteID and SortOrder below, every non-key column of this table is nullable.
			bucketToReturn.AddFieldPersistenceInfo("ResourceGroup", new FieldPersistenceInfo("auctionstudio", @"dbo", "Resources", "ResourceGroup", true, (int)SqlDbType.NVarChar, (int)255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("ResourceName", new FieldPersistenceInfo("auctionstudio", @"dbo", "Resources", "ResourceName", true, (int)SqlDbType.NVarChar, (int)255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("ResourceID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Resources", "ResourceID", true, (int)SqlDbType.NVarChar, (int)255, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", @"dbo", "Resources", "SiteID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("SortOrder", new FieldPersistenceInfo("auctionstudio", @"dbo", "Resources", "SortOrder", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			
			return bucketToReturn;
		}

		/// <summary>
		/// Builds the mapping for the sellingstatus table, whose name is written in lowercase,
		/// registering 16 fields, including several money amounts and two fields whose names differ
		/// from their columns.
		/// </summary>
		private static PersistenceInfoFactory.PersistenceInfoBucket CreateSellingstatusEntityBucket()
		{
			PersistenceInfoFactory.PersistenceInfoBucket bucketToReturn = new PersistenceInfoFactory.PersistenceInfoBucket();
			// Key column mapped like the other two identity keys, with "@@IDENTITY" as the source
			// of the assigned value.
			bucketToReturn.AddFieldPersistenceInfo("ID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "ID", false, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, true, "@@IDENTITY", null, typeof(System.Int32)));
			// EnvironmentID and SiteID are, besides ID, the non-nullable columns of this table, so
			// their values are needed on every insert.
			bucketToReturn.AddFieldPersistenceInfo("EnvironmentID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "EnvironmentID", false, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("SiteID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "SiteID", false, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("ItemDBID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "ItemDBID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// ItemID is limited to 48 characters here, against 50 for MemberMessage.ItemID, so a
			// value that fits that column can be too long for this one.
			bucketToReturn.AddFieldPersistenceInfo("ItemID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "ItemID", true, (int)SqlDbType.NVarChar, (int)48, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("BidCount", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "BidCount", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// Money columns map to System.Decimal with scale 4 and precision 19, matching SQL
			// Server's money type, which stores four decimal places; for example 12.5 is held as
			// 12.5000.
			bucketToReturn.AddFieldPersistenceInfo("BidIncrement", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "BidIncrement", true, (int)SqlDbType.Money, (int)0, (byte)4, (byte)19, false, @"", null, typeof(System.Decimal)));
			bucketToReturn.AddFieldPersistenceInfo("ConvertedCurrentPrice", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "ConvertedCurrentPrice", true, (int)SqlDbType.Money, (int)0, (byte)4, (byte)19, false, @"", null, typeof(System.Decimal)));
			bucketToReturn.AddFieldPersistenceInfo("CurrentPrice", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "CurrentPrice", true, (int)SqlDbType.Money, (int)0, (byte)4, (byte)19, false, @"", null, typeof(System.Decimal)));
			bucketToReturn.AddFieldPersistenceInfo("HighBidderDBID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "HighBidderDBID", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// HighBidderUserID allows 64 characters, more than the 48 allowed for ItemID in this
			// table.
			bucketToReturn.AddFieldPersistenceInfo("HighBidderUserID", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "HighBidderUserID", true, (int)SqlDbType.NVarChar, (int)64, (byte)0, (byte)0, false, @"", null, typeof(System.String)));
			bucketToReturn.AddFieldPersistenceInfo("LeadCount", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "LeadCount", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			bucketToReturn.AddFieldPersistenceInfo("MinimumToBid", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "MinimumToBid", true, (int)SqlDbType.Money, (int)0, (byte)4, (byte)19, false, @"", null, typeof(System.Decimal)));
			bucketToReturn.AddFieldPersistenceInfo("QuantitySold", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "QuantitySold", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// The key and the column name differ here: the entity field ReserveMetBasevalue reads
			// and writes the ReserveMet column, an Int mapped to System.Int32, so lookups in the
			// bucket use the longer field name while the SQL uses the column name.
			bucketToReturn.AddFieldPersistenceInfo("ReserveMetBasevalue", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "ReserveMet", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			// Same split as above: the field SecondChanceEligibleBasevalue is stored in the
			// SecondChanceEligible Int column.
			bucketToReturn.AddFieldPersistenceInfo("SecondChanceEligibleBasevalue", new FieldPersistenceInfo("auctionstudio", @"dbo", "sellingstatus", "SecondChanceEligible", true, (int)SqlDbType.Int, (int)0, (byte)0, (byte)10, false, @"", null, typeof(System.Int32)));
			
			// Returns the new bucket with its 16 entries.
			return bucketToReturn;
		}
	}
}
