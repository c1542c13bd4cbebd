/*
 * Round trips eBay service SDK objects through their DataSet rows. Each mapper writes an object
 * into a NewRow of its typed table and reads it back into a fresh object. The asserts then compare
 * the fields that must survive: title, amounts with currency, nested shipping options and buyer
 * data. The rows are created but never added to their tables. The last test shows that a mapper
 * checks which table a row belongs to.
 */
using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration;
using eBay.Service.SDK.Integration.DataSets;
using eBay.Service.SDK.Integration.Mappings;
using Xunit;

namespace ElviZa.Tests.eBay
{
    public class ServiceSdkIntegrationTests
    {
        [Fact]
        public void ItemWithTitlePriceAndShippingOptionsSurvivesItsDataSets()
        {
            // SiteID, ItemID and DBItemStatus sit on the Item wrapper outside ItemInfo, and ItemID
            // and the status are checked after the trip.
            var item = new Item { SiteID = 77, ItemID = "110", DBItemStatus = ItemDbStatus.Active };
            item.ItemInfo = new ItemType { Title = "Messinglampe", Quantity = 2, QuantitySpecified = true,
                StartPrice = new AmountType { Value = 12.5, currencyID = CurrencyCodeType.USD } };
            var itemRow = new DataSetItem().items.NewRow();
            new ItemMapper().mapToDataRow(item, itemRow);
            var itemBack = new Item();
            new ItemMapper().mapFromDataRow(itemRow, itemBack);

            Assert.Equal("Messinglampe", itemBack.ItemInfo.Title);
            Assert.Equal(12.5, itemBack.ItemInfo.StartPrice.Value);
            Assert.Equal(CurrencyCodeType.USD, itemBack.ItemInfo.StartPrice.currencyID);
            Assert.Equal(2, itemBack.ItemInfo.Quantity);
            Assert.Equal(ItemDbStatus.Active, itemBack.DBItemStatus);
            Assert.Equal("110", itemBack.ItemID);

            var shipping = new ShippingDetail { ItemID = "110", ShippingDetailInfo = new ShippingDetailsType {
                ShippingServiceOptions = new ShippingServiceOptionsTypeCollection {
                    new ShippingServiceOptionsType { ShippingService = (ShippingServiceCodeType)3, ShippingServiceSpecified = true,
                        ShippingServiceCost = new AmountType { Value = 4.9, currencyID = CurrencyCodeType.USD } } } } };
            var shippingRow = new DataSetShippingDetail().shippingdetails.NewRow();
            new ShippingDetailMapper().mapToDataRow(shipping, shippingRow);
            var shippingBack = new ShippingDetail();
            new ShippingDetailMapper().mapFromDataRow(shippingRow, shippingBack);

            // Exactly one option must come back, so the trip adds no empty entries.
            var option = Assert.Single(shippingBack.ShippingDetailInfo.ShippingServiceOptions);
            Assert.Equal((ShippingServiceCodeType)3, option.ShippingService);
            Assert.Equal(4.9, option.ShippingServiceCost.Value);
        }

        [Fact]
        public void TransactionWithBuyerSurvivesItsDataSet()
        {
            // BuyerID and BuyerDBID live on the Transaction wrapper, while the buyer's UserID sits
            // inside TransactionInfo.
            var transaction = new Transaction { ItemID = "110", BuyerID = "kaeufer1", BuyerDBID = 5 };
            transaction.TransactionInfo = new TransactionType { TransactionID = "9001", QuantityPurchased = 1, QuantityPurchasedSpecified = true,
                TransactionPrice = new AmountType { Value = 19.99, currencyID = CurrencyCodeType.USD },
                Buyer = new UserType { UserID = "kaeufer1" } };
            var row = new DataSetTransaction().transactions.NewRow();
            new TransactionMapper().mapToDataRow(transaction, row);
            var back = new Transaction();
            new TransactionMapper().mapFromDataRow(row, back);

            Assert.Equal("9001", back.TransactionInfo.TransactionID);
            Assert.Equal(1, back.TransactionInfo.QuantityPurchased);
            Assert.Equal(19.99, back.TransactionInfo.TransactionPrice.Value);
            Assert.Equal("kaeufer1", back.BuyerID);
            Assert.Equal(5, back.BuyerDBID);
        }

        [Fact]
        public void ShippingOptionsBehindAnEmptyFirstOptionSurviveTheirDataSet()
        {
            var shipping = new ShippingDetail { ItemID = "111", ShippingDetailInfo = new ShippingDetailsType {
                ShippingServiceOptions = new ShippingServiceOptionsTypeCollection { new ShippingServiceOptionsType(),
                    new ShippingServiceOptionsType { ShippingService = (ShippingServiceCodeType)3, ShippingServiceSpecified = true,
                        ShippingServiceCost = new AmountType { Value = 4.9, currencyID = CurrencyCodeType.USD } } },
                InternationalShippingServiceOption = new InternationalShippingServiceOptionsTypeCollection { new InternationalShippingServiceOptionsType(),
                    new InternationalShippingServiceOptionsType { ShippingServiceCost = new AmountType { Value = 15, currencyID = CurrencyCodeType.USD } } } } };
            var row = new DataSetShippingDetail().shippingdetails.NewRow();
            new ShippingDetailMapper().mapToDataRow(shipping, row);
            var back = new ShippingDetail();
            new ShippingDetailMapper().mapFromDataRow(row, back);

            Assert.Equal((ShippingServiceCodeType)3, back.ShippingDetailInfo.ShippingServiceOptions[1].ShippingService);
            Assert.Equal(4.9, back.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost.Value);
            Assert.Equal(15, back.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost.Value);
        }

        [Fact]
        public void TransactionAmountsKeepTheCurrencyOfTheirRow()
        {
            // EUR is the row's currency; both amounts read back must carry EUR.
            var transaction = new Transaction { ItemID = "112", CurrencyCode = "EUR" };
            transaction.TransactionInfo = new TransactionType { TransactionID = "9002",
                TransactionPrice = new AmountType { Value = 24.5, currencyID = CurrencyCodeType.EUR },
                AmountPaid = new AmountType { Value = 29.4, currencyID = CurrencyCodeType.EUR } };
            var row = new DataSetTransaction().transactions.NewRow();
            new TransactionMapper().mapToDataRow(transaction, row);
            var back = new Transaction();
            new TransactionMapper().mapFromDataRow(row, back);

            Assert.Equal(24.5, back.TransactionInfo.TransactionPrice.Value);
            Assert.Equal(CurrencyCodeType.EUR, back.TransactionInfo.TransactionPrice.currencyID);
            Assert.Equal(CurrencyCodeType.EUR, back.TransactionInfo.AmountPaid.currencyID);
        }

        [Fact]
        public void MapperRejectsARowOfAnotherTable()
        {
            var row = new DataSetTransaction().transactions.NewRow();
            // An ItemMapper handed a transactions row throws SdkIntegrationException.
            Assert.Throws<SdkIntegrationException>(() => new ItemMapper().mapToDataRow(new Item(), row));
        }
    }
}
