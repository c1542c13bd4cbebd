namespace ElviZa.DAL.TypeClasses
{
	/// <summary>Gallery option of a listing's pictures (ElviZa PictureServiceOptionsEditor's combo box). The first
	/// members follow GalleryTypeCodeType's order, as the editor casts the combo index to that type.</summary>
	public enum PictureServiceGalleryOptionsCode
	{
		Gallery = 0,
		None,
		Plus,
		Featured
	}

	/// <summary>Older-generation code lists that ElviZa's item editors name as Codes.*.</summary>
	public static class Codes
	{
		/// <summary>How the pictures of an eBay-store hosted listing are shown (Items.EbsImageOption).</summary>
		public enum EbsImageOptions
		{
			StoresGallerySize = 0,
			UploadedToZoom
		}
	}
}
