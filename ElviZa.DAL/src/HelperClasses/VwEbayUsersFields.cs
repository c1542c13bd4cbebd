using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VwEbayUsersEntity and all it's subtypes.</summary>
	public class VwEbayUsersFields
	{
		/// <summary>Creates a new VwEbayUsersFields.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every getter returns a new EntityField2 instance, so keep the result in a local when
			// one field is needed twice in one predicate or sort.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.ID); }
		}

		/// <summary>Creates a new VwEbayUsersFields.UserID field instance</summary>
		public static EntityField2 UserID
		{
			// The cast to EntityField2 holds because CreateField2 on the shared provider is used
			// here for adapter-style fields.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.UserID); }
		}

		/// <summary>Creates a new VwEbayUsersFields.Email field instance</summary>
		public static EntityField2 Email
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.Email); }
		}

		/// <summary>Creates a new VwEbayUsersFields.RegistrationDate field instance</summary>
		public static EntityField2 RegistrationDate
		{
			// This field and the other getters depend on VwEbayUsersFieldIndex matching the view's
			// column order; reorder the enum only with the model.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.RegistrationDate); }
		}

		/// <summary>Creates a new VwEbayUsersFields.IDVerified field instance</summary>
		public static EntityField2 IDVerified
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.IDVerified); }
		}

		/// <summary>Creates a new VwEbayUsersFields.NewUser field instance</summary>
		public static EntityField2 NewUser
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.NewUser); }
		}

		/// <summary>Creates a new VwEbayUsersFields.FeedbackPrivate field instance</summary>
		public static EntityField2 FeedbackPrivate
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.FeedbackPrivate); }
		}

		/// <summary>Creates a new VwEbayUsersFields.FeedbackScore field instance</summary>
		public static EntityField2 FeedbackScore
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.FeedbackScore); }
		}

		/// <summary>Creates a new VwEbayUsersFields.FeedbackRatingStar field instance</summary>
		public static EntityField2 FeedbackRatingStar
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.FeedbackRatingStar); }
		}

		/// <summary>Creates a new VwEbayUsersFields.DbUserRole field instance</summary>
		public static EntityField2 DbUserRole
		{
			// DbUserRole and DbUserID are separate members with their own indexes, and neither
			// replaces UserID or ID in filters.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.DbUserRole); }
		}

		/// <summary>Creates a new VwEbayUsersFields.EnvironmentID field instance</summary>
		public static EntityField2 EnvironmentID
		{
			// Filtering on EnvironmentID keeps rows of one environment apart when several share
			// the view.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.EnvironmentID); }
		}

		/// <summary>Creates a new VwEbayUsersFields.LastPurchaseDate field instance</summary>
		public static EntityField2 LastPurchaseDate
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.LastPurchaseDate); }
		}

		/// <summary>Creates a new VwEbayUsersFields.UserType field instance</summary>
		public static EntityField2 UserType
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.UserType); }
		}

		/// <summary>Creates a new VwEbayUsersFields.DbUserID field instance</summary>
		public static EntityField2 DbUserID
		{
			// Repeated access costs one field creation per call, so cache the field in a local
			// inside tight loops rather than in a static.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.DbUserID); }
		}

		/// <summary>Creates a new VwEbayUsersFields.CustomerNr field instance</summary>
		public static EntityField2 CustomerNr
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.CustomerNr); }
		}

		/// <summary>Creates a new VwEbayUsersFields.PaymentMorality field instance</summary>
		public static EntityField2 PaymentMorality
		{
			// Adding a column to the view needs a new enum entry and a new getter here; the
			// getters do not discover columns by themselves.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.PaymentMorality); }
		}

		/// <summary>Creates a new VwEbayUsersFields.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.Name); }
		}

		/// <summary>Creates a new VwEbayUsersFields.PostalCode field instance</summary>
		public static EntityField2 PostalCode
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.PostalCode); }
		}

		/// <summary>Creates a new VwEbayUsersFields.CityName field instance</summary>
		public static EntityField2 CityName
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.CityName); }
		}

		/// <summary>Creates a new VwEbayUsersFields.Country field instance</summary>
		public static EntityField2 Country
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.Country); }
		}

		/// <summary>Creates a new VwEbayUsersFields.HasNotes field instance</summary>
		public static EntityField2 HasNotes
		{
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.HasNotes); }
		}

		/// <summary>Creates a new VwEbayUsersFields.Archived field instance</summary>
		public static EntityField2 Archived
		{
			// Archived is a plain view column; queries that should hide archived users have to add
			// a predicate on it.
			get { return (EntityField2)ModelInfoProviderSingleton.GetInstance().CreateField2(VwEbayUsersFieldIndex.Archived); }
		}
	}
}
