using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FeedbacksEntity</summary>
	public class FeedbacksFields
	{
		/// <summary>Creates a new FeedbacksFields class</summary>
		public FeedbacksFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field CommentText</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommentText
		{
			// Each getter returns a fresh EntityField2 built from the shared model provider, so
			// changing one handle does not affect another taken from the same property.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.CommentText); }
		}
		/// <summary>Gets the EntityField2 object for the field CommentTypeBaseValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommentTypeBaseValue
		{
			// The field is chosen only by its FeedbacksFieldIndex value; a change in that enum's
			// order or names silently or loudly changes what this returns.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.CommentTypeBaseValue); }
		}
		/// <summary>Gets the EntityField2 object for the field CommentingUserId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CommentingUserId
		{
			// CreateField2 takes a boxed Enum, so the typed index is cast before the call.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.CommentingUserId); }
		}
		/// <summary>Gets the EntityField2 object for the field FeedbackRole</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackRole
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.FeedbackRole); }
		}
		/// <summary>Gets the EntityField2 object for the field Followup</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Followup
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.Followup); }
		}
		/// <summary>Gets the EntityField2 object for the field ItemId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemId
		{
			// ItemId and TransactionId are separate handles; filtering on one does not constrain
			// the other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.ItemId); }
		}
		/// <summary>Gets the EntityField2 object for the field Response</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Response
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.Response); }
		}
		/// <summary>Gets the EntityField2 object for the field TimeOfComment</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimeOfComment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.TimeOfComment); }
		}
		/// <summary>Gets the EntityField2 object for the field TransactionId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.TransactionId); }
		}
		/// <summary>Gets the EntityField2 object for the field AppFeedbackId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppFeedbackId
		{
			// The App-prefixed fields sit beside the others in the same FeedbacksFieldIndex and
			// are built the same way.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.AppFeedbackId); }
		}
		/// <summary>Gets the EntityField2 object for the field AppSaleId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppSaleId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.AppSaleId); }
		}
		/// <summary>Gets the EntityField2 object for the field AppUserId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppUserId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.AppUserId); }
		}
		/// <summary>Gets the EntityField2 object for the field AppPendingBaseValue</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppPendingBaseValue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.AppPendingBaseValue); }
		}
		/// <summary>Gets the EntityField2 object for the field AppError</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppError
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.AppError); }
		}
		/// <summary>Gets the EntityField2 object for the field AppEnvId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AppEnvId
		{
			// AppEnvId is a field of this entity like any other; this class adds no relation to
			// EnvironmentFields.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.AppEnvId); }
		}
		/// <summary>Gets the EntityField2 object for the field FeedbackID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FeedbackID
		{
			// FeedbackID is spelled with a capital D here, unlike AppFeedbackId; the property must
			// match the enum member exactly.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.FeedbackID); }
		}
		/// <summary>Gets the EntityField2 object for the field SiteID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SiteID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.SiteID); }
		}
		/// <summary>Gets the EntityField2 object for the field TargetUser</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TargetUser
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.TargetUser); }
		}
		/// <summary>Gets the EntityField2 object for the field Tries</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Tries
		{
			// A new entity field needs both a FeedbacksFieldIndex value
			// and a property here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)FeedbacksFieldIndex.Tries); }
		}
		/// <summary>Creates a new FeedbacksEntity.LeavecommentForBuyer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeavecommentForBuyer
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(FeedbacksFieldIndex.LeavecommentForBuyer); }
		}

	}
}
