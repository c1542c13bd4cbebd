/*
 * Registers, through the LLBLGen Pro base class, how six entities map onto tables in the
 * AUCTIONSTUDIO catalog under the Default schema. Each Init method first declares the element with
 * its table name and field count, then adds one field mapping per column. A field mapping pairs an
 * entity field with a column and records several things: whether the column is nullable, its
 * database type name, its length and numeric size, a sequence name for key columns, an optional
 * type converter, the .NET type of the column value, and the field's position in the entity's
 * field index enum. The methods share no state of their own; everything is handed to the base
 * class through these calls. Within a method, the element mapping comes first so the field
 * mappings have an element to attach to, and the declared count must equal the number of field
 * mappings that follow.
 */
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.TypeClasses.TypeConverters;

namespace ElviZa.DAL.DatabaseSpecific
{
	/// <summary>
	/// Holds the database specific information for the database
	/// </summary>
	internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>
		/// Inits MailOutboxEntity's mappings
		/// </summary>
		private void InitMailOutboxEntityMappings()
		{
			// Declares MailOutboxEntity on table MailOutbox with 31 fields. The count equals the
			// 31 field mappings below, MOID through TicketDBID, so adding or removing a column
			// means changing both.
			base.AddElementMapping("MailOutboxEntity", @"AUCTIONSTUDIO", @"Default", "MailOutbox", 31, 0);
			// MOID is the only non-nullable column of this entity and the only one given a
			// sequence name, G_MAILOUTBOXMOIDGEN25; every other column passes an empty sequence
			// name. Integer columns pass 0 as their length.
			base.AddElementFieldMapping("MailOutboxEntity", "MOID", "MOID", false, "Integer", 0, 0, 0, false, @"G_MAILOUTBOXMOIDGEN25", null, typeof(System.Int32), (int)MailOutboxFieldIndex.MOID);
			// VarChar columns pass their maximum length: 500 for To but 255 for CC and BCC, so a
			// value that fits To may not fit CC or BCC.
			base.AddElementFieldMapping("MailOutboxEntity", "To", "To", true, "VarChar", 500, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.To);
			base.AddElementFieldMapping("MailOutboxEntity", "CC", "CC", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.CC);
			base.AddElementFieldMapping("MailOutboxEntity", "BCC", "BCC", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.BCC);
			base.AddElementFieldMapping("MailOutboxEntity", "Subject", "Subject", true, "VarChar", 600, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.Subject);
			// Text columns pass 2147483647, which is Int32.MaxValue, as their length. No practical
			// length limit is therefore recorded for Body, BodyHtml, Error, InlineAttachments,
			// EmlData or Notes.
			base.AddElementFieldMapping("MailOutboxEntity", "Body", "Body", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.Body);
			base.AddElementFieldMapping("MailOutboxEntity", "BodyHtml", "BodyHtml", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.BodyHtml);
			// TimeStamp columns pass a length of 8 and map to System.DateTime. All five date
			// columns of this entity, including DueDate further down, follow the same pattern.
			base.AddElementFieldMapping("MailOutboxEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MailOutboxFieldIndex.DateCreated);
			base.AddElementFieldMapping("MailOutboxEntity", "DateSent", "DateSent", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MailOutboxFieldIndex.DateSent);
			base.AddElementFieldMapping("MailOutboxEntity", "DateLastTry", "DateLastTry", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MailOutboxFieldIndex.DateLastTry);
			base.AddElementFieldMapping("MailOutboxEntity", "DateLocked", "DateLocked", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MailOutboxFieldIndex.DateLocked);
			base.AddElementFieldMapping("MailOutboxEntity", "Tries", "Tries", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MailOutboxFieldIndex.Tries);
			base.AddElementFieldMapping("MailOutboxEntity", "FolderId", "FolderId", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MailOutboxFieldIndex.FolderId);
			// Importance is a one-character Char column whose value type is System.String, with a
			// BooleanStringConverter between that string and the entity field. Read, HasNotes and
			// Deleted use the same pairing, and each call creates its own converter instance.
			base.AddElementFieldMapping("MailOutboxEntity", "Importance", "Importance", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MailOutboxFieldIndex.Importance);
			base.AddElementFieldMapping("MailOutboxEntity", "Sender", "Sender", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.Sender);
			base.AddElementFieldMapping("MailOutboxEntity", "Read", "Read", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MailOutboxFieldIndex.Read);
			base.AddElementFieldMapping("MailOutboxEntity", "Error", "Error", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.Error);
			base.AddElementFieldMapping("MailOutboxEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MailOutboxFieldIndex.DbUserID);
			// RelatedMID is a Char(38) column read as a string and passed through
			// GuidStringConverter. Thirty-eight characters fit a GUID in braced text form: 32 hex
			// digits plus 4 hyphens and 2 braces.
			base.AddElementFieldMapping("MailOutboxEntity", "RelatedMID", "RelatedMID", true, "Char", 38, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.GuidStringConverter(), typeof(System.String), (int)MailOutboxFieldIndex.RelatedMID);
			base.AddElementFieldMapping("MailOutboxEntity", "EbayUserDBID", "EbayUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MailOutboxFieldIndex.EbayUserDBID);
			base.AddElementFieldMapping("MailOutboxEntity", "OrderDBID", "OrderDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MailOutboxFieldIndex.OrderDBID);
			base.AddElementFieldMapping("MailOutboxEntity", "InlineAttachments", "InlineAttachments", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.InlineAttachments);
			base.AddElementFieldMapping("MailOutboxEntity", "EmlData", "EmlData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.EmlData);
			// SizeInMb is the only Decimal column of this entity. Its length slot is 0, the two
			// numbers after it, 10 and 2, carry the decimal's numeric size, and its value type is
			// System.Decimal.
			base.AddElementFieldMapping("MailOutboxEntity", "SizeInMb", "SizeInMb", true, "Decimal", 0, 10, 2, false, "", null, typeof(System.Decimal), (int)MailOutboxFieldIndex.SizeInMb);
			// Flag is a SmallInt column mapped to System.Int16, so it can only hold values from
			// -32768 to 32767.
			base.AddElementFieldMapping("MailOutboxEntity", "Flag", "Flag", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)MailOutboxFieldIndex.Flag);
			base.AddElementFieldMapping("MailOutboxEntity", "AppUserDBID", "AppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MailOutboxFieldIndex.AppUserDBID);
			base.AddElementFieldMapping("MailOutboxEntity", "DueDate", "DueDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MailOutboxFieldIndex.DueDate);
			base.AddElementFieldMapping("MailOutboxEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MailOutboxFieldIndex.Notes);
			base.AddElementFieldMapping("MailOutboxEntity", "HasNotes", "HasNotes", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MailOutboxFieldIndex.HasNotes);
			base.AddElementFieldMapping("MailOutboxEntity", "Deleted", "Deleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MailOutboxFieldIndex.Deleted);
			// TicketDBID is BigInt and maps to System.Int64. The other DBID columns of this entity
			// (DbUserID, EbayUserDBID, OrderDBID, AppUserDBID) are Integer and System.Int32.
			base.AddElementFieldMapping("MailOutboxEntity", "TicketDBID", "TicketDBID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)MailOutboxFieldIndex.TicketDBID);
		}
		
		/// <summary>
		/// Inits ManufacturerEntity's mappings
		/// </summary>
		private void InitManufacturerEntityMappings()
		{
			// Declares ManufacturerEntity on table Manufacturer with 6 fields, matching the six
			// mappings from ID to ImageDBID.
			base.AddElementMapping("ManufacturerEntity", @"AUCTIONSTUDIO", @"Default", "Manufacturer", 6, 0);
			// ID is the non-nullable key and names the sequence MANUFACTURER_ID_GEN. It is written
			// without the verbatim @ prefix used for the G_ names, which changes nothing for a
			// string without escapes.
			base.AddElementFieldMapping("ManufacturerEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "MANUFACTURER_ID_GEN", null, typeof(System.Int32), (int)ManufacturerFieldIndex.ID);
			base.AddElementFieldMapping("ManufacturerEntity", "Name", "Name", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)ManufacturerFieldIndex.Name);
			base.AddElementFieldMapping("ManufacturerEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ManufacturerFieldIndex.Data);
			base.AddElementFieldMapping("ManufacturerEntity", "AdditionalData", "AdditionalData", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ManufacturerFieldIndex.AdditionalData);
			base.AddElementFieldMapping("ManufacturerEntity", "Descr", "Descr", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)ManufacturerFieldIndex.Descr);
			// ImageDBID is recorded only as a nullable Integer column; this mapping holds no link
			// from it to any other entity.
			base.AddElementFieldMapping("ManufacturerEntity", "ImageDBID", "ImageDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)ManufacturerFieldIndex.ImageDBID);
		}
		
		/// <summary>
		/// Inits MasterVehicleEntity's mappings
		/// </summary>
		private void InitMasterVehicleEntityMappings()
		{
			// Declares MasterVehicleEntity on table MasterVehicle with 27 fields, ID through
			// Notes. The declared count and the mappings below must stay equal.
			base.AddElementMapping("MasterVehicleEntity", @"AUCTIONSTUDIO", @"Default", "MasterVehicle", 27, 0);
			// ID is the only non-nullable column of this entity and names the sequence
			// MASTERVEHICLE_ID_GEN.
			base.AddElementFieldMapping("MasterVehicleEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "MASTERVEHICLE_ID_GEN", null, typeof(System.Int32), (int)MasterVehicleFieldIndex.ID);
			base.AddElementFieldMapping("MasterVehicleEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MasterVehicleFieldIndex.EnvID);
			// EPID and KTypeNr are BigInt columns exposed as System.Int64, while EnvID stays
			// Integer and System.Int32.
			base.AddElementFieldMapping("MasterVehicleEntity", "EPID", "EPID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)MasterVehicleFieldIndex.EPID);
			base.AddElementFieldMapping("MasterVehicleEntity", "KTypeNr", "KTypeNr", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)MasterVehicleFieldIndex.KTypeNr);
			// ABENr and HSNTSN are kept as VarChar strings of 30 and 25 characters rather than as
			// numeric columns, so they are stored and compared as text.
			base.AddElementFieldMapping("MasterVehicleEntity", "ABENr", "ABENr", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.ABENr);
			base.AddElementFieldMapping("MasterVehicleEntity", "HSNTSN", "HSNTSN", true, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.HSNTSN);
			base.AddElementFieldMapping("MasterVehicleEntity", "Make", "Make", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Make);
			base.AddElementFieldMapping("MasterVehicleEntity", "Model", "Model", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Model);
			base.AddElementFieldMapping("MasterVehicleEntity", "Engine", "Engine", true, "VarChar", 35, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Engine);
			base.AddElementFieldMapping("MasterVehicleEntity", "Type", "Type", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Type);
			// KW, Ccm and Cylinders are SmallInt columns mapped to System.Int16, which caps each
			// at 32767.
			base.AddElementFieldMapping("MasterVehicleEntity", "KW", "KW", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)MasterVehicleFieldIndex.KW);
			// The four construction and production date bounds are separate nullable TimeStamp
			// columns; nothing in this mapping requires a From value to come before its To value.
			base.AddElementFieldMapping("MasterVehicleEntity", "ModelConstructionFrom", "ModelConstructionFrom", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MasterVehicleFieldIndex.ModelConstructionFrom);
			base.AddElementFieldMapping("MasterVehicleEntity", "ModelConstructionTo", "ModelConstructionTo", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MasterVehicleFieldIndex.ModelConstructionTo);
			base.AddElementFieldMapping("MasterVehicleEntity", "ProductionFrom", "ProductionFrom", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MasterVehicleFieldIndex.ProductionFrom);
			base.AddElementFieldMapping("MasterVehicleEntity", "ProductionTo", "ProductionTo", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MasterVehicleFieldIndex.ProductionTo);
			// Ccm is the one field of this entity whose column name differs from its field name.
			// The mapping records the column as lower-case ccm.
			base.AddElementFieldMapping("MasterVehicleEntity", "Ccm", "ccm", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)MasterVehicleFieldIndex.Ccm);
			base.AddElementFieldMapping("MasterVehicleEntity", "Chassis", "Chassis", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Chassis);
			base.AddElementFieldMapping("MasterVehicleEntity", "ChassisModel", "ChassisModel", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.ChassisModel);
			// DisplayName allows only 25 characters, fewer than the 30 allowed for Make and Model.
			base.AddElementFieldMapping("MasterVehicleEntity", "DisplayName", "DisplayName", true, "VarChar", 25, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.DisplayName);
			base.AddElementFieldMapping("MasterVehicleEntity", "Cylinders", "Cylinders", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)MasterVehicleFieldIndex.Cylinders);
			// Facelift is the only converted field of this entity: a Char(1) column read as a
			// string and passed through BooleanStringConverter.
			base.AddElementFieldMapping("MasterVehicleEntity", "Facelift", "Facelift", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MasterVehicleFieldIndex.Facelift);
			base.AddElementFieldMapping("MasterVehicleEntity", "FuelType", "FuelType", true, "VarChar", 10, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.FuelType);
			// MotorNumbers and NominalKbaTireSizes are unbounded Text columns, each held by the
			// entity as a single string.
			base.AddElementFieldMapping("MasterVehicleEntity", "MotorNumbers", "MotorNumbers", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.MotorNumbers);
			base.AddElementFieldMapping("MasterVehicleEntity", "NominalKbaTireSizes", "NominalKbaTireSizes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.NominalKbaTireSizes);
			base.AddElementFieldMapping("MasterVehicleEntity", "Platform", "Platform", true, "VarChar", 20, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Platform);
			base.AddElementFieldMapping("MasterVehicleEntity", "Version", "Version", true, "VarChar", 15, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Version);
			base.AddElementFieldMapping("MasterVehicleEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MasterVehicleFieldIndex.Notes);
		}
		
		/// <summary>
		/// Inits MemberMessageEntity's mappings
		/// </summary>
		private void InitMemberMessageEntityMappings()
		{
			// The count of 47 has to equal the 47 field mappings in this method, from ID through
			// Folder.
			base.AddElementMapping("MemberMessageEntity", @"AUCTIONSTUDIO", @"Default", "MemberMessage", 47, 0);
			// ID draws on the sequence G_MEMBERMESSAGEIDGEN26 and is the only non-nullable column
			// of this entity.
			base.AddElementFieldMapping("MemberMessageEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, @"G_MEMBERMESSAGEIDGEN26", null, typeof(System.Int32), (int)MemberMessageFieldIndex.ID);
			base.AddElementFieldMapping("MemberMessageEntity", "DbUserID", "DbUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.DbUserID);
			base.AddElementFieldMapping("MemberMessageEntity", "EnvID", "EnvID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.EnvID);
			// Identifiers appear in two forms side by side. ItemID, MsgID and ParentMsgID are
			// VarChar(50) strings, while ItemDBID and ParentMsgDBID are Integer columns.
			base.AddElementFieldMapping("MemberMessageEntity", "ItemID", "ItemID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.ItemID);
			base.AddElementFieldMapping("MemberMessageEntity", "ItemDBID", "ItemDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.ItemDBID);
			base.AddElementFieldMapping("MemberMessageEntity", "MsgID", "MsgID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.MsgID);
			base.AddElementFieldMapping("MemberMessageEntity", "ParentMsgID", "ParentMsgID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.ParentMsgID);
			base.AddElementFieldMapping("MemberMessageEntity", "ParentMsgDBID", "ParentMsgDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.ParentMsgDBID);
			base.AddElementFieldMapping("MemberMessageEntity", "RecipientID", "RecipientID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.RecipientID);
			// Type, QuestionType and Status are plain Integer columns with no converter, so the
			// entity sees raw numbers.
			base.AddElementFieldMapping("MemberMessageEntity", "Type", "Type", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.Type);
			base.AddElementFieldMapping("MemberMessageEntity", "QuestionType", "QuestionType", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.QuestionType);
			base.AddElementFieldMapping("MemberMessageEntity", "Status", "Status", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.Status);
			base.AddElementFieldMapping("MemberMessageEntity", "SenderUserID", "SenderUserID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.SenderUserID);
			base.AddElementFieldMapping("MemberMessageEntity", "SenderEmail", "SenderEmail", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.SenderEmail);
			base.AddElementFieldMapping("MemberMessageEntity", "Subject", "Subject", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.Subject);
			base.AddElementFieldMapping("MemberMessageEntity", "Body", "Body", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.Body);
			base.AddElementFieldMapping("MemberMessageEntity", "DateCreated", "DateCreated", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MemberMessageFieldIndex.DateCreated);
			base.AddElementFieldMapping("MemberMessageEntity", "LastModified", "LastModified", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MemberMessageFieldIndex.LastModified);
			// CopyToSender is the first of twelve one-character flag columns in this entity,
			// through HasNotes, that use BooleanStringConverter over a System.String value.
			base.AddElementFieldMapping("MemberMessageEntity", "CopyToSender", "CopyToSender", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.CopyToSender);
			base.AddElementFieldMapping("MemberMessageEntity", "HideSenderEmailAddress", "HideSenderEmailAddress", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.HideSenderEmailAddress);
			base.AddElementFieldMapping("MemberMessageEntity", "DisplayToPublic", "DisplayToPublic", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.DisplayToPublic);
			base.AddElementFieldMapping("MemberMessageEntity", "DateSent", "DateSent", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MemberMessageFieldIndex.DateSent);
			base.AddElementFieldMapping("MemberMessageEntity", "Error", "Error", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.Error);
			base.AddElementFieldMapping("MemberMessageEntity", "Archived", "Archived", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.Archived);
			base.AddElementFieldMapping("MemberMessageEntity", "BaseMsgDBID", "BaseMsgDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.BaseMsgDBID);
			base.AddElementFieldMapping("MemberMessageEntity", "BaseMsgID", "BaseMsgID", true, "VarChar", 50, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.BaseMsgID);
			// MsgIdInternal is mapped to the column named Url, a VarChar(400), so reads and writes
			// of MsgIdInternal go to Url.
			base.AddElementFieldMapping("MemberMessageEntity", "MsgIdInternal", "Url", true, "VarChar", 400, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.MsgIdInternal);
			base.AddElementFieldMapping("MemberMessageEntity", "Data", "Data", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.Data);
			base.AddElementFieldMapping("MemberMessageEntity", "ResponseEnabled", "ResponseEnabled", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.ResponseEnabled);
			base.AddElementFieldMapping("MemberMessageEntity", "ResponseUrl", "ResponseUrl", true, "VarChar", 400, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.ResponseUrl);
			base.AddElementFieldMapping("MemberMessageEntity", "ExpirationDate", "ExpirationDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MemberMessageFieldIndex.ExpirationDate);
			// FolderID here is BigInt and System.Int64, while Folder at the end of the list is
			// Integer and System.Int32. They are two separate columns.
			base.AddElementFieldMapping("MemberMessageEntity", "FolderID", "FolderID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)MemberMessageFieldIndex.FolderID);
			base.AddElementFieldMapping("MemberMessageEntity", "Read", "Read", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.Read);
			base.AddElementFieldMapping("MemberMessageEntity", "Flagged", "Flagged", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.Flagged);
			base.AddElementFieldMapping("MemberMessageEntity", "HighPriority", "HighPriority", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.HighPriority);
			base.AddElementFieldMapping("MemberMessageEntity", "Replied", "Replied", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.Replied);
			// SendToName allows 30 characters, far fewer than the 255 of SenderEmail and Subject.
			base.AddElementFieldMapping("MemberMessageEntity", "SendToName", "SendToName", true, "VarChar", 30, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.SendToName);
			base.AddElementFieldMapping("MemberMessageEntity", "Text", "Text", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.Text);
			base.AddElementFieldMapping("MemberMessageEntity", "Deleted", "Deleted", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.Deleted);
			base.AddElementFieldMapping("MemberMessageEntity", "HasError", "HasError", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.HasError);
			base.AddElementFieldMapping("MemberMessageEntity", "ExternalMessageID", "ExternalMessageID", true, "VarChar", 255, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.ExternalMessageID);
			base.AddElementFieldMapping("MemberMessageEntity", "Flag", "Flag", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)MemberMessageFieldIndex.Flag);
			base.AddElementFieldMapping("MemberMessageEntity", "AppUserDBID", "AppUserDBID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.AppUserDBID);
			base.AddElementFieldMapping("MemberMessageEntity", "DueDate", "DueDate", true, "TimeStamp", 8, 0, 0, false, "", null, typeof(System.DateTime), (int)MemberMessageFieldIndex.DueDate);
			base.AddElementFieldMapping("MemberMessageEntity", "Notes", "Notes", true, "Text", 2147483647, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFieldIndex.Notes);
			base.AddElementFieldMapping("MemberMessageEntity", "HasNotes", "HasNotes", true, "Char", 1, 0, 0, false, "", new ElviZa.DAL.TypeClasses.TypeConverters.BooleanStringConverter(), typeof(System.String), (int)MemberMessageFieldIndex.HasNotes);
			// Folder is the 47th mapping and the last one the declared count covers.
			base.AddElementFieldMapping("MemberMessageEntity", "Folder", "Folder", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFieldIndex.Folder);
		}
		
		/// <summary>
		/// Inits MemberMessageFolderEntity's mappings
		/// </summary>
		private void InitMemberMessageFolderEntityMappings()
		{
			// Declares MemberMessageFolderEntity on table MemberMessageFolder with 7 fields, ID
			// through ParentID.
			base.AddElementMapping("MemberMessageFolderEntity", @"AUCTIONSTUDIO", @"Default", "MemberMessageFolder", 7, 0);
			// The ID comes from the generator G_MEMBERMESSAGEFOLDERIDGEN. EnvID is not nullable and
			// has to be filled in.
			base.AddElementFieldMapping("MemberMessageFolderEntity", "ID", "ID", false, "Integer", 0, 0, 0, false, "G_MEMBERMESSAGEFOLDERIDGEN", null, typeof(System.Int32), (int)MemberMessageFolderFieldIndex.ID);
			base.AddElementFieldMapping("MemberMessageFolderEntity", "EnvID", "EnvID", false, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFolderFieldIndex.EnvID);
			base.AddElementFieldMapping("MemberMessageFolderEntity", "DBUserID", "DBUserID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFolderFieldIndex.DBUserID);
			// FolderID is BigInt and System.Int64, the same shape as FolderID in MemberMessage,
			// while ParentID is a nullable Integer like ID.
			base.AddElementFieldMapping("MemberMessageFolderEntity", "FolderID", "FolderID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)MemberMessageFolderFieldIndex.FolderID);
			base.AddElementFieldMapping("MemberMessageFolderEntity", "FolderName", "FolderName", true, "VarChar", 60, 0, 0, false, "", null, typeof(System.String), (int)MemberMessageFolderFieldIndex.FolderName);
			// Type here is SmallInt and System.Int16, whereas Type in MemberMessage is Integer and
			// System.Int32.
			base.AddElementFieldMapping("MemberMessageFolderEntity", "Type", "Type", true, "SmallInt", 0, 0, 0, false, "", null, typeof(System.Int16), (int)MemberMessageFolderFieldIndex.Type);
			base.AddElementFieldMapping("MemberMessageFolderEntity", "ParentID", "ParentID", true, "Integer", 0, 0, 0, false, "", null, typeof(System.Int32), (int)MemberMessageFolderFieldIndex.ParentID);
		}
		
		/// <summary>
		/// Inits NewsletterBlockEntity's mappings
		/// </summary>
		private void InitNewsletterBlockEntityMappings()
		{
			// Declares NewsletterBlockEntity on table NewsletterBlock with 4 fields, ID through
			// Email.
			base.AddElementMapping("NewsletterBlockEntity", @"AUCTIONSTUDIO", @"Default", "NewsletterBlock", 4, 0);
			// ID is a BigInt key exposed as System.Int64 with the sequence NEWSLETTERBLOCK_ID_GEN;
			// it is the only Int64 key among these six entities.
			base.AddElementFieldMapping("NewsletterBlockEntity", "ID", "ID", false, "BigInt", 0, 0, 0, false, "NEWSLETTERBLOCK_ID_GEN", null, typeof(System.Int64), (int)NewsletterBlockFieldIndex.ID);
			base.AddElementFieldMapping("NewsletterBlockEntity", "NewsletterProjectID", "NewsletterProjectID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)NewsletterBlockFieldIndex.NewsletterProjectID);
			base.AddElementFieldMapping("NewsletterBlockEntity", "NewsletterGroupID", "NewsletterGroupID", true, "BigInt", 0, 0, 0, false, "", null, typeof(System.Int64), (int)NewsletterBlockFieldIndex.NewsletterGroupID);
			// Email allows 64 characters, much less than the 255 used for SenderEmail in
			// MemberMessage, and has no converter.
			base.AddElementFieldMapping("NewsletterBlockEntity", "Email", "Email", true, "VarChar", 64, 0, 0, false, "", null, typeof(System.String), (int)NewsletterBlockFieldIndex.Email);
		}

	}
}
