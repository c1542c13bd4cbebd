/*
 * An item image holds its ids and ordinal, an iPixUrl string, a length, raw bytes and a SuperSize
 * flag; IItemImageCollection is its typed list.
 */
using System.Collections;

namespace eBay.SDK.Integration 
{
	/// <summary>
	/// Summary description for IItemImage.
	/// </summary>
	public interface IItemImage
	{
        int     AppImageId {get;set;}
        int     AppItemId {get;set;}
        int     ImageOrdinal {get;set;}
        string	iPixUrl {get;set;}
        int     Length {get;set;}
		/// <summary>
		/// Both accessors marshal the byte array as a COM SAFEARRAY, so COM clients see a
		/// one-dimensional byte array rather than a raw pointer.
		/// </summary>
		byte[]  Data {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)]
            get;
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)]
            set;
        }
        bool    SuperSize {get;set;}

        void    SetImageData(object byteArray);
    }

	public interface IItemImageCollection :  System.Collections.IList
	{
        /// <summary>
        /// Hides IList's object indexer, in the same way as the other typed collections.
        /// </summary>
        IItemImage this[int index] {get;set;}
        
        int             Add(IItemImage value);
        void            AddRange(IItemImage[] items);
        void            AddRange(IItemImageCollection items);
        bool            Contains(IItemImage value);
        void            CopyTo(IItemImage[] array, int index);
        int             IndexOf(IItemImage value);
        void            Insert(int index, IItemImage value);
        int             ItemCount();
        IItemImage      ItemAt(int index);
        void            Remove(IItemImage value);
    }
}
