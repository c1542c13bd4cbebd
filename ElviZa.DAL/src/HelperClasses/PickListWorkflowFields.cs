/*
 * Supplies static accessors that return ORM field objects for the pick list workflow entity, one
 * per column, for use wherever a query, filter or sort needs to name a column of that entity. Each
 * getter walks the same path: ModelInfoProviderSingleton.GetInstance() yields the shared provider,
 * which is cast to IFieldInfoProvider and asked via CreateField2 for the field matching a
 * PickListWorkflowFieldIndex member. The class holds no fields of its own, so every read repeats
 * both calls and returns whatever CreateField2 gives, with no call order to respect. The getters
 * fall into a fully qualified group and, after the constructor, a group using short names; both
 * behave alike.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PickListWorkflowEntity</summary>
	public class PickListWorkflowFields
	{
		/// <summary>Creates a new PickListWorkflowFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The cast is checked at run time: should the singleton's object not implement
			// IFieldInfoProvider, reading any property here throws InvalidCastException instead of
			// failing at compile time. Only the enum member passed decides which field is
			// returned.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.ID); }
		}

		/// <summary>Creates a new PickListWorkflowFields.TypeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.TypeID); }
		}

		/// <summary>Creates a new PickListWorkflowFields.Caption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Caption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.Caption); }
		}

		/// <summary>Creates a new PickListWorkflowFields.MaxOrdersCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxOrdersCount
		{
			// Getters are matched to columns only by the index they pass; nothing compares
			// property name and enum member, so a copy-and-paste slip would quietly return another
			// column's field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.MaxOrdersCount); }
		}

		/// <summary>Creates a new PickListWorkflowFields.MaxItemsCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxItemsCount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.MaxItemsCount); }
		}

		/// <summary>Creates a new PickListWorkflowFields.FilterData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterData
		{
			// Each read is a fresh CreateField2 call with no stored result, so a caller that must
			// refer to one field object in several places of a query should keep the reference it
			// received.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.FilterData); }
		}

		/// <summary>Creates a new PickListWorkflowFields.IsLabelPrintRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLabelPrintRequired
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.IsLabelPrintRequired); }
		}

		/// <summary>Creates a new PickListWorkflowFields.LabelPrintTemplatePath field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LabelPrintTemplatePath
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.LabelPrintTemplatePath); }
		}

		/// <summary>Creates a new PickListWorkflowFields.AdditionalInformationsTemplate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AdditionalInformationsTemplate
		{
			// All members are static, so no instance is needed to reach a field; the parameterless
			// constructor that follows creates an object with no state and no effect on the
			// getters.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.AdditionalInformationsTemplate); }
		}



	
		/// <summary>CTor</summary>
		public PickListWorkflowFields()
		{
		}
		/// <summary>Creates a new PickListWorkflowEntity.Algorithm field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Algorithm
		{
			// From here on the getters drop the namespace prefixes. PickListWorkflowFieldIndex
			// still resolves through the enclosing namespace ElviZa.DAL, and
			// ModelInfoProviderSingleton through this class's own namespace, so the outcome
			// matches the fully qualified getters above.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.Algorithm); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.OrderOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderOption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.OrderOption); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.OrderSorting field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderSorting
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.OrderSorting); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.ParcelOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParcelOption
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.ParcelOption); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.PickingStyle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickingStyle
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.PickingStyle); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.IgnoredCarriers field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IgnoredCarriers
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.IgnoredCarriers); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.IncludeParts field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeParts
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.IncludeParts); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.PartDBID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartDBID
		{
			// Getters carry no logic beyond the lookup, so the field's type, nullability and
			// column mapping come entirely from the provider's model data for the given index, not
			// from anything in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.PartDBID); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.UsedForAutomation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedForAutomation
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.UsedForAutomation); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.PickListWorkflowUid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PickListWorkflowUid
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.PickListWorkflowUid); }
		}

		/// <summary>Creates a new PickListWorkflowEntity.WorkflowStateControlUid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkflowStateControlUid
		{
			// This is the last getter of the short-name group. Like every other getter, it is a
			// single provider lookup that passes its own PickListWorkflowFieldIndex member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(PickListWorkflowFieldIndex.WorkflowStateControlUid); }
		}

	}
}
