namespace ElviZa.Config.Data
{
    /// <summary>
    /// The numbers do not follow declaration order: OnSave is 4 and Interval is 5, so never
    /// renumber by position.
    /// </summary>
    public enum OrderRuleProcessTimeType
    {
        /// <summary>A Regel wird instant ausgeführt, wenn die Bedingung vom Auftrag direkt erfüllt wird.</summary>
        OnCreateOrder = 0,

        /// <summary>Eine Regel wird direkt bei jedem Speichern des Auftrages ausgeführt</summary>
        OnSave = 4,

        /// <summary>Eine Regel wird täglich zur vorgegebenen Uhrzeit ausgeführt.</summary>
        Daily = 1,

        /// <summary>Eine Regel wird in einem vorgegebendn Abstand normalerweise In 1 bis 60 Minuten Intervallen ausgeführt.</summary>
        Interval = 5,

        /// <summary>Eine Regel wird 'X' Tage nach dem registrierten Bezahldatum des Auftrages ausgeführt.</summary>
        XDaysAfterPaymentReceivedDate = 2,

        /// <summary>Eine Regel wird 'X' Tage nach dem registrierten Versanddatum des Auftrages ausgeführt.</summary>
        XDaysAfterShippingDate = 3
    }
}
