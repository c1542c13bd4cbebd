using System.Reflection;

namespace ElviZa.Config
{
    /// <summary>
    /// Names are kept through renaming. Values are fixed integers and the custom slots are not
    /// contiguous.
    /// </summary>
    [Remotesoft.ObfuscatorAttribute(Obfuscate = false)]
    [Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public enum TemplateType
    {
        /// <summary>
        /// No known template type.
        /// </summary>
        Unknown = -1,
        EndOfAuction = 0,
        Reminder = 1,
        PaymentReceived = 2,
        Shipped = 3,
        Invoice = 4,
        PackingList = 5,
        ShippingLabel1 = 6,
        ShippingLabel2 = 7,
        Custom = 8,
        PartialPaymentReceived = 9,
        FeedbackReminder = 10,
        /// <summary>
        /// CustomMail1 to 6 are 11 to 16 but CustomMail7 to 12 are 23 to 28; custom documents
        /// likewise split at 17 and 29.
        /// </summary>
        CustomMail1 = 11,
        CustomMail2 = 12,
        CustomMail3 = 13,
        CustomMail4 = 14,
        CustomMail5 = 15,
        CustomMail6 = 16,
        CustomDoc1 = 17,
        CustomDoc2 = 18,
        CustomDoc3 = 19,
        CustomDoc4 = 20,
        CustomDoc5 = 21,
        CustomDoc6 = 22,
        CustomMail7 = 23,
        CustomMail8 = 24,
        CustomMail9 = 25,
        CustomMail10 = 26,
        CustomMail11 = 27,
        CustomMail12 = 28,
        CustomDoc7 = 29,
        CustomDoc8 = 30,
        CustomDoc9 = 31,
        CustomDoc10 = 32,
        CustomDoc11 = 33,
        CustomDoc12 = 34,
        /// <summary>
        /// Appended as 35; newer types follow it.
        /// </summary>
        PackingInitiated = 35,
        /// <summary>
        /// Templates the template table sets up: documents, exports and accounting exports.
        /// </summary>
        WelcomeMail = 36,
        POS = 37,
        PurchaseOrder = 38,
        IOPurchaseOrder = 39,
        CsvDetails = 40,
        CsvCustomer = 41,
        CsvFixedit = 42,
        ProductCatalogXML = 43,
        ClassicAccountingItemized = 44,
        ClassicAccountingItemizedTaxes = 45,
        ClassicAccountingSum = 46,
        ClassicAccountingSumTaxes = 47,
        /// <summary>
        /// The testimonial mails the mail info pane sends (EmailAdvancedInfoPane).
        /// </summary>
        TestimonialPost = 48,
        AnswerForTestimonial = 49,
        /// <summary>
        /// First of the custom document templates, one per document type (CustomOrder + n); the
        /// invoice and mail templates of the same document follow at the same offset from
        /// CustomOrderInvoice and CustomOrderMail.
        /// </summary>
        CustomOrder = 100,
        CustomOrderInvoice = 200,
        CustomOrderMail = 300,
        /// <summary>
        /// The transaction kinds of the custom captions (CustomCaptionManager's key prefixes).
        /// </summary>
        ADDORDER = 400,
        ADDOFFER = 401,
        RETURNEDORDER = 402,
        CREDITNOTE = 403,
        SUPPLIERORDER = 404,
        SHIPPINGNOTE = 405,
        /// <summary>
        /// Label print templates of the template mappings (TemplateMaps.MappedTemplateNumber);
        /// CombitNone marks a mapping that has no output template yet.
        /// </summary>
        CombitNone = 2000,
        CombitUsRecomLetter_20GM = 2001,
        CombitUsLetterA4 = 2002,
        CombitLetterA4 = 2003,
        CombitLetterA5 = 2004,
        CombitAU5164_Monarch = 2005,
        CombitAU5164_A5 = 2006,
        BestLetterA4 = 2007,
        BestLetterA5 = 2008,
        BestLetterA5_NoLogo = 2009,
        BestLetter_NoLogo = 2010,
        BFN0035_5164360_Mp_J0 = 2011,
        BFN0035_5164360_Mp_J1 = 2012,
        BFN0035_5164360_Mp_J4 = 2013,
        BFN0035_5539475_Mp_J0 = 2014,
        BFN0035_5539475_Mp_J1 = 2015,
        BFN0035_5539475_Mp_J4 = 2016,
        BFNB0132_A2144360_Mp_J0 = 2017,
        BFNB0132_A2144360_Mp_J1 = 2018,
        BFNB0132_A2144303_Mp_J0 = 2019,
        BFNB0132_A2144303_Mp_J1 = 2020,
        BFNB0132_B2144386_Mp_B1 = 2021,
    }
}
