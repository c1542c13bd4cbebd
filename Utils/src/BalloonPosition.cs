/*
 * Two modes for placing a balloon: Absolute is 0, Track is 1.
 */
using System.Reflection;

namespace Utils
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum BalloonPosition
    {
        Absolute = 0,
        Track = 1
    }
}
