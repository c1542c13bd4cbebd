/*
 * Lets callers refresh content; the flag asks for the search to be reset.
 */
namespace ElviZa.Config
{
    public interface IRefreshContent
    {
        void RefreshContent(bool x_ResetSearch);
    }
}
