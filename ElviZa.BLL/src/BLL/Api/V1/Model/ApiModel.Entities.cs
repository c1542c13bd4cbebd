using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.Config;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// What the API services (V1/Services) name on the answer types: each is built from the entity the services read
    /// (orders are ApOrders documents, parcels this DAL's parcels), lists take a page of items.
    /// </summary>
    public partial class Order
    {
        public Order(IEntity2 x_Entity)
        {
            var l_Order = (DocumentEntity)x_Entity;
            ID = l_Order.ApAppId;
            OrderNr = l_Order.OrderNr;
            InvoiceNr = l_Order.InvoiceNr;
            ExternalRefCode = l_Order.ExternalRefCode;
            DateCreated = l_Order.DateCreated;
            OrderDate = l_Order.OrderTime;
            InvoiceDate = l_Order.InvoiceDate;
            LastModified = l_Order.LastModified;
            IsApproved = l_Order.Approved;
            IsPaid = l_Order.AppPaid;
            IsShipped = l_Order.AppShipped;
            IsArchived = l_Order.Archived;
            IsCanceled = l_Order.IsCanceled;
            Flag = l_Order.Flag;
            SubTotal = l_Order.SubTotal;
            ShippingCosts = l_Order.ShippingCost;
            VatAmount = l_Order.VatAmount;
            TotalCosts = l_Order.TotalCost;
            AmountPaid = l_Order.AmountPaid;
            CurrencyCode = l_Order.CurrencyCode;
            BuyerEmail = l_Order.Email;
            BuyerMessage = l_Order.BuyerMessage;
            Notes = l_Order.AppNotes;
            BuyerID = l_Order.BuyerDbID;
            BillingAddressID = l_Order.BillingAddressDBID;
            ShippingAddressID = l_Order.ShippingAddressID;
        }
    }

    public partial class ParcelList
    {
        public void AddRange(IEnumerable<Parcel> x_Parcels)
        {
            if (Parcels == null)
                Parcels = new List<Parcel>();
            Parcels.AddRange(x_Parcels);
        }
    }

    public partial class Parcel
    {
        public Parcel(IEntity2 x_Entity)
        {
            var l_Parcel = (ParcelEntity)x_Entity;
            ID = l_Parcel.ID;
            ExternalRefCode = l_Parcel.ExternalRefCode;
            State = ((ParcelState)l_Parcel.State).ToString();
            DateCreated = l_Parcel.DateCreated;
            ShippingNoteDBID = l_Parcel.ShippingNoteDBID;
            Carrier = l_Parcel.Carrier;
            TrackingNumber = l_Parcel.TrackingNumber;
            Weight = l_Parcel.Weight;
            if (l_Parcel.ShippingNote != null)
            {
                Order = new Order(l_Parcel.ShippingNote);
                CustomerID = l_Parcel.ShippingNote.BuyerDbID;
            }
        }

        /// <summary>
        /// The parcel's shipping note (the order document it is packed for), when it was read with the parcel.
        /// </summary>
        public Order Order { get; set; }

        /// <summary>
        /// The customer of the parcel's shipping note: a parcel has no customer column of its own.
        /// </summary>
        public int CustomerID { get; set; }
    }

    public partial class UpdateParcel
    {
        [DataMember]
        public string ExternalParcelRefCode { get; set; }

        [DataMember]
        public string TrackingInformation { get; set; }
    }

    public partial class ParcelShippingLabelPrintNewOptions
    {
        /// <summary>
        /// Print the label without asking; absent means false.
        /// </summary>
        [DataMember]
        public bool? AutoPrint { get; set; }
    }
}
