/*
 * Plain holder for one note: a Guid UID, an AppUserDBID, a Creator string, the CreatedDate and the
 * Message text, all publicly settable.
 */
using System;

namespace ElviZa.BLL.Data.DataClasses
{
    public partial class TicketNoteData
    {
        public TicketNoteData()
        {
        }
        public   Guid       UID { get; set; }
        public   int        AppUserDBID { get; set; }
        public   string     Creator { get; set; }
        public   DateTime   CreatedDate { get; set; }
        public   string     Message { get; set; }
    }
}
