namespace ElviZa.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity ApItemdescriptionImagesMappingEntity and all it's subtypes.</summary>
	public class ApItemdescriptionImagesMappingFields
	{
		/// <summary>Creates a new ApItemdescriptionImagesMappingEntity.Id field instance.</summary>
		public static EntityField2 Id
		{ 
			// Each read returns a new field created from
			// ApItemdescriptionImagesMappingFieldIndex.Id.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApItemdescriptionImagesMappingFieldIndex.Id); }
		}
		
		/// <summary>Creates a new ApItemdescriptionImagesMappingEntity.AppItemId field instance.</summary>
		public static EntityField2 AppItemId
		{ 
			// AppItemId and ApImageId here come from ApItemdescriptionImagesMappingFieldIndex and
			// belong to this mapping entity only; fields of the same name in
			// ApItemImagesMappingFields use a different index enum.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApItemdescriptionImagesMappingFieldIndex.AppItemId); }
		}
		
		/// <summary>Creates a new ApItemdescriptionImagesMappingEntity.ApImageId field instance.</summary>
		public static EntityField2 ApImageId
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApItemdescriptionImagesMappingFieldIndex.ApImageId); }
		}
	}
}
