using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwExportFeedbacksEntity and all it's subtypes.</summary>
	public class VwExportFeedbacksFields
	{
		/// <summary>Creates a new VwExportFeedbacksFields.AppFeedbackId field instance</summary>
		public static EntityField2 AppFeedbackId
		{
			// Each getter creates a new field from VwExportFeedbacksFieldIndex, so changes to one
			// returned field never reach another caller.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.AppFeedbackId); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.ItemId field instance</summary>
		public static EntityField2 ItemId
		{
			// ItemId and TransactionId are separate fields; join or filter on both when one item
			// has several transactions.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.ItemId); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.TransactionId field instance</summary>
		public static EntityField2 TransactionId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.TransactionId); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.FeedbackID field instance</summary>
		public static EntityField2 FeedbackID
		{
			// FeedbackID sits beside AppFeedbackId, and the two are distinct columns with distinct
			// indexes.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.FeedbackID); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.SiteID field instance</summary>
		public static EntityField2 SiteID
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.SiteID); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.TargetUser field instance</summary>
		public static EntityField2 TargetUser
		{
			// TargetUser and CommentingUserId come from different indexes, so swapping them in a
			// predicate reverses whose feedback is selected.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.TargetUser); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.CommentingUserId field instance</summary>
		public static EntityField2 CommentingUserId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.CommentingUserId); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.FeedbackRole field instance</summary>
		public static EntityField2 FeedbackRole
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.FeedbackRole); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.CommentType field instance</summary>
		public static EntityField2 CommentType
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.CommentType); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.CommentText field instance</summary>
		public static EntityField2 CommentText
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.CommentText); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.Followup field instance</summary>
		public static EntityField2 Followup
		{
			// Followup and Response are their own columns next to CommentText and must be selected
			// on their own.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.Followup); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.Response field instance</summary>
		public static EntityField2 Response
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.Response); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.TimeOfComment field instance</summary>
		public static EntityField2 TimeOfComment
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.TimeOfComment); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.AppPending field instance</summary>
		public static EntityField2 AppPending
		{
			// AppPending and AppUserId, like the other App-prefixed fields, need matching entries
			// in the field index enum or creation resolves another column.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.AppPending); }
		}

		/// <summary>Creates a new VwExportFeedbacksFields.AppUserId field instance</summary>
		public static EntityField2 AppUserId
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwExportFeedbacksFieldIndex.AppUserId); }
		}
	}
}
