namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PickListWorkflowEntity</summary>
	public class PickListWorkflowFields
	{
		/// <summary>Creates a new PickListWorkflowFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// This class follows the same pattern as PickListFields. Each access gets a new field
			// bound to a PickListWorkflowFieldIndex member.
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
			// MaxOrdersCount and MaxItemsCount are separate fields. A query that filters on one
			// limit does not check the other.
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
			// FilterData is read only as a field object here. How its content is stored or parsed
			// is not settled by this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.FilterData); }
		}

		/// <summary>Creates a new PickListWorkflowFields.IsLabelPrintRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLabelPrintRequired
		{
			// IsLabelPrintRequired and LabelPrintTemplatePath are independent columns. Any rule
			// that links them lives outside this class.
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
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PickListWorkflowFieldIndex.AdditionalInformationsTemplate); }
		}



	
		/// <summary>CTor</summary>
		public PickListWorkflowFields()
		{
		}
	}
}
