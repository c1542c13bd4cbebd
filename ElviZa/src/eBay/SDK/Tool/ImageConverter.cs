/*
 * Static helpers that convert images between Image objects, byte arrays, streams and files, and
 * that also scale images and make timestamp file names. The file-writing methods treat the given
 * path as a directory, append a separator and a NewFileName result, and write there. TEMP_DIR,
 * read once from the TEMP environment variable, is the default directory.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Helpers;

namespace eBay.SDK.Tool
{
   [ClassInterface(ClassInterfaceType.None)]
   public class ImageConverter
   {
      public static string TEMP_DIR;

      static ImageConverter()
      {
         // Null when TEMP is not set.
         TEMP_DIR = System.Environment.GetEnvironmentVariable("TEMP");
      }

      private ImageConverter()
      {
      }

      public static byte[] ImageToBytes(Image image)
      {
         // The default encoding is JPEG.
         return ImageToBytes(image, ImageFormat.Jpeg);
      }

      public static byte[] ImageToBytes(Image image, ImageFormat format)
      {
         MemoryStream ms = new MemoryStream();
         try
         {
            // Save errors are swallowed; an empty stream afterwards makes the method return null
            // instead of bytes.
            image.Save(ms, format);
         }
         catch
         {
         }

         int length = (int)ms.Length;
         if (length <= 0)
         {
            return null;
         }
         byte[] bytes = new byte[length];
         ms.Position = 0;
         int n = ms.Read(bytes, 0, length);
         ms.Close();
         return bytes;
      }

      public static string ImageToFile(Image image)
      {
         return ImageToFile(image, TEMP_DIR+"\\");
      }

      public static string ImageToFile(Image image, string file)
      {
         file += "\\" + NewFileName();
         image.Save(file);
         return file;
      }

      public static string ImageToFile(Image image, string file, ImageFormat format)
      {
         // The extension comes from the format's ToString, so ImageFormat.Png yields a name ending
         // in ".Png".
         file += "\\" + NewFileName(format.ToString());
         image.Save(file, format);
         return file;
      }

      public static Stream ImageToStream(Image image)
      {
         return ImageToStream(image, ImageFormat.Png);
      }

      public static Stream ImageToStream(Image image, ImageFormat format)
      {
         MemoryStream ms = new MemoryStream();
         image.Save(ms, format);
         // Rewound so the caller reads from the start; the caller owns and closes the stream.
         ms.Position = 0;
         return ms;
      }

      public static Image BytesToImage(byte[] bytes)
      {
         Byte[] buffer = bytes;
         MemoryStream stream = new MemoryStream(buffer, 0, buffer.Length, true, true);
         try
         {
            // The stream is left open; GDI+ may need the source stream kept alive
            // for the image's lifetime.
            Image image = Image.FromStream(stream);
            return image;
         }
         catch
         {
            // Returns null for bytes that are not a decodable image.
            return null;
         }
      }

      public static Image FileToImage(string file)
      {
         // ReadWrite sharing lets the file be read while another writer holds it open; the loop
         // repeats because Read may return fewer bytes than asked.
         FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
         byte[] data;
         try
         {
            data = new byte[fs.Length];
            int read = 0;
            int n;
            while (read < data.Length && (n = fs.Read(data, read, data.Length - read)) > 0)
            {
               read += n;
            }
         }
         finally
         {
            fs.Close();
         }
         // Decoding from an in-memory copy means the file is already closed and not locked by the
         // returned image.
         Image img = Image.FromStream(new MemoryStream(data));
         return img;
      }

      public static Image StreamToImage(Stream stream)
      {
         return Image.FromStream(stream);
      }

      public static string BytesToFile(byte[] bytes)
      {
         return BytesToFile(bytes, TEMP_DIR+"\\");
      }

      public static string BytesToFile(byte[] bytes, string file)
      {
         file += "\\" + NewFileName();
         // The timestamp has one-second resolution, so two writes in the same second collide; a
         // number is then appended to the new name.
         string baseFile = file;
         for (int i = 1; File.Exists(file); i++)
         {
            file = baseFile + i;
         }

         // CreateNew throws if a file with that name appears after the existence check.
         FileStream f = new FileStream(file, FileMode.CreateNew, FileAccess.Write, FileShare.Write);
         f.Write(bytes, 0, bytes.Length);
         f.Flush();
         f.Close();

         return file;
      }

      public static byte[] FileToBytes(string file, ImageFormat format)
      {
         DebugUtil.Assert(file != null, "Bad argument");

         // Decodes the file, re-encodes it in the requested format, and disposes the decoded
         // image; returns null if encoding fails.
         using (Image image = FileToImage(file))
         {
            return ImageToBytes(image, format);
         }
      }

      public static Image ScaleImage(Image image, int percent)
      {
         // Integer arithmetic truncates: 640x480 at 50 percent gives 320x240, and a width of 101
         // at 33 percent gives 33.
         return ScaleImage(image, (int)(image.Width * percent / 100), (int)(image.Height * percent / 100));
      }


      public static Image ScaleImage(Image image, int destWidth, int destHeight)
      {
         try
         {
            // Draws into a new 32-bit ARGB bitmap of exactly the target size, stretching to fit;
            // any failure, such as a zero width, returns the input image.
            System.Drawing.Image newImage = new System.Drawing.Bitmap(destWidth, destHeight, PixelFormat.Format32bppArgb);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newImage))
            {
               System.Drawing.Rectangle srcRect = new System.Drawing.Rectangle(0, 0, image.Size.Width, image.Size.Height);
               System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(0, 0, destWidth, destHeight);
               g.DrawImage(image, destRect, srcRect, System.Drawing.GraphicsUnit.Pixel);
               g.Flush();
               return newImage;
            }
         }
         catch
         {
         }
         return image;
      }

      public static string NewFileName()
      {
         return NewFileName("");
      }

      public static string NewFileName(string ext)
      {
         DateTime time = DateTime.Now;
         // Uses a 24-hour "HH"; an
         // empty extension leaves a trailing dot.
         return time.ToString("yyyy-MM-dd[HH-mm-ss]") + "." + ext;
      }
   }
}
