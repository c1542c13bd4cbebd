/*
 * Holds no state or behavior; its only member is an empty constructor.
 */
namespace ElviZa.Helpers.Synchronizers.GPSR
{
    public class UploadedDocumentManager
    {
        public UploadedDocumentManager()
        {
        }
    }
}
