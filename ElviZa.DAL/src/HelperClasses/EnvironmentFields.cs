using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EnvironmentEntity</summary>
	public class EnvironmentFields
	{
		/// <summary>Creates a new EnvironmentFields class</summary>
		public EnvironmentFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every getter asks the shared model provider for a new EntityField2, so each read of
			// this property yields a separate field object; a caller may set an alias or
			// expression on it without touching other queries.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.ID); }
		}
		/// <summary>Gets the EntityField2 object for the field Name</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// The enum value picks the field's metadata by position in EnvironmentFieldIndex, so
			// renaming or reordering that enum changes which column this handle stands for.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.Name); }
		}
		/// <summary>Gets the EntityField2 object for the field Description</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.Description); }
		}
		/// <summary>Gets the EntityField2 object for the field ApiServerUrl</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiServerUrl
		{
			// Like every property here, this builds its field on each call rather than caching it,
			// so holding one handle and reusing it across queries shares any changes made to it.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.ApiServerUrl); }
		}
		/// <summary>Gets the EntityField2 object for the field EpsServerUrl</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpsServerUrl
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.EpsServerUrl); }
		}
		/// <summary>Gets the EntityField2 object for the field ApiDeveloper</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiDeveloper
		{
			// The cast to Enum is needed because CreateField2 takes the boxed index, not the typed
			// EnvironmentFieldIndex.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.ApiDeveloper); }
		}
		/// <summary>Gets the EntityField2 object for the field ApiApplication</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiApplication
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.ApiApplication); }
		}
		/// <summary>Gets the EntityField2 object for the field ApiCertificate</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApiCertificate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.ApiCertificate); }
		}
		/// <summary>Gets the EntityField2 object for the field EnvironmentType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvironmentType
		{
			// Nothing here checks the field's type; comparing it against a value of another type
			// is only caught when the query runs.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.EnvironmentType); }
		}
		/// <summary>Gets the EntityField2 object for the field HomeSiteId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HomeSiteId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.HomeSiteId); }
		}
		/// <summary>Gets the EntityField2 object for the field IsDefaultEnvironment</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefaultEnvironment
		{
			// The provider is fetched through ModelInfoProviderSingleton on each call, so all
			// field classes share one model description.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.IsDefaultEnvironment); }
		}
		/// <summary>Gets the EntityField2 object for the field LastSiteId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastSiteId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.LastSiteId); }
		}
		/// <summary>Gets the EntityField2 object for the field LastDbUserId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastDbUserId
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.LastDbUserId); }
		}
		/// <summary>Gets the EntityField2 object for the field SigInUrl</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SigInUrl
		{
			// The property name follows the field as it stands in the model; keep it in step with
			// EnvironmentFieldIndex.SigInUrl, or the build breaks.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.SigInUrl); }
		}
		/// <summary>Gets the EntityField2 object for the field ErrorLanguage</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorLanguage
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.ErrorLanguage); }
		}
		/// <summary>Gets the EntityField2 object for the field RuName</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RuName
		{
			// A field added to the entity needs both a new
			// EnvironmentFieldIndex value and a matching property here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)EnvironmentFieldIndex.RuName); }
		}
		/// <summary>Creates a new EnvironmentEntity.Production field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Production
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EnvironmentFieldIndex.Production); }
		}

		/// <summary>Creates a new EnvironmentEntity.IsEnvironmentSite field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsEnvironmentSite
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EnvironmentFieldIndex.IsEnvironmentSite); }
		}

		/// <summary>Creates a new EnvironmentEntity.GroupsaleTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupsaleTitle
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EnvironmentFieldIndex.GroupsaleTitle); }
		}

		/// <summary>Creates a new EnvironmentEntity.GroupsaleDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupsaleDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EnvironmentFieldIndex.GroupsaleDescription); }
		}

		/// <summary>Creates a new EnvironmentEntity.Offerapiurl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Offerapiurl
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EnvironmentFieldIndex.Offerapiurl); }
		}

		/// <summary>Creates a new EnvironmentEntity.LastUpdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastUpdate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(EnvironmentFieldIndex.LastUpdate); }
		}

	}
}
