using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity AppUsersEntity</summary>
	public class AppUsersFields
	{
		/// <summary>Creates a new AppUsersEntity.ID field instance</summary>
		public static EntityField2 ID { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.ID); } }
		/// <summary>Creates a new AppUsersEntity.Username field instance</summary>
		public static EntityField2 Username { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.Username); } }
		/// <summary>Creates a new AppUsersEntity.Password field instance</summary>
		public static EntityField2 Password { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.Password); } }
		/// <summary>Creates a new AppUsersEntity.IsAdmin field instance</summary>
		public static EntityField2 IsAdmin { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.IsAdmin); } }
		/// <summary>Creates a new AppUsersEntity.Data field instance</summary>
		public static EntityField2 Data { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.Data); } }
		/// <summary>Creates a new AppUsersEntity.LastLogin field instance</summary>
		public static EntityField2 LastLogin { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.LastLogin); } }
		/// <summary>Creates a new AppUsersEntity.Email field instance</summary>
		public static EntityField2 Email { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.Email); } }
		/// <summary>Creates a new AppUsersEntity.Fullname field instance</summary>
		public static EntityField2 Fullname { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.Fullname); } }
		/// <summary>Creates a new AppUsersEntity.LastModified field instance</summary>
		public static EntityField2 LastModified { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.LastModified); } }
		/// <summary>Creates a new AppUsersEntity.IsActive field instance</summary>
		public static EntityField2 IsActive { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.IsActive); } }
		/// <summary>Creates a new AppUsersEntity.LoginMessage field instance</summary>
		public static EntityField2 LoginMessage { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.LoginMessage); } }
		/// <summary>Creates a new AppUsersEntity.FailedLoginCount field instance</summary>
		public static EntityField2 FailedLoginCount { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.FailedLoginCount); } }
		/// <summary>Creates a new AppUsersEntity.Comment field instance</summary>
		public static EntityField2 Comment { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.Comment); } }
		/// <summary>Creates a new AppUsersEntity.AutoLoggedIn field instance</summary>
		public static EntityField2 AutoLoggedIn
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.AutoLoggedIn); }
		}

		/// <summary>Creates a new AppUsersEntity.SuperAdmin field instance</summary>
		public static EntityField2 SuperAdmin
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.SuperAdmin); }
		}

		/// <summary>Creates a new AppUsersEntity.UseMultifactorAuthentication field instance</summary>
		public static EntityField2 UseMultifactorAuthentication
		{
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.UseMultifactorAuthentication); }
		}

		/// <summary>Creates a new AppUsersEntity.ShouldChangePassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShouldChangePassword
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(AppUsersFieldIndex.ShouldChangePassword); }
		}

	}
}
