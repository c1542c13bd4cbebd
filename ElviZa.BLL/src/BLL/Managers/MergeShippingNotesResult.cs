/*
 * Carries two counts from a shipping note merge: notes created and notes updated.
 */
namespace ElviZa.BLL.Managers
{
    public class MergeShippingNotesResult
    {
        public int NewShippingNotes { get; set; }

        public int UpdatedShippingNotes { get; set; }
    }
}
