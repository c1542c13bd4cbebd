// Stand-in for the DevExpress skins library: only the members this project calls.
// ElviZa AppStyleLoader names SkinElement as a parameter type and calls nothing on it.
namespace DevExpress.Skins
{
    public class SkinElement
    {
    }
}
