/*
 * Six text encoding choices numbered 0 to 5, with Auto coming last after the five named encodings.
 */
using System.Reflection;

namespace Utils.Controls.HtmlEditor
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum EncodingType
    {
        UTF7 = 0,
        UTF8 = 1,
        Unicode = 2,
        ASCII = 3,
        WindowsCurrent = 4,
        Auto = 5
    }
}
