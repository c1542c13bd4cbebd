using System;

namespace ElviZa.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ItemImagesEntity</summary>
	public class ItemImagesFields
	{
		/// <summary>Creates a new ItemImagesFields class</summary>
		public ItemImagesFields()
		{
		}
		/// <summary>Gets the EntityField2 object for the field ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each getter returns a new EntityField2 from the shared model provider, so handles
			// can be changed per query without affecting each other.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ID); }
		}
		/// <summary>Gets the EntityField2 object for the field ItemID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemID
		{
			// ItemID and ItemImageID are distinct fields, picked only by their
			// ItemImagesFieldIndex values.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ItemID); }
		}
		/// <summary>Gets the EntityField2 object for the field ItemImageID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemImageID
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ItemImageID); }
		}
		/// <summary>Gets the EntityField2 object for the field ImageLength</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageLength
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ImageLength); }
		}
		/// <summary>Gets the EntityField2 object for the field ImageData</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageData
		{
			// The handle only names the ImageData field; selecting it in a query fetches whatever
			// that column holds, separately from ImageLength.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ImageData); }
		}
		/// <summary>Gets the EntityField2 object for the field ImageFlags</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageFlags
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ImageFlags); }
		}
		/// <summary>Gets the EntityField2 object for the field ImageUrl</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImageUrl
		{
			// This is the last getter; new entity fields need an ItemImagesFieldIndex value and a
			// property here.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider)(ModelInfoProviderSingleton.GetInstance())).CreateField2((Enum)ItemImagesFieldIndex.ImageUrl); }
		}
	}
}
