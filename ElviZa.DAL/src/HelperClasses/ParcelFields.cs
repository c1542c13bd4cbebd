using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ParcelEntity</summary>
	public class ParcelFields
	{
		/// <summary>Creates a new ParcelFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// ParcelFields.ID comes from ParcelFieldIndex. ParcelSNTransMappingFields.ParcelDBID
			// is built from a different index enum, so a comparison between the two relates
			// columns of two entities rather than filtering one.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.ID); }
		}

		/// <summary>Creates a new ParcelFields.ShippingNoteDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingNoteDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.ShippingNoteDBID); }
		}

		/// <summary>Creates a new ParcelFields.ConnectorID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConnectorID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.ConnectorID); }
		}

		/// <summary>Creates a new ParcelFields.ExternalRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalRefCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.ExternalRefCode); }
		}

		/// <summary>Creates a new ParcelFields.DateCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated
		{
			// This DateCreated shares its name with NewsletterProjectFields.DateCreated but is
			// built from ParcelFieldIndex, so it describes a parcel column. Use the class that
			// matches the entity being queried.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.DateCreated); }
		}

		/// <summary>Creates a new ParcelFields.TrackingNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrackingNumber
		{
			// Each read returns a newly created field. An alias set on one TrackingNumber result
			// for a projection does not affect other queries that read this property.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.TrackingNumber); }
		}

		/// <summary>Creates a new ParcelFields.CarrierRefCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CarrierRefCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.CarrierRefCode); }
		}

		/// <summary>Creates a new ParcelFields.Carrier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Carrier
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.Carrier); }
		}

		/// <summary>Creates a new ParcelFields.State field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 State
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.State); }
		}

		/// <summary>Creates a new ParcelFields.Product field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Product
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.Product); }
		}

		/// <summary>Creates a new ParcelFields.Weight field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Weight
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.Weight); }
		}

		/// <summary>Creates a new ParcelFields.BulkFreightCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BulkFreightCode
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)ParcelFieldIndex.BulkFreightCode); }
		}
		/// <summary>Creates a new ParcelEntity.ProcessorCalc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProcessorCalc
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ParcelFieldIndex.ProcessorCalc); }
		}

		/// <summary>Creates a new ParcelEntity.ShippingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShippingDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ParcelFieldIndex.ShippingDate); }
		}

		/// <summary>Creates a new ParcelEntity.Height field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Height
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ParcelFieldIndex.Height); }
		}

		/// <summary>Creates a new ParcelEntity.Length field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Length
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ParcelFieldIndex.Length); }
		}

		/// <summary>Creates a new ParcelEntity.Width field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Width
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ParcelFieldIndex.Width); }
		}

		/// <summary>Creates a new ParcelEntity.AppError field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppError
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ParcelFieldIndex.AppError); }
		}

	}
}
