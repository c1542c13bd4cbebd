/*
 * Builds LLBLGen Pro field objects for the TemplateMaps entity, one static property per column,
 * for use when composing queries, sorts or predicates. Every getter follows the same path: it
 * fetches the shared model info provider from ModelInfoProviderSingleton, casts it to
 * IFieldInfoProvider, and asks CreateField2 for the field that matches one TemplateMapsFieldIndex
 * value. The class holds no state, so reading a property calls the provider again instead of
 * returning a stored instance.
 */
namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity TemplateMapsEntity</summary>
	public class TemplateMapsFields
	{
		/// <summary>Creates a new TemplateMapsEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The enum member is cast to System.Enum because CreateField2 takes the index as an
			// Enum, and the provider resolves the entity and field from the enum's type and value.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.ID); }
		}
		/// <summary>Creates a new TemplateMapsEntity.TemplateNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateNumber
		{
			// Each read calls CreateField2 again, so a caller that changes a returned field, for
			// example by giving it an alias, should keep that reference instead of reading the
			// property again.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.TemplateNumber); }
		}
		/// <summary>Creates a new TemplateMapsEntity.MappedTemplateNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedTemplateNumber
		{
			// The provider lookup is the same as for TemplateNumber, and only the
			// TemplateMapsFieldIndex member picks which field's metadata comes back.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.MappedTemplateNumber); }
		}
		/// <summary>Creates a new TemplateMapsEntity.OrderBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.OrderBy); }
		}
		/// <summary>Creates a new TemplateMapsEntity.ActionTypeApplied field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionTypeApplied
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.ActionTypeApplied); }
		}
		/// <summary>Creates a new TemplateMapsEntity.MinPagesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinPagesCount
		{
			// MinPagesCount and MaxPagesCount are built independently, and nothing here checks
			// that the minimum stays at or below the maximum.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.MinPagesCount); }
		}
		/// <summary>Creates a new TemplateMapsEntity.MaxPagesCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxPagesCount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.MaxPagesCount); }
		}
		/// <summary>Creates a new TemplateMapsEntity.MinAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinAmount
		{
			// MinAmount and MaxAmount are paired the same way as the page counts and get no range
			// check in this class.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.MinAmount); }
		}
		/// <summary>Creates a new TemplateMapsEntity.MaxAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxAmount
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.MaxAmount); }
		}
		/// <summary>Creates a new TemplateMapsEntity.CostPerStampUsd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPerStampUsd
		{
			// CostPerStampUsd, CostPerStampUkl and CostPerStampUd take the same path and differ
			// only in their TemplateMapsFieldIndex member.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.CostPerStampUsd); }
		}
		/// <summary>Creates a new TemplateMapsEntity.CostPerStampUkl field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPerStampUkl
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.CostPerStampUkl); }
		}
		/// <summary>Creates a new TemplateMapsEntity.CostPerStampUd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CostPerStampUd
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.CostPerStampUd); }
		}
		/// <summary>Creates a new TemplateMapsEntity.TemplateActionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateActionType
		{
			// TemplateActionType and ActionTypeApplied are separate index members, so each yields
			// its own field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.TemplateActionType); }
		}
		/// <summary>Creates a new TemplateMapsEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
		{
			// IsDeleted is exposed like any other column, and this class adds no filter on it, so
			// queries must add any such predicate themselves.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.IsDeleted); }
		}
		/// <summary>Creates a new TemplateMapsEntity.IsAuctionStudioData field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAuctionStudioData
		{
			// If a member is renamed or removed in TemplateMapsFieldIndex, this property must
			// change with it, or the cast argument no longer compiles.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2((System.Enum)TemplateMapsFieldIndex.IsAuctionStudioData); }
		}
	}
}
