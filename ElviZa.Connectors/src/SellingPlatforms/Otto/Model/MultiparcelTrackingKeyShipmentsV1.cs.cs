using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// Shipment entry for a multiparcel tracking key: one carrier and one tracking number. Only
    /// members marked DataMember take part in DataContract serialisation.
    /// </summary>
    [DataContract]
    public class MultiparcelTrackingKeyShipmentsV1 :  IEquatable<MultiparcelTrackingKeyShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// StringEnumConverter makes Json.NET write and read the EnumMember text (e.g.
        /// "DHL_EXPRESS") instead of the number. A carrier string not listed here fails to
        /// deserialise, so new API values must be added here.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum CarrierEnum
        {
            /// <summary>
            /// Enum DHL for value: DHL
            /// </summary>
            [EnumMember(Value = "DHL")]
            DHL = 1,

            /// <summary>
            /// Enum DHLEXPRESS for value: DHL_EXPRESS
            /// </summary>
            [EnumMember(Value = "DHL_EXPRESS")]
            DHLEXPRESS = 2,

            /// <summary>
            /// Enum DHLFREIGHT for value: DHL_FREIGHT
            /// </summary>
            [EnumMember(Value = "DHL_FREIGHT")]
            DHLFREIGHT = 3,

            /// <summary>
            /// Enum DHLHOMEDELIVERY for value: DHL_HOME_DELIVERY
            /// </summary>
            [EnumMember(Value = "DHL_HOME_DELIVERY")]
            DHLHOMEDELIVERY = 4,

            /// <summary>
            /// Enum BRIRODOR for value: BRIRODOR
            /// </summary>
            [EnumMember(Value = "BRIRODOR")]
            BRIRODOR = 5,

            /// <summary>
            /// Enum HERMES for value: HERMES
            /// </summary>
            [EnumMember(Value = "HERMES")]
            HERMES = 6,

            /// <summary>
            /// Enum DPD for value: DPD
            /// </summary>
            [EnumMember(Value = "DPD")]
            DPD = 7,

            /// <summary>
            /// Enum UPS for value: UPS
            /// </summary>
            [EnumMember(Value = "UPS")]
            UPS = 8,

            /// <summary>
            /// Enum BTW for value: BTW
            /// </summary>
            [EnumMember(Value = "BTW")]
            BTW = 9,

            /// <summary>
            /// Enum BURSPED for value: BURSPED
            /// </summary>
            [EnumMember(Value = "BURSPED")]
            BURSPED = 10,

            /// <summary>
            /// Enum CARGOLINE for value: CARGOLINE
            /// </summary>
            [EnumMember(Value = "CARGOLINE")]
            CARGOLINE = 11,

            /// <summary>
            /// Enum DACHSER for value: DACHSER
            /// </summary>
            [EnumMember(Value = "DACHSER")]
            DACHSER = 12,

            /// <summary>
            /// Enum DBSCHENKER for value: DB_SCHENKER
            /// </summary>
            [EnumMember(Value = "DB_SCHENKER")]
            DBSCHENKER = 13,

            /// <summary>
            /// Enum DSV for value: DSV
            /// </summary>
            [EnumMember(Value = "DSV")]
            DSV = 14,

            /// <summary>
            /// Enum EMONS for value: EMONS
            /// </summary>
            [EnumMember(Value = "EMONS")]
            EMONS = 15,

            /// <summary>
            /// Enum EPHDIREKT for value: EPH_DIREKT
            /// </summary>
            [EnumMember(Value = "EPH_DIREKT")]
            EPHDIREKT = 16,

            /// <summary>
            /// Enum IDS for value: IDS
            /// </summary>
            [EnumMember(Value = "IDS")]
            IDS = 17,

            /// <summary>
            /// Enum GEIS for value: GEIS
            /// </summary>
            [EnumMember(Value = "GEIS")]
            GEIS = 18,

            /// <summary>
            /// Enum GEL for value: GEL
            /// </summary>
            [EnumMember(Value = "GEL")]
            GEL = 19,

            /// <summary>
            /// Enum GUETTLER for value: GUETTLER
            /// </summary>
            [EnumMember(Value = "GUETTLER")]
            GUETTLER = 20,

            /// <summary>
            /// Enum HES for value: HES
            /// </summary>
            [EnumMember(Value = "HES")]
            HES = 21,

            /// <summary>
            /// Enum HELLMANN for value: HELLMANN
            /// </summary>
            [EnumMember(Value = "HELLMANN")]
            HELLMANN = 22,

            /// <summary>
            /// Enum HEUEL for value: HEUEL
            /// </summary>
            [EnumMember(Value = "HEUEL")]
            HEUEL = 23,

            /// <summary>
            /// Enum KOCH for value: KOCH
            /// </summary>
            [EnumMember(Value = "KOCH")]
            KOCH = 24,

            /// <summary>
            /// Enum KUEHNENAGEL for value: KUEHNE_NAGEL
            /// </summary>
            [EnumMember(Value = "KUEHNE_NAGEL")]
            KUEHNENAGEL = 25,

            /// <summary>
            /// Enum LOGWIN for value: LOGWIN
            /// </summary>
            [EnumMember(Value = "LOGWIN")]
            LOGWIN = 26,

            /// <summary>
            /// Enum MEYERJUMBO for value: MEYER_JUMBO
            /// </summary>
            [EnumMember(Value = "MEYER_JUMBO")]
            MEYERJUMBO = 27,

            /// <summary>
            /// Enum RABENLOGISTIK for value: RABEN_LOGISTIK
            /// </summary>
            [EnumMember(Value = "RABEN_LOGISTIK")]
            RABENLOGISTIK = 28,

            /// <summary>
            /// Enum RHENUS for value: RHENUS
            /// </summary>
            [EnumMember(Value = "RHENUS")]
            RHENUS = 29,

            /// <summary>
            /// Enum REIMER for value: REIMER
            /// </summary>
            [EnumMember(Value = "REIMER")]
            REIMER = 30,

            /// <summary>
            /// Enum REITHMEIER for value: REITHMEIER
            /// </summary>
            [EnumMember(Value = "REITHMEIER")]
            REITHMEIER = 31,

            /// <summary>
            /// Enum SCHOCKEMOEHLE for value: SCHOCKEMOEHLE
            /// </summary>
            [EnumMember(Value = "SCHOCKEMOEHLE")]
            SCHOCKEMOEHLE = 32,

            /// <summary>
            /// Enum SCHMIDTGEVELSBERG for value: SCHMIDT_GEVELSBERG
            /// </summary>
            [EnumMember(Value = "SCHMIDT_GEVELSBERG")]
            SCHMIDTGEVELSBERG = 33,

            /// <summary>
            /// Enum ZUFALL for value: ZUFALL
            /// </summary>
            [EnumMember(Value = "ZUFALL")]
            ZUFALL = 34,

            /// <summary>
            /// Enum OTHERFORWARDER for value: OTHER_FORWARDER
            /// </summary>
            [EnumMember(Value = "OTHER_FORWARDER")]
            OTHERFORWARDER = 35        }

        /// <summary>
        /// The property is not nullable, so an unset carrier holds 0. No member has 0, and
        /// EmitDefaultValue=false drops that 0 from the JSON instead of writing an unknown carrier.
        /// </summary>
        [DataMember(Name="carrier", EmitDefaultValue=false)]
        public CarrierEnum Carrier { get; set; }
        /// <summary>
        /// Both parameters are optional. new MultiparcelTrackingKeyShipmentsV1() gives Carrier 0
        /// and TrackingNumber null, and neither is written by ToJson.
        /// </summary>
        public MultiparcelTrackingKeyShipmentsV1(CarrierEnum carrier = default, string trackingNumber = default)
        {
            this.Carrier = carrier;
            this.TrackingNumber = trackingNumber;
        }

        /// <summary>
        /// A null tracking number is left out of the JSON, not written as null.
        /// </summary>
        [DataMember(Name="trackingNumber", EmitDefaultValue=false)]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Debug text with one field per line. Carrier prints as its C# name (DHLEXPRESS), not
            // its wire value (DHL_EXPRESS).
            StringBuilder sb = new StringBuilder();
            sb.Append("class MultiparcelTrackingKeyShipmentsV1 {\n");
            sb.Append("  Carrier: ").Append(Carrier).Append("\n");
            sb.Append("  TrackingNumber: ").Append(TrackingNumber).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Uses the Json.NET attributes on this type, so field names and enum text match the
            // API. The output is indented, so it is meant for logs and display.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // Any object that is not a MultiparcelTrackingKeyShipmentsV1, and null, becomes null
            // here, and the typed overload returns false for it.
            return this.Equals(input as MultiparcelTrackingKeyShipmentsV1);
        }

        /// <summary>
        /// Returns true if MultiparcelTrackingKeyShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of MultiparcelTrackingKeyShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(MultiparcelTrackingKeyShipmentsV1 input)
        {
            if (input == null)
                return false;

            // Both fields must match. TrackingNumber is compared ordinally and case-sensitively,
            // and two null numbers count as equal.
            return 
                (
                    this.Carrier == input.Carrier ||
                    (this.Carrier != null &&
                    this.Carrier.Equals(input.Carrier))
                ) && 
                (
                    this.TrackingNumber == input.TrackingNumber ||
                    (this.TrackingNumber != null &&
                    this.TrackingNumber.Equals(input.TrackingNumber))
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Multiply-and-add may pass int.MaxValue. unchecked lets it wrap instead of throwing
            // in a checked build.
            unchecked // Overflow is fine, just wrap
            {
                // Seed 41, factor 59 per field. Equal objects give equal hashes because the same
                // fields are used as in Equals. A null TrackingNumber is skipped, so the hash then
                // comes from Carrier alone.
                int hashCode = 41;
                if (this.Carrier != null)
                    hashCode = hashCode * 59 + this.Carrier.GetHashCode();
                if (this.TrackingNumber != null)
                    hashCode = hashCode * 59 + this.TrackingNumber.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked, so validation always succeeds.
            yield break;
        }
    }
}
