/*
 * Turns an upload record into the Product and Price objects placed in feed messages. The price
 * mapper adds a tiered markup, a percentage plus a fixed amount, to the start price. The product
 * mapper first fills defaults into the record's own text fields and truncates them, then builds
 * the SKU, identifier, description data and condition. MapConditionToAmazon translates condition
 * codes and reports unknown codes through the status publisher instead of failing.
 */
using System;
using System.Linq;
using RestSharp;
using ElviZa.Connectors.SellingPlatforms.Interfaces;
using Utils.Sys;

namespace ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML
{
    public class MWSMapper
    {
        /// <summary>
        /// Builds only an EAN identifier from EanOrIsbn12 and a New condition; no SKU is set.
        /// </summary>
        public static Product MapUploadDataToProductForDeleteFeed(IUploadItemData x_UploadData, StatusPublisherHelper x_Sph)
        {
            Product prod = new();
            prod.StandardProductID = new()
            {
                Type = "EAN",
                Value = x_UploadData.EanOrIsbn12.ToString()
            };
            prod.Condition = new()
            {
                ConditionType = "New"
            };
            return prod;
        }
        /// <summary>
        /// The listed price is the start price plus 5 percent plus a fixed amount that rises with
        /// the start-price tier, rounded to two places. Each tier includes its upper bound: 40
        /// gives 40 + 2 + 0.25 = 42.25, 50 still adds 0.25 (52.75), and 200 gives 200 + 10 + 1.00 =
        /// 211.00.
        /// </summary>
        public static Price MapUploadDataToPriceFeed(IUploadItemData x_UploadData,
            SellingPlatformSite x_UsedSiteID, StatusPublisherHelper x_Sph)
        {
            // All five percentages are equal; only the fixed amounts differ between tiers.
            decimal minBidIncrementGreaterZeroOnlyPercent = 0.05M;
            decimal minBidIncrementGreaterZeroFixValue = 0.25M;
            decimal minBidIncrementGreaterFiftyOnlyPercent = 0.05M;
            decimal minBidIncrementGreaterFiftyFixValue = 0.50M;
            decimal minBidIncrementGreaterHundretOnlyPercent = 0.05M;
            decimal minBidIncrementGreaterHundretFixValue = 1.00M;
            decimal minBidIncrementGreaterFiveHundretOnlyPercent = 0.05M;
            decimal minBidIncrementGreaterFiveHundretFixValue = 2.50M;
            decimal minBidIncrementGreaterThousendOnlyPercent = 0.05M;
            decimal minBidIncrementGreaterThousendFixValue = 5.00M;

            decimal minBidIncrement = 0.00M;

            if (x_UploadData.StartPrice > 0 && x_UploadData.StartPrice <= 50)
            {
                minBidIncrement = x_UploadData.StartPrice + x_UploadData.StartPrice *
                    minBidIncrementGreaterZeroOnlyPercent + minBidIncrementGreaterZeroFixValue;
            }
            else if (x_UploadData.StartPrice > 50 && x_UploadData.StartPrice <= 100)
            {
                minBidIncrement = x_UploadData.StartPrice + x_UploadData.StartPrice *
                    minBidIncrementGreaterFiftyOnlyPercent + minBidIncrementGreaterFiftyFixValue;
            }
            else if (x_UploadData.StartPrice > 100 && x_UploadData.StartPrice <= 500)
            {
                minBidIncrement = x_UploadData.StartPrice + x_UploadData.StartPrice *
                    minBidIncrementGreaterHundretOnlyPercent + minBidIncrementGreaterHundretFixValue;
            }
            else if (x_UploadData.StartPrice > 500 && x_UploadData.StartPrice <= 1000)
            {
                minBidIncrement = x_UploadData.StartPrice + x_UploadData.StartPrice *
                    minBidIncrementGreaterFiveHundretOnlyPercent + minBidIncrementGreaterFiveHundretFixValue;
            }
            else if (x_UploadData.StartPrice > 1000) 
            {
                minBidIncrement = x_UploadData.StartPrice + x_UploadData.StartPrice *
                    minBidIncrementGreaterThousendOnlyPercent + minBidIncrementGreaterThousendFixValue;
            }
            else
            {
                // Reached when the start price is zero or negative. The minimum price then becomes
                // the base, so StartPrice 0 and PriceMin 10 give 10.25.
                minBidIncrement = x_UploadData.PriceMin + x_UploadData.StartPrice *
                    minBidIncrementGreaterZeroOnlyPercent + minBidIncrementGreaterZeroFixValue;
            }

            // Math.Round without a mode rounds midpoints to even, so 12.345 becomes 12.34.
            minBidIncrement =  Math.Round(minBidIncrement, 2);

            Price prod = new();
            // The sub reference follows the reference number with no separator, so prefix A,
            // reference 12 and sub reference 3 give A_123.
            prod.SKU = String.Concat(x_UploadData.AdvertismentPrefix, "_", x_UploadData.ExternalRefNo, x_UploadData.ExternalSubRefNo);

            // Invariant culture keeps a dot as the decimal separator whatever the server culture,
            // giving 42.25 rather than 42,25.
            prod.StandardPrice = new()
            {
                Currency = x_UsedSiteID.BaseCurrencyIso,
                Value = minBidIncrement.ToString(System.Globalization.CultureInfo.InvariantCulture)
            };

            return prod;
        }

