using System;

namespace ElviZa.DAL.EntityClasses
{
    /// <summary>
    /// The older shop's order members ShippingLinkContainer reads: its creation date, bill number and debit amount are
    /// this DAL's DateCreated, InvoiceNr and TotalCost; the buyer's names and company, the shipping country's list ID,
    /// the pay-click flag, the PayPal and billing mail dates and the SevenIT status have no column and are kept in memory.
    /// </summary>
    public partial class ApOrdersEntity
    {
        public DateTime? OrdersDateCreated => DateCreated;

        public string OrdersBillnumber => InvoiceNr;

        public decimal? OrdersDebitAmount => TotalCost;

        public string OrdersFirstname { get; set; }

        public string OrdersLastname { get; set; }

        public string OrdersCompany { get; set; }

        public int? OrdersShipCountrylistId { get; set; }

        public bool? PayClicked { get; set; }

        public DateTime? OrdersDateEmailpaypalsent { get; set; }

        public DateTime? OrdersDateBillingMailSent { get; set; }

        public bool? SevenITstatus { get; set; }
    }
}
