/*
 * Image categories: item images, web graphics, other images and overlays, valued 0 to 3, with
 * Other at 2.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum ImageType
    {
        ItemImage = 0,
        WebGraphic = 1,
        Other = 2,
        Overlay = 3
    }
}