        public static Product MapUploadDataToProductFeed(IUploadItemData x_UploadData, 
            SellingPlatformSite x_UsedSiteID, string x_TaxRateClassIdMapping, StatusPublisherHelper x_Sph)
        {
            // These defaults and truncations write back into the caller's record, so later users
            // of it see the changed title, manufacturer, options and item text. Titles and
            // manufacturers over 150 characters are shortened with TruncateMax.
            if (String.IsNullOrEmpty(x_UploadData.Title))
                x_UploadData.Title = "n.A.";
            else if (x_UploadData.Title.Length > 150)
                x_UploadData.Title = x_UploadData.Title.TruncateMax(150);

            if (String.IsNullOrEmpty(x_UploadData.Manufacturer))
                x_UploadData.Manufacturer = "Nocopy";
            else if (x_UploadData.Manufacturer.Length > 150)
                x_UploadData.Manufacturer = x_UploadData.Manufacturer.TruncateMax(150);

            if (String.IsNullOrEmpty(x_UploadData.Options))
                x_UploadData.Options = "n.A.";

            if (String.IsNullOrEmpty(x_UploadData.ItemText))
                x_UploadData.ItemText = "n.A.";

            Product prod = new();
            // This is the same SKU pattern as the price feed, so a product and its price share a
            // SKU.
            prod.Sku = String.Concat(x_UploadData.AdvertismentPrefix, "_", x_UploadData.ExternalRefNo, x_UploadData.ExternalSubRefNo);
            prod.StandardProductID = new()
            {
                Type = "EAN",
                Value = x_UploadData.EanOrIsbn12.ToString()
            };
            // This is tomorrow's local midnight converted to UTC, so the printed hour follows the
            // local offset. On a server two hours ahead of UTC it prints 22:00 of the current day.
            prod.LaunchDate = DateTime.Now.AddDays(1).Date.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ");
            prod.TaxCode = x_TaxRateClassIdMapping;
            prod.DescriptionData = new()
            {
                Title = x_UploadData.Title,
                Brand = x_UploadData.Manufacturer,
                Manufacturer = x_UploadData.Manufacturer,
                PackageQuantity = x_UploadData.AmountOfUnits.ToString(),
            };
            // A null condition yields New; otherwise the name of the mapped enum value is used as
            // the text.
            prod.Condition = new()
            {
                ConditionType = x_UploadData.MinimumCondition == null ? "New" : MapConditionToAmazon(x_UploadData.MinimumCondition, x_Sph).ToString(),
                ConditionNote = x_UploadData.ItemText
            };

            if (x_UploadData.CountryOfManufacture != null)
                prod.DescriptionData.CountryOfOrigin = x_UploadData.CountryOfManufacture;

            // The description comes from the HTML description when present and from the title
            // otherwise. For records with the PDF_ prefix, that text passes through HtmlResolver
            // first. Options and item text are then appended, each after a space.
            if (!string.IsNullOrEmpty(x_UploadData.DescriptionHtml)) // PDF then ResolveHTML
            {
                if (x_UploadData.AdvertismentPrefix == "PDF_")
                {
                    // Take limits each piece separately to MaxLengthOfDescription characters. The
                    // joined description, options and item text can therefore reach about three
                    // times that limit plus two spaces.
                    prod.DescriptionData.Description = String.Join("", HtmlResolver.ResolveHTML(x_UploadData.DescriptionHtml, "Amazon").Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription));
                }
                else
                {
                    prod.DescriptionData.Description = String.Join("", x_UploadData.DescriptionHtml.Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription));
                }
                if (x_UploadData.Options != null)
                {
                    prod.DescriptionData.Description = String.Concat(prod.DescriptionData.Description, " ", String.Join("", x_UploadData.Options.Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription)));
                }
                if (x_UploadData.ItemText != null)
                {
                    prod.DescriptionData.Description = String.Concat(prod.DescriptionData.Description, " ", String.Join("", x_UploadData.ItemText.Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription)));
                }
            }
            else
            {
                if (x_UploadData.AdvertismentPrefix == "PDF_")
                {
                    prod.DescriptionData.Description = String.Join("", HtmlResolver.ResolveHTML(x_UploadData.Title, "Amazon").Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription));
                }
                else
                {
                    prod.DescriptionData.Description = String.Join("", x_UploadData.Title.Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription));
                }
                if (x_UploadData.Options != null)
                {
                    prod.DescriptionData.Description = String.Concat(prod.DescriptionData.Description, " ", String.Join("", x_UploadData.Options.Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription)));
                }
                if (x_UploadData.ItemText != null)
                {
                    prod.DescriptionData.Description = String.Concat(prod.DescriptionData.Description, " ", String.Join("", x_UploadData.ItemText.Take(MaxLengthsByFeedUploadType.MaxLengthOfDescription)));
                }
            }
            // The item text also serves as the only bullet point, after the earlier default has
            // filled it when it was empty.
            prod.DescriptionData.BulletPoint = new String[] { x_UploadData.ItemText };
            prod.DescriptionData.ItemType = new("arts-and-crafts-fabric");

            return prod;
        }

        /// <summary>
        /// Maps the record's condition code to the enum by exact, case-sensitive match.
        /// </summary>
        public static ConditionType MapConditionToAmazon(SellingPlatformItemCondition x_Condition, StatusPublisherHelper x_Sph)
        {
            switch (x_Condition.ConditionCode)
            {
                case "BN":
                    return ConditionType.New;
                case "P":
                    return ConditionType.Refurbished;
                case "U":
                    return ConditionType.UsedGood;
                case "AU":
                    return ConditionType.UsedAcceptable;
                default:
                    // Unknown codes do not throw. The message is published as an error
                    // notification through the status publisher, and the item is listed as New.
                    String errorMessage = "MapConditionToAmazon() failed for unknown condition: Code = '" + x_Condition.ConditionCode + "' (Text = '" + x_Condition.ConditionText + "'). Mapping to English Condition Text 'New'";
                    x_Sph.Publish(String.Concat(errorMessage), FoldingMode.DoPersistStatusData, 1, SeverityLevel.Error, PublisherType.Notification, StatusCode.NotSpecified);
                    return ConditionType.New;
            }
        }
    }
}
