/*
 * Carries one image's description and data in public fields: pixel size, file size, URL, absolute
 * and relative path, id, a loaded flag, and raw thumbnail and image bytes.
 */
namespace ElviZa.Config.Data
{
  using Remotesoft;
  using System.Drawing;
  using System.Reflection;
  using System.Runtime.CompilerServices;

  [Obfuscation(StripAfterObfuscation=true, Exclude=true, Feature="renaming", ApplyToMembers=true), ObfuscatorAttribute(Obfuscate=false)]
  public class ImageMetaData
  {
    public Size Size = Size.Empty;
    public long FileSize = 0L;
    public string Url = "";
    public string Path = "";
    public int Id = 0;
    public string RelPath = "";
    public bool ImageLoaded = false;
    /// <summary>
    /// Both byte arrays start null, unlike the other fields, which start as Size.Empty, 0, empty
    /// strings or false.
    /// </summary>
    public byte[] ThumbnailData;
    public byte[] ImageData;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImageMetaData()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ImageMetaData(string Path, string RelPath, string Url, Size Size, long FileSize)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Image GetThumbnailImage()
    {
      return null;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public Image GetImage()
    {
      return null;
    }
  }
}
