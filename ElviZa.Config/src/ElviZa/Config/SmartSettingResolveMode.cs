/*
 * Setting lookup modes: resolve the setting, return null, or return a new object.
 */
using Utils;

namespace ElviZa.Config
{
    public enum SmartSettingResolveMode
    {
        Resolve = 0,
        ReturnNull = 1,
        ReturnNewObject = 2
    }
}
