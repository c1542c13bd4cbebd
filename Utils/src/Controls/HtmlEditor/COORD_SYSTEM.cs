/*
 * Five coordinate system choices numbered 0 to 4, with a final Max member holding int.MaxValue,
 * the top of the int range.
 */
using System.Reflection;

namespace Utils.Controls.HtmlEditor
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum COORD_SYSTEM
    {
        COORD_SYSTEM_GLOBAL = 0,
        COORD_SYSTEM_PARENT = 1,
        COORD_SYSTEM_CONTAINER = 2,
        COORD_SYSTEM_CONTENT = 3,
        COORD_SYSTEM_FRAME = 4,
        COORD_SYSTEM_Max = 2147483647
    }
}
