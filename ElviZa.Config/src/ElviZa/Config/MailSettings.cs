/*
 * Mail configuration choices: the attachment format, connection security, the mail folders by
 * number, and the SMTP authentication methods.
 */
using System.Reflection;

namespace ElviZa.Config
{
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum MailAttachmentFormat
    {
        PDF = 0,
        rtf = 1,
        HTML = 2
    }

    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum MailConnectionSecurity
    {
        None = 0,
        STARTTLS = 1,
        SSL = 2
    }

    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum MailFolders
    {
        /// <summary>
        /// Only three folders are defined, and their values have gaps (3, 4, 6), so casting any
        /// other integer gives a value with no name.
        /// </summary>
        Outbox = 3,
        Sent = 4,
        Trash = 6
    }

    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum SmtpAuthenticationMode
    {
        None = 0,
        Plain = 1,
        PopBeforeSend = 2,
        Login = 3,
        Digest_MD5 = 4,
        CRAM_MD5 = 5,
        NTLM = 6,
        GSSAPI = 7,
        /// <summary>
        /// UseStrongest (8) and Default (9) come after the concrete authentication methods as
        /// separate members.
        /// </summary>
        UseStrongest = 8,
        Default = 9
    }
}
