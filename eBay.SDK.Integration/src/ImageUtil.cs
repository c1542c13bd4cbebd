/*
 * Builds temporary image file paths for items and turns an item image's stored data into a
 * System.Drawing Image. Paths join the tmp environment variable, the item's Uuid, the name seed
 * with an ordinal, a caller seed and the extension. Extraction serializes the data with
 * BinaryFormatter and, when that length differs from the recorded image length, keeps only a
 * trailing slice before decoding.
 */
using System;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;

using eBay.SDK.Model.Item;

namespace eBay.SDK.Integration
{ 
	[ClassInterface(ClassInterfaceType.None)]
    public class ImageUtil : IImageUtil
    {
        private string mTempPath;

        private string mSeed = "thumbnail";
        public string NameSeed
        {
            get { return mSeed; }
            set { mSeed = value; }
        }

        private string mExt = ".jpg";
        public string ImageFileExtension
        {
            get { return mExt; }
            set { mExt = value; }
        }

        public ImageUtil()
        {
            // If tmp is unset, the null joins as an empty string and the base path becomes "/".
            mTempPath = System.Environment.GetEnvironmentVariable("tmp")+"/";
        }

        private string GetKeyString(int ordinal)
        {
            return mSeed + ordinal.ToString();
        }

        public string GetTempImagePath(IItem item, int ordinal, string seed)
        {
            
            // For ordinal 2, seed "a" and the default seed and extension, the file name is the
            // Uuid followed by "thumbnail2a.jpg".
            return mTempPath + item.Uuid.ToString() + GetKeyString(ordinal) + seed + mExt;
        }

        public Image ExtractFromItemImage(IItemImage itemImg)
        {
            Image image = null;

            MemoryStream ms = new MemoryStream();
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(ms, itemImg.Data);

            // Size of the serialized object.
            int iLen = (int)ms.Length;

            // The actual size of the image data.
            if ( itemImg.Length != iLen )
            {
                // Take the last portion of the memory stream.
                byte[] buffer = new byte[itemImg.Length];
                // Reading starts at the serialized length minus the image length minus one and
                // takes itemImg.Length bytes.
                ms.Position = iLen - itemImg.Length - 1;
                ms.Read(buffer, 0, itemImg.Length);
                ms.Flush();

                ms = new MemoryStream();
                ms.Write(buffer, 0, itemImg.Length);
                ms.Flush();
                ms.Position = 0;
            }

            // Returns null when the stream is empty.
            if (ms.Length > 0)
            {
                // Load the memory stream to an image
                image = Image.FromStream(ms);
            }
            return image;
        }
    }
}
