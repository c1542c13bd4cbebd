using ElviZa.DAL.TypeClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The older generation's picture-service names of a listing, as ElviZa PictureServiceOptionsEditor reads
	/// and writes them: this model's picture fields under those names, and the eBay-store image option column.</summary>
	public partial class ItemsEntity
	{
		public virtual PictureServiceTypeCode eBayPictureService
		{
			get { return this.PictureServiceType; }
			set { this.PictureServiceType = value; }
		}

		public virtual SiteCodeType eBaySiteID
		{
			get { return this.SiteCode; }
		}

		public virtual ListingTypeCodeType eBayListingType
		{
			get { return this.ListingType; }
		}

		public virtual GalleryTypeCodeType eBayGalleryTypeField
		{
			get { return this.Pics_GalleryType; }
		}

		public virtual System.Int32 eBayPhotoDisplay
		{
			get { return this.Pics_PhotoDisplayBasevalue; }
		}

		/// <summary>The gallery type, by name (Pics_GalleryType); a name the gallery type lacks is stored as None.</summary>
		public virtual PictureServiceGalleryOptionsCode eBayGalleryOption
		{
			get
			{
				PictureServiceGalleryOptionsCode option;
				return System.Enum.TryParse(this.Pics_GalleryType.ToString(), out option) ? option : PictureServiceGalleryOptionsCode.None;
			}
			set
			{
				GalleryTypeCodeType galleryType;
				this.Pics_GalleryType = System.Enum.TryParse(value.ToString(), out galleryType) ? galleryType : GalleryTypeCodeType.None;
			}
		}

		public virtual Codes.EbsImageOptions eBayEbsImageOption
		{
			get { return (Codes.EbsImageOptions)(((System.Int32?)GetValue((int)ItemsFieldIndex.EbsImageOption, true)) ?? 0); }
			set { SetValue((int)ItemsFieldIndex.EbsImageOption, (System.Int32)value); }
		}

		/// <summary>The first picture URL (Pics_PictureURL); setting it replaces the first URL and keeps the others.</summary>
		public virtual string eBayExternalImageUrl
		{
			get
			{
				StringCollection urls = this.Pics_PictureURL;
				return urls != null && urls.Count > 0 ? urls[0] : "";
			}
			set
			{
				StringCollection urls = this.Pics_PictureURL ?? new StringCollection();
				if (urls.Count > 0) urls[0] = value; else urls.Add(value);
				this.Pics_PictureURL = urls;
			}
		}

		public virtual string eBayGalleryExternalhostingURL
		{
			get { return this.Pics_GalleryURL; }
			set { this.Pics_GalleryURL = value; }
		}
	}
}
