/*
 * Carries one stored picture of an item: its database id, owning item, ordinal position, URL, byte
 * length, raw bytes and a super-size flag, all kept as plain get/set fields.
 */
using System;

namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for ItemImage.
	/// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class ItemImage : IItemImage
	{
	    private int			mAppImageId;
		private int			mAppItemId;
		private int			mImageOrdinal;
		private	string		mIPixUrl;
		private int			mLength;
		private byte[]		mData;
		private bool		mSuperSize;

		public ItemImage()
		{}

		public int AppImageId {
			get { return mAppImageId; }
			set { mAppImageId = value; }
		}

		public int AppItemId {
			get { return mAppItemId; }
			set { mAppItemId = value; }
		}
		public int ImageOrdinal {
			get { return mImageOrdinal; }
			set { mImageOrdinal = value; }
		}

		public string iPixUrl {
			get { return mIPixUrl; }
			set { mIPixUrl = value; }
		}
		/// <summary>
		/// Length is stored apart from Data and is not worked out from it, so whatever value the
		/// caller sets is the value that gets persisted.
		/// </summary>
		public int Length {
			get { return mLength; }
			set { mLength = value; }
		}

		public byte[] Data {
			get { return mData; }
			set { mData = value; }
		}

		public bool SuperSize {
			get { return mSuperSize; }
			set { mSuperSize = value; }
		}

		/// <summary>
		/// Takes an untyped argument and casts it to a byte array; null is stored as null and any
		/// other type throws InvalidCastException.
		/// </summary>
		public void SetImageData(object byteArray) {
			mData = (byte[]) byteArray;
		}

	}
}
