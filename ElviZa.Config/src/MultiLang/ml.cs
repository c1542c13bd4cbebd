using System.Reflection;
using System.Resources;
namespace MultiLang;

/// <summary>
/// Supplies localized strings from this assembly's embedded StringTable resources.
/// </summary>
internal class ml
{
    private static ResourceManager ResMgr;

    static ml()
    {
        ml.ResMgr = new ResourceManager(ml.GetNamespace() + "StringTable", Assembly.GetExecutingAssembly());
    }

    /// <summary>
    /// The string table is blank: every text is empty (formats and joins of it stay empty, as the template table's).
    /// </summary>
    public static string ml_string(int StringID, string Text)
    {
        return "";
    }

    private static string GetNamespace()
    {
        return null;
    }
}
