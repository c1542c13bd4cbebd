/*
 * Defines the data contracts that carry parcels through the API: ParcelList wraps a list of Parcel
 * records on top of ListResponseBase, Parcel is the read shape of one parcel, and UpdateParcel
 * holds the fields a caller can send to change one. Each contract uses an empty namespace, so its
 * elements serialize unqualified.
 */
using ElviZa.Config;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ElviZa.BLL.Api.V1.Model
{
    [DataContract(Namespace = "")]
    public partial class ParcelList : ListResponseBase
    {
        [DataMember(Name = "Parcels")]
        public List<Parcel> Parcels { get; set; }
    }

    [DataContract(Namespace = "")]
    public partial class Parcel
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string ExternalRefCode { get; set; }

        /// <summary>
        /// Sent as plain text rather than an enum; the help page documents it with ParcelState
        /// values.
        /// </summary>
        [DataMember]
        [HelpPageDataMemberExampleValue(ParcelState.Unshipped)]
        [HelpPageDataMemberEnumMember(typeof(ParcelState))]
        public string State { get; set; }

        [DataMember]
        public DateTime DateCreated { get; set; }

        [DataMember]
        public long ShippingNoteDBID { get; set; }

        [DataMember]
        [HelpPageDataMemberDescription("Versanddienstleister der zum Versenden des Packets verwendet wurde")]
        [HelpPageDataMemberExampleValue("DHL")]
        public string Carrier { get; set; }

        [DataMember]
        [HelpPageDataMemberDescription("Nummer zur Sendungsverfolgung des Packets")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Not nullable, so an unset weight serializes as 0.
        /// </summary>
        [DataMember]
        [HelpPageDataMemberDescription("Gewicht des Packets in kg")]
        public decimal Weight { get; set; }
    }

    [DataContract(Namespace = "")]
    public partial class UpdateParcel
    {
        /// <summary>
        /// Nullable, so a request that omits it deserializes to null rather than 0.
        /// </summary>
        [DataMember]
        [HelpPageDataMemberDescription("Gewicht in kg")]
        public decimal? Weight { get; set; }

        [DataMember]
        [HelpPageDataMemberEnumMember(typeof(ParcelState), "None")]
        [HelpPageDataMemberExampleValue(ParcelState.Shipped)]
        public string Status { get; set; }
    }
}
