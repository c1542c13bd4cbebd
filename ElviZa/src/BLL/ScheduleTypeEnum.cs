/*
 * Lists schedule kinds; Daily, the only member, is 1, so value 0 has no name.
 */
using Remotesoft;
using System.Reflection;

namespace ElviZa.BLL
{
    [Obfuscation(Exclude = true, Feature = "renaming", StripAfterObfuscation=true , ApplyToMembers=true)]
    [Obfuscator(Obfuscate=false)]
    public enum ScheduleTypeEnum
    {
        Daily = 1
    }
}
