namespace ElviZa.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity ApItemImagesMappingEntity and all it's subtypes.</summary>
	public class ApItemImagesMappingFields
	{
		/// <summary>Creates a new ApItemImagesMappingEntity.ID field instance.</summary>
		public static EntityField2 ID
		{ 
			// A new field is created on every read from ApItemImagesMappingFieldIndex.ID.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApItemImagesMappingFieldIndex.ID); }
		}
		
		/// <summary>Creates a new ApItemImagesMappingEntity.AppItemId field instance.</summary>
		public static EntityField2 AppItemId
		{ 
			// This AppItemId is separate from ApItemdescriptionImagesMappingFields.AppItemId, so
			// use the accessor of the entity the query targets.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApItemImagesMappingFieldIndex.AppItemId); }
		}
		
		/// <summary>Creates a new ApItemImagesMappingEntity.ApImageId field instance.</summary>
		public static EntityField2 ApImageId
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApItemImagesMappingFieldIndex.ApImageId); }
		}
	}
}
