using System.Security.Permissions;
using jallaTia.Licensing;

namespace jallaTia.Net.Mail
{
    /// <summary>
    /// Message format
    /// </summary>
    public enum MessageFormat
    {
        /// <summary>
        /// Develop internally chooses if to use HTML or plain text
        /// </summary>
        Automatic = 0,
        /// <summary>
        /// Use Message.Body and Message.BodyHtml exclusively for plain/text resp. HTML version,
        /// don't let Develop choose
        /// </summary>
        Custom = 1
    }
}
