using ElviZa.BLL.Wrapper;

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>
    /// Contains code for creating the GetWrapper() extension onto the TicketEntity
    /// </summary>
    public static class TicketWrapperExtension
    {
        /// <summary>
        /// Extension on TicketEntity
        /// </summary>
        /// <param name="x_Ticket">Ticket to get the wrapped variant from</param>
        /// <returns>A wrapped variant of the Ticket</returns>
        public static TicketWrapper GetWrapper(this TicketEntity x_Ticket)
        {
            // Each call returns a new wrapper object around the ticket, so state held only in one
            // wrapper is not seen by another.
            return (new TicketWrapper(x_Ticket));
        }
    }
}
