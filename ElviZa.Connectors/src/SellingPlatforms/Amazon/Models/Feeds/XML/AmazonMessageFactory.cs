/*
 * Creates inventory and order-fulfillment messages and maps carrier names and shipping types to
 * the codes those messages use. Both create methods draw IDs from one counter per instance, and
 * ResetMessageID makes the next ID 1 again. The static mappers form a chain: a carrier name
 * becomes a carrier code, and that code picks the table that translates the shipping type.
 */
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using System;
using System.Linq;
using System.Threading;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    public class AmazonMessageFactory
    {
        /// <summary>
        /// The last message ID handed out. Interlocked.Increment keeps two threads sharing one
        /// factory from getting the same ID.
        /// </summary>
        private int id;

        public int ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public void ResetMessageID()
        {
            this.ID = 0;
        }

        public InventoryMessage CreateInventoryMessage(string amazonSellerSku,
            int x_Stock, int x_FulfillmentLatency)
        {
            // Increment returns the new value, so the first message after a reset is numbered 1.
            // String.Concat with one argument yields the same text, or an empty string for null.
            InventoryMessage msg = new()
            {
                MessageID = Interlocked.Increment(ref id),
                OperationType = OperationType.Update,
                Inventory = new()
                {
                    SKU = String.Concat(amazonSellerSku),
                    Quantity = x_Stock,
                    FulfillmentLatency = x_FulfillmentLatency
                }
            };
            return msg;
        }

        public OrderFulfillmentMessage CreateOrderFulfillmentMessage(IUploadOrderStateData uploadData)
        {
            // The fulfillment date is the current UTC time in the given pattern, ending in a
            // literal Z. MapToCarrierCode runs twice, for the carrier field and to choose the
            // shipping-method table, so both agree. A null carrier name or shipping type throws in
            // Trim.
            OrderFulfillmentMessage msg = new()
            {
                MessageID = Interlocked.Increment(ref id),
                OrderFulfillment = new()
                {
                    AmazonOrderID = uploadData.ExternalOrderID,

                    FulfillmentDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ"),

                    FulfillmentData = new()
                    {
                        CarrierCode = MapToCarrierCode(uploadData.CarrierName),
                        ShippingMethod = MapToShippingMethod(MapToCarrierCode(uploadData.CarrierName), uploadData.CarrierShippingType)
                    }
                }
            };
            return msg;
        }

        public static Inventory MapToInventory(IUploadItemData uploaddata)
        {
            // The SKU here is prefix, underscore and reference number only; the SKUs built in
            // MWSMapper also append the sub reference number.
            string amazonSellerSku = String.Concat(uploaddata.AdvertismentPrefix, "_", uploaddata.ExternalRefNo);
            // Quantity is units minus units sold with no floor, so 5 units with 7 sold gives -2.
            Inventory msg = new()
            {
                SKU = amazonSellerSku,
                Quantity = uploaddata.AmountOfUnits - uploaddata.AmountSold
            };
            return msg;
        }

        public static string MapToCarrierCode(string x_CarrierName)
        {
            string CarrierCode;
            string sCarrierName = x_CarrierName.Trim();

            // ResolveCarrierCode returns one of the listed codes or OTHER. A listed code maps to
            // itself, and OTHER falls to the default, which returns Other in mixed case.
            switch (ResolveCarrierCode(sCarrierName))
            {
                case "USPS":
                    CarrierCode = "USPS";
                    break;
                case "UPS":
                    CarrierCode = "UPS";
                    break;
                case "FEDEX":
                    CarrierCode = "FEDEX";
                    break;
                default:
                    CarrierCode = "Other";
                    break;

            }
            return CarrierCode;
        }

        private static string ResolveCarrierCode(string x_CarrierCode)
        {

            var CarrierCodes = new string[] { "USPS", "UPS", "FEDEX" };
            // The name is upper-cased and searched for each listed code as a substring, and
            // FirstOrDefault takes the first code found. The four-letter code comes before the
            // three-letter code it contains, so a name holding the longer code is not resolved to
            // the shorter one.
            var f = CarrierCodes.Where(m => x_CarrierCode.ToUpper().Contains(m))
                        .FirstOrDefault();
            return f == null ? "OTHER" : f;
        }

        public static string MapToShippingMethod(string x_CarrierCode, string x_ShippingType)
        {
            string ShippingType;
            string sShippingType = x_ShippingType.Trim();

            // Carrier codes are compared exactly and case-sensitively, so only values from
            // MapToCarrierCode select a table; any other code gives Other. Within a table, a
            // shipping type must match exactly after trimming, and unknown types fall to that
            // carrier's default.
            if (x_CarrierCode == "USPS")
            {
                switch (sShippingType)
                {
                    case "GROUND_ADVANTAGE":
                        ShippingType = "GroundAdvantageMail";
                        break;
                    case "PRIORITY":
                        ShippingType = "PriorityMail";
                        break;
                    case "USPS_PRIORITY_MAIL":
                        ShippingType = "PriorityMail";
                        break;
                    case "USPS_UNKNOWN":
                        ShippingType = "GroundAdvantageMail";
                        break;
                    default:
                        ShippingType = "GroundAdvantageMail";
                        break;
                }
            }
            else if (x_CarrierCode == "UPS")
            {
                switch (sShippingType)
                {
                    case "02":
                        ShippingType = "UPSSecondDayAir";
                        break;
                    case "03":
                        ShippingType = "UPSGround";
                        break;
                    default:
                        ShippingType = "UPSGround";
                        break;
                }
            }
            else if (x_CarrierCode == "FEDEX")
            {
                switch (sShippingType)
                {
                    case "FEDEX_2_DAY":
                        ShippingType = "FedEx2Day";
                        break;
                    case "FEDEX_2_DAY_AM":
                        ShippingType = "FedEx2Day";
                        break;
                    case "FEDEX_2_DAY_FREIGHT":
                        ShippingType = "FedEx2DayFreight";
                        break;
                    case "FEDEX_GROUND":
                        ShippingType = "FedExGround";
                        break;
                    default:
                        ShippingType = "FedExGround";
                        break;
                }
            }
            else
            {
                ShippingType = "Other";
            }
            return ShippingType;
        }
    }
}
