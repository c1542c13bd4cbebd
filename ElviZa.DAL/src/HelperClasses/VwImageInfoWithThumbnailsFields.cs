/*
 * Hands out typed column references for the VwImageInfoWithThumbnails entity, with one static
 * read-only property per column. Every getter follows the same path: it fetches the model info
 * provider singleton, casts it to IFieldInfoProvider and asks it to build an EntityField2 for the
 * VwImageInfoWithThumbnailsFieldIndex member of the same name. The class keeps no state, so each
 * property read repeats that lookup and the properties can be read in any order.
 */
namespace ElviZa.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Field Creation Class for entity VwImageInfoWithThumbnailsEntity. </summary>
	public class VwImageInfoWithThumbnailsFields
	{
		/// <summary>
		/// The explicit cast throws InvalidCastException at run time if the singleton does not
		/// implement IFieldInfoProvider, and every property in this class shares that dependency.
		/// </summary>
		public static EntityField2 ApImageId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.ApImageId); }}
		public static EntityField2 RelativePath { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.RelativePath); }}
		public static EntityField2 Filename { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Filename); }}
		public static EntityField2 Hash { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Hash); }}
		public static EntityField2 Width { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Width); }}
		public static EntityField2 Height { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Height); }}
		public static EntityField2 Size { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Size); }}
		public static EntityField2 Comment { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Comment); }}
		public static EntityField2 Url { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Url); }}
		public static EntityField2 ParentId { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.ParentId); }}
		public static EntityField2 Type { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.Type); }}
		/// <summary>
		/// Each property is tied to its column by enum member name, not by position, so reordering
		/// these lines changes nothing. A name that is missing from
		/// VwImageInfoWithThumbnailsFieldIndex fails at compile time.
		/// </summary>
		public static EntityField2 ThumbnailData { get { return ((IFieldInfoProvider)ModelInfoProviderSingleton.GetInstance()).CreateField2(VwImageInfoWithThumbnailsFieldIndex.ThumbnailData); }}
	}
}
