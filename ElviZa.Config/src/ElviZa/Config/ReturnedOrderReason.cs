namespace ElviZa.Config
{
    /// <summary>
    /// Reason a customer gives for a returned order. Values are explicit integers from 0 to 10;
    /// Unknown is zero, so an unset field reads as an unknown reason. Add new reasons after Other
    /// with a new number rather than reordering.
    /// </summary>
    public enum ReturnedOrderReason
    {
        /// <summary>
        /// Unbekannter Grund
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Falscher Artikel bestellt
        /// </summary>
        WrongItemOrdered = 1,

        /// <summary>
        /// Falscher Artikel versandt
        /// </summary>
        WrongItemSend = 2,

        /// <summary>
        /// Besserer Preis gefunden
        /// </summary>
        BetterPriceFound = 3,

        /// <summary>
        /// Qualität nicht akzeptabel
        /// </summary>
        QualityUnacceptable = 4,

        /// <summary>
        /// Defekt
        /// </summary>
        Damaged = 5,

        /// <summary>
        /// Lieferung verpasst
        /// </summary>
        EstimatedDeliveryMissed = 6,

        /// <summary>
        /// Garantieanspruch
        /// </summary>
        Warranty = 7,

        /// <summary>
        /// Unzustellbar
        /// </summary>
        Undeliverable = 8,

        /// <summary>
        /// Artikel passt nicht
        /// </summary>
        DoesntMatch = 9,

        /// <summary>
        /// Anderer Grund
        /// </summary>
        Other = 10
    }
}
