/*
 * Stores an item's images keyed by app item id plus an image ordinal. It can count them, load all
 * or one, save one, and delete one or all for an item.
 */
namespace eBay.SDK.Integration
{
	/// <summary>
	/// Summary description for IImageManager.
	/// </summary>
	public interface IImageManager
	{
        int                     GetCount(int appItemId);
        IItemImageCollection    LoadItemImages(int appItemId);
        IItemImage              LoadItemImage(int appItemId, int imageOrdinal);
        int                     SaveItemImage(IItemImage image);
        void                    DeleteItemImage(int appItemId, int imageOrdinal);
        void                    DeleteAllItemImages(int appItemId);
	}
}
