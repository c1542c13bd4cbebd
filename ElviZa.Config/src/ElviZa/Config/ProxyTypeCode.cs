/*
 * Proxy protocol to use: none, SOCKS4, SOCKS4a or SOCKS5, with None as 0.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum ProxyTypeCode
    {
        None = 0,
        Socks4 = 1,
        Socks4a = 2,
        Socks5 = 3,
    }
}
