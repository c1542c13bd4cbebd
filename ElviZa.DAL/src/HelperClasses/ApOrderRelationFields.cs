namespace ElviZa.DAL.HelperClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity ApOrderRelationEntity and all it's subtypes.</summary>
	public class ApOrderRelationFields
	{
		/// <summary>Creates a new ApOrderRelationEntity.ID field instance.</summary>
		public static EntityField2 ID
		{ 
			// Each read returns a fresh field built from ApOrderRelationFieldIndex.ID, so
			// predicates built from separate reads share no state.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderRelationFieldIndex.ID); }
		}
		
		/// <summary>Creates a new ApOrderRelationEntity.OrderDBID field instance.</summary>
		public static EntityField2 OrderDBID
		{ 
			// OrderDBID and ParentOrderDBID are separate fields created from different indexes;
			// swapping them in a filter matches the opposite side of the relation.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderRelationFieldIndex.OrderDBID); }
		}
		
		/// <summary>Creates a new ApOrderRelationEntity.ParentOrderDBID field instance.</summary>
		public static EntityField2 ParentOrderDBID
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderRelationFieldIndex.ParentOrderDBID); }
		}
		
		/// <summary>Creates a new ApOrderRelationEntity.RelationType field instance.</summary>
		public static EntityField2 RelationType
		{ 
			// RelationType is exposed as a plain field; the getter does not check which values it
			// may hold.
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderRelationFieldIndex.RelationType); }
		}
		
		/// <summary>Creates a new ApOrderRelationEntity.Notes field instance.</summary>
		public static EntityField2 Notes
		{ 
			get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(ApOrderRelationFieldIndex.Notes); }
		}
	}
}
