using System.Reflection;

namespace ElviZa.Config
{
    /// <summary>
    /// Names are kept through renaming; new targets take the next number after 6.
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    public enum TemplateOutput
    {
        Printer = 0,
        Email = 1,
        Preview = 2,
        File = 3,
        Dialog = 4,
        Designer = 5,
        SaveAsPdfToFolder = 6,
        /// <summary>
        /// The parts a template is used for in the template engine (mail body, attachment, export,
        /// the ZUGFeRD invoice) and the fax output of the print jobs.
        /// </summary>
        MailBodyHtml = 7,
        MailAttachment = 8,
        MailBodyPlaintext = 9,
        Export = 10,
        Zugferd = 11,
        Fax = 12,
        /// <summary>
        /// The outputs a template type of OrderPrintHelper's template generation is set to: a label
        /// or a list printed through its List &amp; Label template, or a file only.
        /// </summary>
        Label = 13,
        List = 14,
        FileOnly = 15,
        /// <summary>
        /// The order states the document lists print for (DocumentListLabelDataBindingWrapper): open orders (Default,
        /// Packing, Picking) or orders in any state.
        /// </summary>
        Default = 16,
        Packing = 17,
        Picking = 18,
        Paid = 19,
        Shipped = 20,
        Done = 21,
        Canceled = 22,
        PrintDocument = 23,
        Archive = 24
    }
}
