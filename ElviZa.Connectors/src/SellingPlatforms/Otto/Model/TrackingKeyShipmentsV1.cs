using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElviZa.Connectors.SellingPlatforms.Otto.Model
{
    /// <summary>
    /// tracking number for shipment
    /// </summary>
    [DataContract]
    public class TrackingKeyShipmentsV1 : IEquatable<TrackingKeyShipmentsV1>, IValidatableObject
    {
        /// <summary>
        /// carrier code of transport service provider
        /// </summary>
        /// <value>carrier code of transport service provider</value>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum CarrierEnum
        {

            /// <summary>
            /// Enum DHL for value: DHL
            /// </summary>
            [EnumMember(Value = "DHL")]
            DHL = 1,

            /// <summary>
            /// Enum DHL_EXPRESS for value: DHL_EXPRESS
            /// </summary>
            [EnumMember(Value = "DHL_EXPRESS")]
            DHLEXPRESS = 2,

            /// <summary>
            /// Enum DHL_FREIGHT for value: DHL_FREIGHT
            /// </summary>
            [EnumMember(Value = "DHL_FREIGHT")]
            DHLFREIGHT = 3,

            /// <summary>
            /// Enum DHL_HOME_DELIVERY for value: DHL_HOME_DELIVERY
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
            /// Enum DB_SCHENKER for value: DB_SCHENKER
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
            /// Enum EPH_DIREKT for value: EPH_DIREKT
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
            /// Enum KUEHNE_NAGEL for value: KUEHNE_NAGEL
            /// </summary>
            [EnumMember(Value = "KUEHNE_NAGEL")]
            KUEHNENAGEL = 25,

            /// <summary>
            /// Enum LOGWIN for value: LOGWIN
            /// </summary>
            [EnumMember(Value = "LOGWIN")]
            LOGWIN = 26,

            /// <summary>
            /// Enum MEYER_JUMBO for value: MEYER_JUMBO
            /// </summary>
            [EnumMember(Value = "MEYER_JUMBO")]
            MEYERJUMBO = 27,

            /// <summary>
            /// Enum RABEN_LOGISTIK for value: RABEN_LOGISTIK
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
            /// Enum SCHMIDT_GEVELSBERG for value: SCHMIDT_GEVELSBERG
            /// </summary>
            [EnumMember(Value = "SCHMIDT_GEVELSBERG")]
            SCHMIDTGEVELSBERG = 33,

            /// <summary>
            /// Enum ZUFALL for value: ZUFALL
            /// </summary>
            [EnumMember(Value = "ZUFALL")]
            ZUFALL = 34,

            /// <summary>
            /// Enum OTHER_FORWARDER for value: OTHER_FORWARDER
            /// </summary>
            [EnumMember(Value = "OTHER_FORWARDER")]
            OTHERFORWARDER = 35
        }
        /// <summary>
        /// carrier code of transport service provider
        /// </summary>
        /// <value>carrier code of transport service provider</value>
        [DataMember(Name="carrier", EmitDefaultValue=false)]
        public CarrierEnum Carrier { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TrackingKeyShipmentsV1"/> class.
        /// </summary>
        /// <param name="carrier">carrier code of transport service provider.</param>
        /// <param name="trackingNumber">tracking number of the shipment at the transport service provider.</param>
        public TrackingKeyShipmentsV1(CarrierEnum carrier = default(CarrierEnum), string trackingNumber = default(string))
        {

            {
                // Carrier defaults to 0, which is not a named CarrierEnum member because the
                // members start at DHL = 1. An instance built with no arguments therefore holds no
                // valid carrier. Both values are stored exactly as passed, without checks.
                this.Carrier = carrier;
                this.TrackingNumber = trackingNumber;
                return;
            }

        }
        
        /// <summary>
        /// tracking number of the shipment at the transport service provider
        /// </summary>
        /// <value>tracking number of the shipment at the transport service provider</value>
        [DataMember(Name="trackingNumber", EmitDefaultValue=false)]
        public string TrackingNumber { get; set; }

        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {

            {
                // This always returns null, so callers must not rely on a textual form of the
                // tracking key.
                return null;
            }

        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {

            {
                // This always returns null. Any JSON for this type has to be produced by
                // serializing the object elsewhere.
                return null;
            }

        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {

            {
                // The "as" cast yields null for any other type or a null argument. The typed
                // overload then returns false in both cases.
                return this.Equals(input as TrackingKeyShipmentsV1);
            }

        }

        /// <summary>
        /// Returns true if TrackingKeyShipmentsV1 instances are equal
        /// </summary>
        /// <param name="input">Instance of TrackingKeyShipmentsV1 to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(TrackingKeyShipmentsV1 input)
        {

            {
                // A null argument is never equal. This also keeps the member accesses below from
                // running on null.
                if (input == null)
                    return false;
                // Both fields must match. Two null tracking numbers count as equal through the
                // reference check. A null on only one side is unequal. string.Equals(string)
                // compares ordinally, so "abc" and "ABC" are different keys.
                return 
                (
                    this.Carrier == input.Carrier ||
                    this.Carrier.Equals(input.Carrier)
                ) && 
                (
                    this.TrackingNumber == input.TrackingNumber ||
                    (this.TrackingNumber != null &&
                    this.TrackingNumber.Equals(input.TrackingNumber))
                );
            }

        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {

            {
                // The hash starts at 41 and multiplies by 59 before each field, matching the
                // fields compared in Equals. Example: Carrier DHL (1) with a null tracking number
                // gives 41 * 59 + 1 = 2420. Large values wrap silently in the default unchecked
                // context.
                int hashCode = 41;
                hashCode = hashCode * 59 + this.Carrier.GetHashCode();
                // A null tracking number adds nothing to the hash, so the result for DHL stays
                // 2420. Equal objects still hash alike because Equals treats two nulls as equal.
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

            {
                // No validation rules apply, so the unset carrier 0 and a null or empty tracking
                // number all pass.
                yield break;
            }

        }
    }
}
