/*
 * User experience level: none, novice or expert, with None as 0.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum UserExperienceType
    {
        None = 0,
        Novice = 1,
        Expert = 2
    }
}
