/*
 * Gives static access to the field objects of the NumberRangeIntermediate entity, one read-only
 * property per field. Each getter takes the model info provider singleton, casts it to LLBLGen's
 * IFieldInfoProvider and calls CreateField2 with the NumberRangeIntermediateFieldIndex member of
 * the same name. The properties hold no state of their own and can be read in any order.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity NumberRangeIntermediateEntity</summary>
	public class NumberRangeIntermediateFields
	{
		/// <summary>Creates a new NumberRangeIntermediateEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The index is cast to System.Enum because CreateField2 is reached through the
			// IFieldInfoProvider interface, which takes it as that type. Each read of a property
			// calls CreateField2 again, since nothing is cached here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.ID); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.DBUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DBUserID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.DBUserID); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.Country field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Country
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.Country); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.Prefix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Prefix
		{
			// The properties differ only in the enum member they pass, so adding a field means
			// adding a property here with its matching NumberRangeIntermediateFieldIndex member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.Prefix); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.Postfix field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Postfix
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.Postfix); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.Borders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Borders
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.Borders); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.Type); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.UseYearMonth field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseYearMonth
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.UseYearMonth); }
		}
		/// <summary>Creates a new NumberRangeIntermediateEntity.LastSerialNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastSerialNumber
		{
			// The property name and its index member must stay paired: passing a different member
			// returns the other field under this name without any error at compile time.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)NumberRangeIntermediateFieldIndex.LastSerialNumber); }
		}
	}
}
