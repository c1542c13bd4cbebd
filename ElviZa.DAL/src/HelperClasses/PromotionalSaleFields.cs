/*
 * Gives static accessors that return ORM field objects for the promotional sale entity, one per
 * column, so query and sort code can refer to its columns by name. Every getter obtains the shared
 * provider from ModelInfoProviderSingleton.GetInstance(), casts it to IFieldInfoProvider and calls
 * CreateField2 with the matching PromotionalSaleFieldIndex member. No state is kept, so each
 * property read repeats both calls and no ordering between reads matters.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PromotionalSaleEntity</summary>
	public class PromotionalSaleFields
	{
		/// <summary>Creates a new PromotionalSaleFields.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// If the provider object did not implement IFieldInfoProvider, the explicit cast would
			// throw InvalidCastException at the first read of any property here. The enum member
			// passed is all that tells the provider which field to build.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.ID); }
		}

		/// <summary>Creates a new PromotionalSaleFields.EnvID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnvID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.EnvID); }
		}

		/// <summary>Creates a new PromotionalSaleFields.DbUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DbUserID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.DbUserID); }
		}

		/// <summary>Creates a new PromotionalSaleFields.PromotionalSaleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PromotionalSaleName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.PromotionalSaleName); }
		}

		/// <summary>Creates a new PromotionalSaleFields.StartTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartTime
		{
			// StartTime and EndTime are separate fields with no link between them in this class.
			// Any rule that one precedes the other is not enforced by these accessors.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.StartTime); }
		}

		/// <summary>Creates a new PromotionalSaleFields.EndTime field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndTime
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.EndTime); }
		}

		/// <summary>Creates a new PromotionalSaleFields.DiscountType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DiscountType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.DiscountType); }
		}

		/// <summary>Creates a new PromotionalSaleFields.DiscountValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DiscountValue
		{
			// The getter only names the column; how DiscountValue is read together with
			// DiscountType and DiscountValueType is left to the code that uses the entity, not
			// decided here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.DiscountValue); }
		}

		/// <summary>Creates a new PromotionalSaleFields.DiscountValueType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DiscountValueType
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.DiscountValueType); }
		}

		/// <summary>Creates a new PromotionalSaleFields.Comment field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Comment
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.Comment); }
		}

		/// <summary>Creates a new PromotionalSaleFields.FreeShipping field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FreeShipping
		{
			// Each read calls CreateField2 anew with nothing cached, so code that needs one field
			// object in several places of a query should keep the returned reference.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.FreeShipping); }
		}

		/// <summary>Creates a new PromotionalSaleFields.ExternalPromotionalSaleID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalPromotionalSaleID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.ExternalPromotionalSaleID); }
		}

		/// <summary>Creates a new PromotionalSaleFields.InternalType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalType
		{
			// Nothing checks that a property's name matches the index it passes, so a mismatched
			// enum member would silently yield another column's field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ElviZa.DAL.HelperClasses.ModelInfoProviderSingleton.GetInstance()).CreateField2(ElviZa.DAL.PromotionalSaleFieldIndex.InternalType); }
		}



	
		/// <summary>CTor</summary>
		public PromotionalSaleFields()
		{
		}
	}
}
