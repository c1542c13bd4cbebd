// Stand-in for the Internet Explorer COM interop (SHDocVw): only the types this project names.
namespace SHDocVw
{
    /// <summary>A running Internet Explorer window.</summary>
    public interface InternetExplorer
    {
    }
}
