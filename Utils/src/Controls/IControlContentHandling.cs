/*
 * Lets a control be told to refresh its content on demand.
 */
namespace Utils.Controls
{
    public interface IControlContentHandling
    {
        void UpdateContent();
    }
}
