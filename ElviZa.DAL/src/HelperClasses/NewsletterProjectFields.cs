using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NewsletterProjectEntity</summary>
	public class NewsletterProjectFields
	{
		/// <summary>Creates a new NewsletterProjectFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every read calls CreateField2 again and returns a newly created field, so an alias,
			// aggregate or expression set on one result does not carry over to the next read of
			// ID.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.ID); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title
		{
			// CreateField2 takes the index as System.Enum, hence the cast. The enum member passed,
			// not the property name, decides which column the returned field describes.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Title); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Descr field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Descr
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Descr); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Comment); }
		}

		/// <summary>Creates a new NewsletterProjectFields.DateCreated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated
		{
			// This DateCreated is built from NewsletterProjectFieldIndex. It is a different field
			// from ParcelFields.DateCreated, even though both have the same name and return type,
			// so use the class that matches the entity being queried.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.DateCreated); }
		}

		/// <summary>Creates a new NewsletterProjectFields.DateLastModified field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateLastModified
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.DateLastModified); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Status field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Status); }
		}

		/// <summary>Creates a new NewsletterProjectFields.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.EnvID); }
		}

		/// <summary>Creates a new NewsletterProjectFields.DBUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBUserID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.DBUserID); }
		}

		/// <summary>Creates a new NewsletterProjectFields.AppUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.AppUserID); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Subject field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Subject
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Subject); }
		}

		/// <summary>Creates a new NewsletterProjectFields.BodyPlain field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPlain
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.BodyPlain); }
		}

		/// <summary>Creates a new NewsletterProjectFields.BodyHtml field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyHtml
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.BodyHtml); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Data field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Data
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Data); }
		}

		/// <summary>Creates a new NewsletterProjectFields.RecipientFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecipientFilter
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.RecipientFilter); }
		}

		/// <summary>Creates a new NewsletterProjectFields.EmailAccountSender field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailAccountSender
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.EmailAccountSender); }
		}

		/// <summary>Creates a new NewsletterProjectFields.Flag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Flag
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.Flag); }
		}

		/// <summary>Creates a new NewsletterProjectFields.NewsletterGroupID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewsletterGroupID
		{
			// A new or renamed property here must pass a member of NewsletterProjectFieldIndex.
			// After the cast to Enum the compiler accepts a value from any enum, so a member taken
			// from another FieldIndex enum is not caught at build time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((Enum)NewsletterProjectFieldIndex.NewsletterGroupID); }
		}
	}
}
