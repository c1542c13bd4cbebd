/*
 * Exposes static accessors that hand out ORM field objects for the pick list entity, one per
 * column, so queries and sorts can name its columns without building fields by hand. Every getter
 * takes the same path: it fetches the shared provider from
 * ModelInfoProviderSingleton.GetInstance(), casts it to IFieldInfoProvider and asks CreateField2
 * for the field matching a PickListFieldIndex member. Nothing is cached or stored in the class, so
 * each read repeats both calls and no call order is required.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PickListEntity</summary>
	public class PickListFields
	{
		/// <summary>Creates a new PickListFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The explicit cast is checked at run time: if the object returned by GetInstance did
			// not implement IFieldInfoProvider, reading any property here would throw
			// InvalidCastException rather than fail at compile time. The enum member passed in,
			// not the property name, decides which field comes back.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.ID); }
		}

		/// <summary>Creates a new PickListFields.TypeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.TypeID); }
		}

		/// <summary>Creates a new PickListFields.StatusID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusID
		{
			// Getters differ only in the enum value they pass, and nothing here checks that a
			// property's name and its index agree, so a mismatched member would silently return
			// another column's field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.StatusID); }
		}

		/// <summary>Creates a new PickListFields.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.Title); }
		}

		/// <summary>Creates a new PickListFields.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new PickListFields.FinishedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FinishedDate
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.FinishedDate); }
		}

		/// <summary>Creates a new PickListFields.OrdersCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdersCount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.OrdersCount); }
		}

		/// <summary>Creates a new PickListFields.ItemQuantityTotalCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemQuantityTotalCount
		{
			// Reading this property twice makes two separate CreateField2 calls with no stored
			// result, so code that wants one field object in several places of a query should keep
			// the reference it got.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.ItemQuantityTotalCount); }
		}

		/// <summary>Creates a new PickListFields.AgentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AgentName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.AgentName); }
		}

		/// <summary>Creates a new PickListFields.WorkflowDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkflowDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.WorkflowDBID); }
		}

		/// <summary>Creates a new PickListFields.StockFromDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockFromDBID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListFieldIndex.StockFromDBID); }
		}



	
		/// <summary>CTor</summary>
		public PickListFields()
		{
		}
		/// <summary>Creates a new PickListEntity.StockLocationDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StockLocationDBID
		{
			// Unlike the getters above, this one uses short names. They still resolve:
			// PickListFieldIndex is found through the enclosing namespace ElviZa.DAL, and
			// ModelInfoProviderSingleton is in this class's own namespace. The result is the same
			// as with the fully qualified form.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListFieldIndex.StockLocationDBID); }
		}

	}
}
