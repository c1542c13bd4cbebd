/*
 * Persists item images in the ItemImages table through DBKit, using positional OleDb parameters
 * whose order must match the question marks in each SQL constant. Loads turn each row into an
 * ItemImage via ExtractFromRow. SaveItemImage saves by item id and ordinal: it looks up an
 * existing row, inserts or updates, then writes the resulting id back onto the image.
 */
using System.Data;
using System.Data.OleDb;
using eBay.SDK.Util;

namespace eBay.SDK.Integration
{
    /// <summary>
	/// DB access for ItemImage objects ...
	/// </summary>
	internal class ItemImageManager: IImageManager
	{
        private const string COUNT_IMAGES =
            "SELECT COUNT(*) FROM ItemImages WHERE ItemId=?";

        private const string LOAD_ITEM_IMAGES =
            "SELECT ID, ItemId, ItemImageId, ImageUrl, ImageLength, ImageData, ImageFlags " +
            "FROM ItemImages WHERE ItemId=?";

        private const string LOAD_ITEM_IMAGE =
            "SELECT ID, ItemId, ItemImageId, ImageUrl, ImageLength, ImageData, ImageFlags " +
            "FROM ItemImages WHERE ITEMID=? AND ITEMIMAGEID=?";

        private const string CHECK_FOR_ITEM_IMAGE =
            "SELECT ID FROM ItemImages WHERE ItemID=? AND ItemImageID=?";
            
		private const string INSERT_ITEM_IMAGES =
			"insert into ItemImages (ItemID, ItemImageID, ImageData, ImageLength, ImageFlags) Values(?,?,?,?,?)";

        private const string UPDATE_ITEM_IMAGES =
            "UPDATE ItemImages SET ImageData=?, ImageLength=?, ImageFlags=? WHERE ItemID = ? and ItemImageID =?";

		private const string DELETE_ITEM_IMAGE =
            "DELETE FROM ItemImages WHERE ItemId=? AND ItemImageID=?";
		
		private DBKit			mDBKit;

		internal ItemImageManager(DBKit dbk) {
			mDBKit		= dbk;
		}

		/// <summary>
		/// Bit 0 of ImageFlags holds SuperSize: true writes 1, false writes 0, and ExtractFromRow
		/// reads the bit back.
		/// </summary>
		private static int GetFlags(IItemImage image) {
			return image.SuperSize ? 1 : 0;
		}

		/// <summary>
		/// ID, ItemId, ItemImageId, ImageLength and ImageFlags must hold integers and ImageData a
		/// byte array, since the direct casts throw otherwise. A flags value of 3 gives 3 &amp; 1 =
		/// 1, so SuperSize is true, while 2 gives false.
		/// </summary>
		private IItemImage ExtractFromRow(DataRow row) {
			IItemImage image = new ItemImage();
            image.AppImageId    = (int) row["ID"];
            image.AppItemId     = (int) row["ItemId"];
            image.ImageOrdinal  = (int) row["ItemImageId"];
            image.iPixUrl       = DBUtil.DB_String(row["ImageUrl"]);
			image.Length		= (int) row["ImageLength"];
			image.Data			= (byte[]) row["ImageData"];
            image.SuperSize     = (((int)row["ImageFlags"]) & 0x01) == 1;
			return image;
		}

        public int GetCount(int appItemId) {
            int rslt = 0;
            OleDbConnection c = null;
            try {
                c = mDBKit.GetConnection();
                c.Open();
                // The COUNT query returns one row, so a single Read places the reader on it before
                // GetInt32 takes column 0.
                IDataReader r = mDBKit.RunSelect(c, COUNT_IMAGES, appItemId);
                r.Read();
                rslt = r.GetInt32(0);
            }
            finally {				
                // The null check covers a GetConnection failure, which leaves c unassigned.
                if (c != null) {
                    c.Close(); c.Dispose();
                }
            }
            return rslt;
        }

		public IItemImageCollection LoadItemImages(int appItemId) {
			IItemImageCollection icoll = new ItemImageCollection();
			DataSet ds = mDBKit.LoadIntoDataSet("ItemImages", LOAD_ITEM_IMAGES, appItemId);

			// An item with no images yields an empty collection rather than null.
			foreach(DataRow row in ds.Tables["ItemImages"].Rows) {
				IItemImage image = ExtractFromRow(row);
				icoll.Add(image);
			}
			return icoll;
		}

        public IItemImage LoadItemImage(int appItemId, int imageOrdinal)
        {
            IItemImage image = null;
            DataSet ds = mDBKit.LoadIntoDataSet("ItemImages", LOAD_ITEM_IMAGE, appItemId, imageOrdinal);          
            // No matching row returns null; if several rows match, only the first is used.
            if (ds.Tables["ItemImages"].Rows.Count != 0)
            {
                DataRow row = ds.Tables["ItemImages"].Rows[0];
                image = ExtractFromRow(row);
            }
            return image;
        }

		public int SaveItemImage(IItemImage image) {
			// A missing byte array removes any stored row for that item and ordinal and returns 0,
			// leaving AppImageId unchanged.
			if (image.Data == null)
			{// image is special case which was not downloaded
				DeleteItemImage(image.AppItemId,image.ImageOrdinal);
                return 0;
			}
            int id;
			OleDbConnection conn = mDBKit.GetConnection();
            try {
                conn.Open();
                IDataReader cmd = mDBKit.RunSelect(conn,CHECK_FOR_ITEM_IMAGE,image.AppItemId,image.ImageOrdinal);
                if (cmd.Read()) {                
                    id = cmd.GetInt32(0);
                }
                else {
                    id = 0;
                }
                // The lookup reader is closed before the same connection is reused for the insert
                // or update.
                cmd.Close();
                // An id of 0 means no row exists yet: the insert's returned id becomes the image's
                // id, while an update keeps the existing one.
                if (id == 0) {
                    id = mDBKit.RunInsertIntoIdentity(conn,INSERT_ITEM_IMAGES,
                        image.AppItemId, image.ImageOrdinal, image.Data,
                        image.Length, GetFlags(image));
                }
                else {
                    // Values come first and keys last to follow the placeholder order of
                    // UPDATE_ITEM_IMAGES.
                    mDBKit.RunUpdate(conn,UPDATE_ITEM_IMAGES,
                        image.Data, image.Length, GetFlags(image),
                        image.AppItemId, image.ImageOrdinal);
                }
            }
            finally {
                conn.Close(); conn.Dispose();
            }
            image.AppImageId = id;
            return id;
		}
        public void DeleteItemImage(int appItemId, int imageOrdinal) {
            mDBKit.RunUpdate(DELETE_ITEM_IMAGE,appItemId,imageOrdinal);
        }

        public void DeleteAllItemImages(int appItemId) {
            // Only ordinals 0 through 5 are removed, with one DELETE each; rows with any other
            // ordinal remain.
            for (int i=0;i<6;i++) {
                mDBKit.RunUpdate(DELETE_ITEM_IMAGE,appItemId,i);
            }
        }
	}
}
