/*
 * Four caret direction values from 0 to 3, plus a Max member set to int.MaxValue, the largest
 * 32-bit int.
 */
using System.Reflection;

namespace Utils.Controls.HtmlEditor
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum CARET_DIRECTION
    {
        CARET_DIRECTION_INDETERMINATE = 0,
        CARET_DIRECTION_SAME = 1,
        CARET_DIRECTION_BACKWARD = 2,
        CARET_DIRECTION_FORWARD = 3,
        CARET_DIRECTION_Max = 2147483647
    }
}
