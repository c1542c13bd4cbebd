/*
 * Registers column metadata for a set of entities with the LLBLGen Pro model info provider base
 * class. Each private method starts by binding the entity's field-index enum to its element name.
 * It then makes one AddElementFieldInfo call per field, giving the .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the field index, and the maximum length, scale and
 * precision. Every field index is cast from that entity's own enum rather than written as a
 * number. No field here is registered as read-only. All of these methods add to the metadata store
 * held by the base class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	internal partial class ModelInfoProviderCore : ModelInfoProviderBase
	{
		/// <summary>Inits EnvironmentsiteEntity's info objects</summary>
		private void InitEnvironmentsiteEntityInfo()
		{
			// The index passed to each call below is cast from this same enum. Renumbering the
			// enum therefore moves these registrations with it, but every enum member still needs
			// its own AddElementFieldInfo call here.
			this.AddFieldIndexEnumForElementName(typeof(EnvironmentsiteFieldIndex), "EnvironmentsiteEntity");
			// The flags read primary key true, foreign key false, read-only false and nullable
			// false. Like every key in this file, the ID is registered as writable, not as
			// read-only, so the mapper is not told that the database produces the value.
			this.AddElementFieldInfo("EnvironmentsiteEntity", "ID", typeof(System.Int32), true, false, false, false, (int)EnvironmentsiteFieldIndex.ID, 0, 0, 0);
			// EnvironmentID is flagged as a foreign key yet is nullable, so an environment-site
			// row can be saved with no environment. In SiteEntity the field of the same name is a
			// non-nullable foreign key.
			this.AddElementFieldInfo("EnvironmentsiteEntity", "EnvironmentID", typeof(System.Int32), false, true, false, true, (int)EnvironmentsiteFieldIndex.EnvironmentID, 0, 0, 0);
			// SiteId and EbayAuctionStartTime are nullable ints with no foreign-key flag. Code
			// reading them must handle null.
			this.AddElementFieldInfo("EnvironmentsiteEntity", "SiteId", typeof(System.Int32), false, false, false, true, (int)EnvironmentsiteFieldIndex.SiteId, 0, 0, 0);
			this.AddElementFieldInfo("EnvironmentsiteEntity", "EbayAuctionStartTime", typeof(System.Int32), false, false, false, true, (int)EnvironmentsiteFieldIndex.EbayAuctionStartTime, 0, 0, 0);
		}

		/// <summary>Inits SiteEntity's info objects</summary>
		private void InitSiteEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(SiteFieldIndex), "SiteEntity");
			this.AddElementFieldInfo("SiteEntity", "ID", typeof(System.Int32), true, false, false, false, (int)SiteFieldIndex.ID, 0, 0, 0);
			// In SiteEntity, both EnvironmentID (a foreign key) and SiteId are non-nullable, so a
			// site needs both values set before it is saved.
			this.AddElementFieldInfo("SiteEntity", "EnvironmentID", typeof(System.Int32), false, true, false, false, (int)SiteFieldIndex.EnvironmentID, 0, 0, 0);
			this.AddElementFieldInfo("SiteEntity", "SiteId", typeof(System.Int32), false, false, false, false, (int)SiteFieldIndex.SiteId, 0, 0, 0);
			// Name is capped at 100 characters. Int fields pass 0 as their length.
			this.AddElementFieldInfo("SiteEntity", "Name", typeof(System.String), false, false, false, true, (int)SiteFieldIndex.Name, 100, 0, 0);
			// A second foreign key, and this one is nullable, so a site may be saved without an
			// EnvironmentsiteDBID link.
			this.AddElementFieldInfo("SiteEntity", "EnvironmentsiteDBID", typeof(System.Int32), false, true, false, true, (int)SiteFieldIndex.EnvironmentsiteDBID, 0, 0, 0);
		}

		/// <summary>Inits ResourcetranslationtypesEntity's info objects</summary>
		private void InitResourcetranslationtypesEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(ResourcetranslationtypesFieldIndex), "ResourcetranslationtypesEntity");
			// The key of this entity is ResourceTranslationTypeId rather than a field named ID.
			this.AddElementFieldInfo("ResourcetranslationtypesEntity", "ResourceTranslationTypeId", typeof(System.Int32), true, false, false, false, (int)ResourcetranslationtypesFieldIndex.ResourceTranslationTypeId, 0, 0, 0);
			// Translationtype is nullable and at most 50 characters long.
			this.AddElementFieldInfo("ResourcetranslationtypesEntity", "Translationtype", typeof(System.String), false, false, false, true, (int)ResourcetranslationtypesFieldIndex.Translationtype, 50, 0, 0);
		}

		/// <summary>Inits ResourcetranslationsEntity's info objects</summary>
		private void InitResourcetranslationsEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(ResourcetranslationsFieldIndex), "ResourcetranslationsEntity");
			this.AddElementFieldInfo("ResourcetranslationsEntity", "ID", typeof(System.Int32), true, false, false, false, (int)ResourcetranslationsFieldIndex.ID, 0, 0, 0);
			// ResourceId is required (non-nullable) but is not flagged as a foreign key. SiteId
			// and EnvironmentId below are nullable plain ints.
			this.AddElementFieldInfo("ResourcetranslationsEntity", "ResourceId", typeof(System.Int32), false, false, false, false, (int)ResourcetranslationsFieldIndex.ResourceId, 0, 0, 0);
			this.AddElementFieldInfo("ResourcetranslationsEntity", "SiteId", typeof(System.Int32), false, false, false, true, (int)ResourcetranslationsFieldIndex.SiteId, 0, 0, 0);
			this.AddElementFieldInfo("ResourcetranslationsEntity", "EnvironmentId", typeof(System.Int32), false, false, false, true, (int)ResourcetranslationsFieldIndex.EnvironmentId, 0, 0, 0);
			// This is the only foreign key of the entity. Because it is nullable, a translation
			// can be stored without a type.
			this.AddElementFieldInfo("ResourcetranslationsEntity", "ResourceTranslationTypeId", typeof(System.Int32), false, true, false, true, (int)ResourcetranslationsFieldIndex.ResourceTranslationTypeId, 0, 0, 0);
			// Value can hold up to 4000 characters.
			this.AddElementFieldInfo("ResourcetranslationsEntity", "Value", typeof(System.String), false, false, false, true, (int)ResourcetranslationsFieldIndex.Value, 4000, 0, 0);
		}

		/// <summary>Inits NumberRangeIntermediateEntity's info objects</summary>
		private void InitNumberRangeIntermediateEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(NumberRangeIntermediateFieldIndex), "NumberRangeIntermediateEntity");
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "ID", typeof(System.Int32), true, false, false, false, (int)NumberRangeIntermediateFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "DBUserID", typeof(System.Int32), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.DBUserID, 0, 0, 0);
			// Country is limited to 10 characters, and Prefix and Postfix below to 50 each. Every
			// field apart from the key is nullable.
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "Country", typeof(System.String), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.Country, 10, 0, 0);
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "Prefix", typeof(System.String), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.Prefix, 50, 0, 0);
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "Postfix", typeof(System.String), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.Postfix, 50, 0, 0);
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "Borders", typeof(System.Int32), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.Borders, 0, 0, 0);
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "Type", typeof(System.Int32), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.Type, 0, 0, 0);
			// UseYearMonth is a nullable Boolean registered with length 0, as is every other
			// Boolean in this file except AutoExportEntity's IsActive.
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "UseYearMonth", typeof(System.Boolean), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.UseYearMonth, 0, 0, 0);
			// LastSerialNumber is a nullable int, so a row may hold no serial number yet. Readers
			// must treat null separately from 0.
			this.AddElementFieldInfo("NumberRangeIntermediateEntity", "LastSerialNumber", typeof(System.Int32), false, false, false, true, (int)NumberRangeIntermediateFieldIndex.LastSerialNumber, 0, 0, 0);
		}

		/// <summary>Inits EbayuserOptionsEntity's info objects</summary>
		private void InitEbayuserOptionsEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(EbayuserOptionsFieldIndex), "EbayuserOptionsEntity");
			// This entity has just two fields, its key and one nullable Boolean.
			this.AddElementFieldInfo("EbayuserOptionsEntity", "ID", typeof(System.Int32), true, false, false, false, (int)EbayuserOptionsFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("EbayuserOptionsEntity", "AutoSendOrderStatus", typeof(System.Boolean), false, false, false, true, (int)EbayuserOptionsFieldIndex.AutoSendOrderStatus, 0, 0, 0);
		}

		/// <summary>Inits DbconfigEntity's info objects</summary>
		private void InitDbconfigEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(DbconfigFieldIndex), "DbconfigEntity");
			this.AddElementFieldInfo("DbconfigEntity", "DbconfigId", typeof(System.Int32), true, false, false, false, (int)DbconfigFieldIndex.DbconfigId, 0, 0, 0);
			// Sitename allows up to 255 characters.
			this.AddElementFieldInfo("DbconfigEntity", "Sitename", typeof(System.String), false, false, false, true, (int)DbconfigFieldIndex.Sitename, 255, 0, 0);
			this.AddElementFieldInfo("DbconfigEntity", "PrintTemplateId", typeof(System.Int32), false, false, false, true, (int)DbconfigFieldIndex.PrintTemplateId, 0, 0, 0);
			// DbuserIdDefaultEnv is a nullable foreign key. DbuserId on the next line is a
			// nullable int without the foreign-key flag, so only the first one is registered as a
			// foreign key.
			this.AddElementFieldInfo("DbconfigEntity", "DbuserIdDefaultEnv", typeof(System.Int32), false, true, false, true, (int)DbconfigFieldIndex.DbuserIdDefaultEnv, 0, 0, 0);
			this.AddElementFieldInfo("DbconfigEntity", "DbuserId", typeof(System.Int32), false, false, false, true, (int)DbconfigFieldIndex.DbuserId, 0, 0, 0);
			this.AddElementFieldInfo("DbconfigEntity", "UsingDefaultEnv", typeof(System.Boolean), false, false, false, true, (int)DbconfigFieldIndex.UsingDefaultEnv, 0, 0, 0);
			// CultureName is limited to 20 characters, and ExternalCartId below to 255.
			this.AddElementFieldInfo("DbconfigEntity", "CultureName", typeof(System.String), false, false, false, true, (int)DbconfigFieldIndex.CultureName, 20, 0, 0);
			this.AddElementFieldInfo("DbconfigEntity", "ExternalCartId", typeof(System.String), false, false, false, true, (int)DbconfigFieldIndex.ExternalCartId, 255, 0, 0);
		}

		/// <summary>Inits EbaystorecategoryEntity's info objects</summary>
		private void InitEbaystorecategoryEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(EbaystorecategoryFieldIndex), "EbaystorecategoryEntity");
			// Both StorecategoryId and DbuserId are flagged as primary key, which gives a
			// composite key. A row is identified by the pair, so store category 5 for user 12 and
			// store category 5 for user 13 are two distinct rows.
			this.AddElementFieldInfo("EbaystorecategoryEntity", "StorecategoryId", typeof(System.Int32), true, false, false, false, (int)EbaystorecategoryFieldIndex.StorecategoryId, 0, 0, 0);
			// DbuserId is both part of the key and a foreign key. Like every key field here, it is
			// non-nullable.
			this.AddElementFieldInfo("EbaystorecategoryEntity", "DbuserId", typeof(System.Int32), true, true, false, false, (int)EbaystorecategoryFieldIndex.DbuserId, 0, 0, 0);
			this.AddElementFieldInfo("EbaystorecategoryEntity", "Name", typeof(System.String), false, false, false, true, (int)EbaystorecategoryFieldIndex.Name, 255, 0, 0);
		}

		/// <summary>Inits ConfigPartsEntity's info objects</summary>
		private void InitConfigPartsEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(ConfigPartsFieldIndex), "ConfigPartsEntity");
			// ConfigPartsEntity registers only its key DBID and has no other fields.
			this.AddElementFieldInfo("ConfigPartsEntity", "DBID", typeof(System.Int32), true, false, false, false, (int)ConfigPartsFieldIndex.DBID, 0, 0, 0);
		}

		/// <summary>Inits TimeSlotEntity's info objects</summary>
		private void InitTimeSlotEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(TimeSlotFieldIndex), "TimeSlotEntity");
			// Caption is the only non-key field, nullable and capped at 100 characters.
			this.AddElementFieldInfo("TimeSlotEntity", "DBID", typeof(System.Int32), true, false, false, false, (int)TimeSlotFieldIndex.DBID, 0, 0, 0);
			this.AddElementFieldInfo("TimeSlotEntity", "Caption", typeof(System.String), false, false, false, true, (int)TimeSlotFieldIndex.Caption, 100, 0, 0);
		}

		/// <summary>Inits DeliveryTerminEntity's info objects</summary>
		private void InitDeliveryTerminEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(DeliveryTerminFieldIndex), "DeliveryTerminEntity");
			this.AddElementFieldInfo("DeliveryTerminEntity", "DBID", typeof(System.Int32), true, false, false, false, (int)DeliveryTerminFieldIndex.DBID, 0, 0, 0);
			// PickListWorkflowDBID is a required foreign key and TimeSlotDBID on the next line is
			// a nullable one. A delivery row therefore needs a workflow but not a time slot.
			this.AddElementFieldInfo("DeliveryTerminEntity", "PickListWorkflowDBID", typeof(System.Int32), false, true, false, false, (int)DeliveryTerminFieldIndex.PickListWorkflowDBID, 0, 0, 0);
			this.AddElementFieldInfo("DeliveryTerminEntity", "TimeSlotDBID", typeof(System.Int32), false, true, false, true, (int)DeliveryTerminFieldIndex.TimeSlotDBID, 0, 0, 0);
		}

		/// <summary>Inits CustomPropertyEntity's info objects</summary>
		private void InitCustomPropertyEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(CustomPropertyFieldIndex), "CustomPropertyEntity");
			this.AddElementFieldInfo("CustomPropertyEntity", "ID", typeof(System.Int32), true, false, false, false, (int)CustomPropertyFieldIndex.ID, 0, 0, 0);
			// StockItemDBID is a non-nullable foreign key, so every custom property must point to
			// a stock item. Fieldname and Value are nullable strings of up to 100 and 4000
			// characters.
			this.AddElementFieldInfo("CustomPropertyEntity", "StockItemDBID", typeof(System.Int32), false, true, false, false, (int)CustomPropertyFieldIndex.StockItemDBID, 0, 0, 0);
			this.AddElementFieldInfo("CustomPropertyEntity", "Fieldname", typeof(System.String), false, false, false, true, (int)CustomPropertyFieldIndex.Fieldname, 100, 0, 0);
			this.AddElementFieldInfo("CustomPropertyEntity", "Value", typeof(System.String), false, false, false, true, (int)CustomPropertyFieldIndex.Value, 4000, 0, 0);
		}

		/// <summary>Inits TemplateMapsEntity's info objects</summary>
		private void InitTemplateMapsEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(TemplateMapsFieldIndex), "TemplateMapsEntity");
			this.AddElementFieldInfo("TemplateMapsEntity", "ID", typeof(System.Int32), true, false, false, false, (int)TemplateMapsFieldIndex.ID, 0, 0, 0);
			// Every field of TemplateMapsEntity except its key is nullable, including these ints,
			// so readers must handle null values.
			this.AddElementFieldInfo("TemplateMapsEntity", "TemplateNumber", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.TemplateNumber, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "MappedTemplateNumber", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.MappedTemplateNumber, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "OrderBy", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.OrderBy, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "ActionTypeApplied", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.ActionTypeApplied, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "MinPagesCount", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.MinPagesCount, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "MaxPagesCount", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.MaxPagesCount, 0, 0, 0);
			// The amount and cost fields are Doubles with scale and precision 0, so no decimal
			// digit limit is registered for them. They keep binary floating-point rounding, which
			// means a value such as 0.1 is stored only approximately.
			this.AddElementFieldInfo("TemplateMapsEntity", "MinAmount", typeof(System.Double), false, false, false, true, (int)TemplateMapsFieldIndex.MinAmount, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "MaxAmount", typeof(System.Double), false, false, false, true, (int)TemplateMapsFieldIndex.MaxAmount, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "CostPerStampUsd", typeof(System.Double), false, false, false, true, (int)TemplateMapsFieldIndex.CostPerStampUsd, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "CostPerStampUkl", typeof(System.Double), false, false, false, true, (int)TemplateMapsFieldIndex.CostPerStampUkl, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "CostPerStampUd", typeof(System.Double), false, false, false, true, (int)TemplateMapsFieldIndex.CostPerStampUd, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "TemplateActionType", typeof(System.Int32), false, false, false, true, (int)TemplateMapsFieldIndex.TemplateActionType, 0, 0, 0);
			// IsDeleted and IsAuctionStudioData are nullable Booleans, so each can be true, false
			// or null.
			this.AddElementFieldInfo("TemplateMapsEntity", "IsDeleted", typeof(System.Boolean), false, false, false, true, (int)TemplateMapsFieldIndex.IsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("TemplateMapsEntity", "IsAuctionStudioData", typeof(System.Boolean), false, false, false, true, (int)TemplateMapsFieldIndex.IsAuctionStudioData, 0, 0, 0);
		}

		/// <summary>Inits ApOrderFullFillmentDetailsEntity's info objects</summary>
		private void InitApOrderFullFillmentDetailsEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(ApOrderFullFillmentDetailsFieldIndex), "ApOrderFullFillmentDetailsEntity");
			// The key is ApOrderId itself rather than a separate ID, so this entity holds at most
			// one row per ApOrderId value.
			this.AddElementFieldInfo("ApOrderFullFillmentDetailsEntity", "ApOrderId", typeof(System.Int32), true, false, false, false, (int)ApOrderFullFillmentDetailsFieldIndex.ApOrderId, 0, 0, 0);
			this.AddElementFieldInfo("ApOrderFullFillmentDetailsEntity", "TemplateUsed", typeof(System.Int32), false, false, false, true, (int)ApOrderFullFillmentDetailsFieldIndex.TemplateUsed, 0, 0, 0);
			this.AddElementFieldInfo("ApOrderFullFillmentDetailsEntity", "FileUsed", typeof(System.String), false, false, false, true, (int)ApOrderFullFillmentDetailsFieldIndex.FileUsed, 255, 0, 0);
			this.AddElementFieldInfo("ApOrderFullFillmentDetailsEntity", "PagesPrinted", typeof(System.Int32), false, false, false, true, (int)ApOrderFullFillmentDetailsFieldIndex.PagesPrinted, 0, 0, 0);
			// PostalCode and FFCity are nullable strings of up to 255 characters.
			this.AddElementFieldInfo("ApOrderFullFillmentDetailsEntity", "PostalCode", typeof(System.String), false, false, false, true, (int)ApOrderFullFillmentDetailsFieldIndex.PostalCode, 255, 0, 0);
			this.AddElementFieldInfo("ApOrderFullFillmentDetailsEntity", "FFCity", typeof(System.String), false, false, false, true, (int)ApOrderFullFillmentDetailsFieldIndex.FFCity, 255, 0, 0);
		}

		/// <summary>Inits SynchronizersSyncDataEntity's info objects</summary>
		private void InitSynchronizersSyncDataEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(SynchronizersSyncDataFieldIndex), "SynchronizersSyncDataEntity");
			this.AddElementFieldInfo("SynchronizersSyncDataEntity", "ID", typeof(System.Int32), true, false, false, false, (int)SynchronizersSyncDataFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("SynchronizersSyncDataEntity", "SynchronizerId", typeof(System.Int32), false, false, false, true, (int)SynchronizersSyncDataFieldIndex.SynchronizerId, 0, 0, 0);
			this.AddElementFieldInfo("SynchronizersSyncDataEntity", "LastRetrievedOrderNr", typeof(System.String), false, false, false, true, (int)SynchronizersSyncDataFieldIndex.LastRetrievedOrderNr, 100, 0, 0);
			// LastSyncDate is a nullable DateTime registered with length 0.
			this.AddElementFieldInfo("SynchronizersSyncDataEntity", "LastSyncDate", typeof(System.DateTime), false, false, false, true, (int)SynchronizersSyncDataFieldIndex.LastSyncDate, 0, 0, 0);
			// 2147483647 is int.MaxValue, and it is used here as the length of an unbounded text
			// field.
			this.AddElementFieldInfo("SynchronizersSyncDataEntity", "Data", typeof(System.String), false, false, false, true, (int)SynchronizersSyncDataFieldIndex.Data, 2147483647, 0, 0);
		}

		/// <summary>Inits DocumentStatusEntity's info objects</summary>
		private void InitDocumentStatusEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(DocumentStatusFieldIndex), "DocumentStatusEntity");
			this.AddElementFieldInfo("DocumentStatusEntity", "ID", typeof(System.Int32), true, false, false, false, (int)DocumentStatusFieldIndex.ID, 0, 0, 0);
			// DocumentDBID and DocumentStatusTypeID are nullable ints without the foreign-key
			// flag.
			this.AddElementFieldInfo("DocumentStatusEntity", "DocumentDBID", typeof(System.Int32), false, false, false, true, (int)DocumentStatusFieldIndex.DocumentDBID, 0, 0, 0);
			this.AddElementFieldInfo("DocumentStatusEntity", "DocumentStatusTypeID", typeof(System.Int32), false, false, false, true, (int)DocumentStatusFieldIndex.DocumentStatusTypeID, 0, 0, 0);
			this.AddElementFieldInfo("DocumentStatusEntity", "RefCode", typeof(System.String), false, false, false, true, (int)DocumentStatusFieldIndex.RefCode, 150, 0, 0);
			// DocStatTxtField2 is registered as Byte[], not as a string, so its values are read
			// and written as byte arrays. Its length is int.MaxValue.
			this.AddElementFieldInfo("DocumentStatusEntity", "DocStatTxtField2", typeof(System.Byte[]), false, false, false, true, (int)DocumentStatusFieldIndex.DocStatTxtField2, 2147483647, 0, 0);
			this.AddElementFieldInfo("DocumentStatusEntity", "DocStatDateField2", typeof(System.DateTime), false, false, false, true, (int)DocumentStatusFieldIndex.DocStatDateField2, 0, 0, 0);
		}

		/// <summary>Inits AutoExportEntity's info objects</summary>
		private void InitAutoExportEntityInfo()
		{
			this.AddFieldIndexEnumForElementName(typeof(AutoExportFieldIndex), "AutoExportEntity");
			this.AddElementFieldInfo("AutoExportEntity", "ID", typeof(System.Int32), true, false, false, false, (int)AutoExportFieldIndex.ID, 0, 0, 0);
			this.AddElementFieldInfo("AutoExportEntity", "Name", typeof(System.String), false, false, false, true, (int)AutoExportFieldIndex.Name, 255, 0, 0);
			// IsActive is the only Boolean in this file registered with length 1 rather than 0.
			this.AddElementFieldInfo("AutoExportEntity", "IsActive", typeof(System.Boolean), false, false, false, true, (int)AutoExportFieldIndex.IsActive, 1, 0, 0);
			// ExecuteAfterEvent is a nullable int, so an export row may hold no event value.
			this.AddElementFieldInfo("AutoExportEntity", "ExecuteAfterEvent", typeof(System.Int32), false, false, false, true, (int)AutoExportFieldIndex.ExecuteAfterEvent, 0, 0, 0);
		}

	}
}
