using System;
using System.Web;
using System.Xml;
using ElviZa.DAL;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.Config;

namespace ElviZa.BLL.Api.V1.Model
{
    /// <summary>
    /// Mit OrderUpdateData können Sie Bestellungen in Auktionator ändern.
    /// </summary>
    [DataContract(Namespace = "")]
    public partial class OrderUpdateData
    {
        /// <summary>
        /// Der Wert beschreibt ob der Kauf genehmigt wurde.
        /// </summary>
        [DataMember]
        public bool? IsApproved
        {
            // Each bool? flag is nullable, so a caller can leave it out of the request; true,
            // false and absent give three distinct states.
            get;
            set;
        }

        /// <summary>
        /// Der Wert beschreibt ob der Kauf bezahlt wurde.
        /// </summary>
        [DataMember]
        public bool? IsPaid
        {
            get;
            set;
        }

        /// <summary>
        /// Der Wert beschreibt ob der Kauf versendet wurde.
        /// </summary>
        [DataMember]
        public bool? IsShipped
        {
            get;
            set;
        }

        /// <summary>
        /// Der Wert beschreibt ob der Kauf archiviert wurde.
        /// </summary>
        [DataMember]
        public bool? IsArchived
        {
            get;
            set;
        }

        /// <summary>
        /// Der Wert beschreibt ob der Kauf storniert wurde.
        /// </summary>
        [DataMember]
        public bool? IsCanceled
        {
            get;
            set;
        }

        /// <summary>
        /// Der Wert beschreibt ob das Editieren des Kaufs weiterhin erlaubt ist.
        /// </summary>
        [DataMember]
        public bool? IsEditProhibited
        {
            get;
            set;
        }

        /// <summary>
        /// Zeitpunkt der Zahlung.
        /// </summary>
        public DateTime? PaymentReceivedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Only this string form goes over the wire under the name "PaymentReceivedDate"; the
        /// DateTime? property above carries no DataMember, so code reads and sets the typed value
        /// while serialization sees text.
        /// </summary>
        [DataMember(Name = "PaymentReceivedDate")]
        [HelpPageDataMemberExampleValue("2012-09-17T15:02:51+02:00")]
        public string PaymentReceivedDateBaseValue
        {
            get
            {
                if (this.PaymentReceivedDate == null)
                    return null;

                // Written as ISO 8601 in local time with the local offset, matching the example
                // value. A value stored as UTC is converted to local time first.
                return XmlConvert.ToString(this.PaymentReceivedDate.Value, XmlDateTimeSerializationMode.Local);
            }
            set
            {
                // Null and "" both clear the date. Any other text goes through DateTime.Parse
                // using the server culture, so an unparsable string throws while the message is
                // being deserialized instead of being stored.
                this.PaymentReceivedDate = string.IsNullOrEmpty(value) ? (DateTime?)null : DateTime.Parse(value);
            }
        }

        /// <summary>
        /// Zeitpunkt der Stornierung.
        /// </summary>
        public DateTime? DateCanceled
        {
            get;
            set;
        }

        /// <summary>
        /// Same pattern as PaymentReceivedDateBaseValue: the wire name is "DateCanceled", and
        /// DateCanceled itself is not serialized.
        /// </summary>
        [DataMember(Name = "DateCanceled")]
        [HelpPageDataMemberExampleValue("2012-09-17T15:02:51+02:00")]
        public string DateCanceledBaseValue
        {
            get
            {
                if (this.DateCanceled == null)
                    return null;

                // Uses local mode like the other two date fields, so all three come out with the
                // same offset style.
                return XmlConvert.ToString(this.DateCanceled.Value, XmlDateTimeSerializationMode.Local);
            }
            set
            {
                // Empty or missing text sets DateCanceled to null. Keep this in step with the
                // other two date setters so empty input behaves the same for every date.
                this.DateCanceled = string.IsNullOrEmpty(value) ? (DateTime?)null : DateTime.Parse(value);
            }
        }

        /// <summary>
        /// Zeitpunkt des Versandes.
        /// </summary>
        public DateTime? ShippingDate
        {
            get;
            set;
        }

        /// <summary>
        /// Wire name "ShippingDate"; serialized as text, parsed back into the DateTime? property.
        /// </summary>
        [DataMember(Name = "ShippingDate")]
        [HelpPageDataMemberExampleValue("2012-09-17T15:02:51+02:00")]
        public string ShippingDateBaseValue
        {
            get
            {
                if (this.ShippingDate == null)
                    return null;

                // A value of "2012-09-17T15:02:51+02:00" comes back with the server's local
                // offset, so a server in another zone shows the same instant with a different
                // offset.
                return XmlConvert.ToString(this.ShippingDate.Value, XmlDateTimeSerializationMode.Local);
            }
            set
            {
                // Parsing is culture dependent for non-ISO input, so the same string can read
                // differently on servers with different regional settings.
                this.ShippingDate = string.IsNullOrEmpty(value) ? (DateTime?)null : DateTime.Parse(value);
            }
        }

        /// <summary>
        /// Markiert den Kauf mit einem Programminternen Flag.
        /// </summary>
        [DataMember]
        public int? Flag
        {
            get;
            set;
        }

        /// <summary>
        /// Versandvolumen.
        /// </summary>
        [DataMember]
        public decimal? Volumen
        {
            // The name Volumen is also the serialized member name, so renaming the property would
            // change the wire format.
            get;
            set;
        }

        /// <summary>
        /// Versandgewicht.
        /// </summary>
        [DataMember]
        public decimal? Weight
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField1
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField2
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField3
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField4
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField5
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField6
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField7
        {
            get;
            set;
        }

        /// <summary>
        /// Benutzerdefiniertes Feld.
        /// </summary>
        [DataMember]
        public string CustomField8
        {
            get;
            set;
        }

        /// <summary>
        /// Optionsfeld.
        /// </summary>
        [DataMember]
        public bool? Option1
        {
            get;
            set;
        }

        /// <summary>
        /// Optionsfeld.
        /// </summary>
        [DataMember]
        public bool? Option2
        {
            get;
            set;
        }

        /// <summary>
        /// Optionsfeld.
        /// </summary>
        [DataMember]
        public bool? Option3
        {
            get;
            set;
        }

        /// <summary>
        /// Optionsfeld.
        /// </summary>
        [DataMember]
        public bool? Option4
        {
            get;
            set;
        }

        /// <summary>
        /// Optionsfeld.
        /// </summary>
        [DataMember]
        public bool? Option5
        {
            get;
            set;
        }

        /// <summary>
        /// Optionsfeld.
        /// </summary>
        [DataMember]
        public bool? Option6
        {
            get;
            set;
        }
    }
}
