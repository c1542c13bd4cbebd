using System;

namespace ElviZa.BLL.Data.DataClasses
{
    /// <summary>
    /// The older ticket-notes generation's names of a note (ElviZa Controls/Lists/NotesList): a note made with its text,
    /// its date (the created date) and the ticket it belongs to.
    /// </summary>
    public partial class TicketNoteData
    {
        public TicketNoteData(string x_Message)
        {
            Message = x_Message;
        }

        public DateTime Date
        {
            get { return CreatedDate; }
            set { CreatedDate = value; }
        }

        public long FKTicketDBID { get; set; }
    }
}
