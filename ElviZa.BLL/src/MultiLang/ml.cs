/*
 * Creates one resource manager for the executing assembly when the class is first used; ml_string
 * returns null for any ID and text.
 */
using System.Reflection;
using System.Resources;
namespace MultiLang;

internal class ml
{
    private static ResourceManager ResMgr;

    static ml()
    {
        ml.ResMgr = new ResourceManager(ml.GetNamespace() + "AuctionStudioResourceFile", Assembly.GetExecutingAssembly());
    }

    public static string ml_string(int StringID, string Text)
    {
        return null;
    }
    
    private static string GetNamespace()
    {
        return null;
    }
}
