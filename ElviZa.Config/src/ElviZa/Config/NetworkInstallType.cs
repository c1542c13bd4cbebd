/*
 * Installation role: standalone, client or server, with StandAlone as the default value 0.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum NetworkInstallType
    {
        StandAlone = 0,
        Client = 1,
        Server = 2
    }
}
