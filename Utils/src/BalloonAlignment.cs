/*
 * Names eight placements for a balloon, numbered 0 to 7: the four corners and the middle of each
 * edge, with no centre value.
 */
using System.Reflection;

namespace Utils
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum BalloonAlignment
    {
        TopLeft = 0,
        TopMiddle = 1,
        TopRight = 2,
        LeftMiddle = 3,
        RightMiddle = 4,
        BottomLeft = 5,
        BottomMiddle = 6,
        BottomRight = 7
    }
}
