/*
 * Creates one resource manager over the executing assembly's Strings resources when the type is
 * first used, logging any failure instead of throwing.
 */
namespace MultiLang
{
class ml
{
private static System.Resources.ResourceManager ResMgr;
static ml()
{
try
{
ResMgr = new System.Resources.ResourceManager(GetNamespace() + string.Format("Strings"), System.Reflection.Assembly.GetExecutingAssembly());
}
catch (System.Exception e)
{
Utils.Error.LogError(e, string.Empty);
}
}
public static string ml_string(int StringID, string Text)
{
return null;
}
    private static string GetNamespace()
    {
return null;
    }

public ml()
{
}
}
}
