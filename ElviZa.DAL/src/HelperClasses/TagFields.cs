/*
 * Maps TagFieldIndex values to static EntityField2 properties. Each getter asks the
 * IFieldInfoProvider view of ModelInfoProviderSingleton to create the field for its index, cast to
 * System.Enum, on every read, and the class caches nothing.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>
	/// A stateless, static-only accessor class.
	/// </summary>
	public class TagFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.ID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.EnvID); }
		}
		/// <summary>
		/// DbUserDBID and GroupID are separate fields; combining them in a filter is done by the
		/// caller's predicate.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserDBID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.DbUserDBID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupID 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.GroupID); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.Name); }
		}
		/// <summary>
		/// Key and Name are independent fields; this class applies no uniqueness or formatting to
		/// either.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Key 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.Key); }
		}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment 
		{ 
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TagFieldIndex.Comment); }
		}
	}
}
