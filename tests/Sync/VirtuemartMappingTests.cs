/*
 * Tests VirtuemartMapping's MapToProduct and MapToProductForStatusUpload through reflection.
 * UploadData builds the upload data they share: one site, 77, and a price for it. MapToProduct
 * gets the data, a category list, a mapping info and a fourth argument that reflection writes back
 * into the args array as the error text. The tax and currency IDs come from the mapping info and
 * the shared configuration instance. The first test sets that configuration and resets it in
 * finally.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace ElviZa.Tests.Sync
{
    /// <summary>
    /// VirtueMart synchronizer: VirtuemartMapping (ElviZa, loaded by path) maps an upload's product to the
    /// products service's Product (the German site's texts and net price, with the configured currency and
    /// tax/discount and the days online as the price's validity), and reads a shop item ID as category/product.
    /// </summary>
    public class VirtuemartMappingTests
    {
        /// <summary>
        /// Nested types are named with a plus sign after this prefix, as in
        /// VirtuemartHelper+VirtuemartProductMappingInfo.
        /// </summary>
        private const string Ns = "ElviZa.Helpers.Synchronizers.Virtuemart.";

        private static Assembly Program()
        {
            string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ElviZa.dll");
            return Assembly.LoadFrom(File.Exists(dll) ? dll : Path.ChangeExtension(dll, ".exe"));
        }

        /// <summary>
        /// Builds data with SKU LAMP-1, UVP 19.99, an AvailableFrom moment, site 77 texts with a
        /// newline in the description, and x_Price as site 77's price. SiteData is cast to the
        /// non-generic IDictionary so its value type need not be named.
        /// </summary>
        private static object UploadData(Assembly x_Program, decimal x_Price)
        {
            Type dataType = x_Program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandData", true);
            Type siteType = x_Program.GetType("ElviZa.Helpers.Synchronizers.Commands.UploadItemCommandSiteData", true);
            object data = Activator.CreateInstance(dataType);
            dataType.GetProperty("RefCode").SetValue(data, "LAMP-1");
            dataType.GetProperty("UVP").SetValue(data, 19.99m);
            dataType.GetProperty("AvailableFrom").SetValue(data, new DateTime(2024, 1, 2, 10, 0, 0));
            object site = Activator.CreateInstance(siteType);
            siteType.GetProperty("Title").SetValue(site, "Desk lamp");
            siteType.GetProperty("Descr").SetValue(site, "Bright\nwarm");
            ((IDictionary)dataType.GetProperty("SiteData").GetValue(data)).Add(77, site);
            ((IDictionary<int, decimal>)dataType.GetProperty("PriceBySiteId").GetValue(data)).Add(77, x_Price);
            return data;
        }

        private static object Get(object x_Object, string x_Name)
        {
            return x_Object.GetType().GetProperty(x_Name).GetValue(x_Object);
        }

        [Fact]
        public void TheProductCarriesTheSiteTextsAndANetPriceValidForTheConfiguredDays()
        {
            Assembly program = Program();
            // GetConfigInstance is private and static, so it needs these binding flags; the
            // VirtueMart section is reached through its Synchronizer property.
            object config = Get(Get(program.GetType(Ns + "Program", true).GetMethod("GetConfigInstance", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), "Synchronizer"), "Virtuemart");
            Type infoType = program.GetType(Ns + "VirtuemartHelper+VirtuemartProductMappingInfo", true);
            object info = Activator.CreateInstance(infoType);
            // The shop's lists as the info's Load keeps them: one rate (ID 3, 19 %) and the EUR currency (ID 47).
            infoType.BaseType.GetField("_ShopVatPercentByTaxID", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(info, new Dictionary<string, double> { { "3", 19 } });
            // The currency map is a field of the info type itself. The VAT map belongs to its base
            // type, which is why the line above goes through BaseType: GetField does not return a
            // base class's private fields.
            infoType.GetField("_ShopCurrencyIDByCurrencyCode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(info, new Dictionary<string, string> { { "EUR", "47" } });

            config.GetType().GetProperty("DefaultTaxDiscountID").SetValue(config, "3");
            config.GetType().GetProperty("ProductCurrencyID").SetValue(config, "47");
            // With 30 days, the validity end expected below is the AvailableFrom moment plus 30
            // days at the same time of day.
            config.GetType().GetProperty("DaysUpload").SetValue(config, 30);
            try
            {
                // The args array is kept in a variable so that its fourth slot, null going in, can
                // be read after Invoke. Only the category 12 is expected on the product; x is not.
                object[] args = { UploadData(program, 12.5m), new List<string> { "12", "x" }, info, null };
                object product = program.GetType(Ns + "VirtuemartMapping", true).GetMethod("MapToProduct").Invoke(null, args);

                // An empty string is the no-error result; the second test shows the text when
                // mapping fails.
                Assert.Equal("", args[3]);
                Assert.Equal("Desk lamp", Get(product, "product_name"));
                Assert.Equal("Desk lamp", Get(product, "slug"));
                Assert.Equal("LAMP-1", Get(product, "product_sku"));
                // The newline in the description comes out as an HTML line break.
                Assert.Equal("Bright<br />warm", Get(product, "product_desc"));
                Assert.Equal("12", Get(product, "product_categories"));
                Assert.Null(Get(product, "Property"));
                object price = ((Array)Get(product, "prices")).GetValue(0);
                // Prices come back as strings with a dot separator. 12.5 is site 77's price, and
                // the override price 19.99 is the UVP.
                Assert.Equal("12.5", Get(price, "product_price"));
                Assert.Equal("47", Get(price, "product_currency"));
                Assert.Equal("3", Get(price, "product_tax_id"));
                Assert.Equal("19.99", Get(price, "product_override_price"));
                // Dates are formatted as year-month-day hours:minutes:seconds.
                Assert.Equal("2024-01-02 10:00:00", Get(price, "product_price_vdate"));
                Assert.Equal("2024-02-01 10:00:00", Get(price, "product_price_edate"));
            }
            finally
            {
                // Puts back empty IDs and zero days whether or not the assertions passed, so later
                // tests reading the shared configuration do not see this test's values.
                config.GetType().GetProperty("DefaultTaxDiscountID").SetValue(config, "");
                config.GetType().GetProperty("ProductCurrencyID").SetValue(config, "");
                config.GetType().GetProperty("DaysUpload").SetValue(config, 0);
            }
        }

        [Fact]
        public void APriceUnderOneCentIsNotMappedAndAShopItemIDIsReadAsCategoryAndProduct()
        {
            Assembly program = Program();
            Type mapping = program.GetType(Ns + "VirtuemartMapping", true);

            // 0.009 is below one cent. Even with no mapping info, the call returns null and writes
            // Invalid or no price into the error slot.
            object[] args = { UploadData(program, 0.009m), new List<string>(), null, null };
            Assert.Null(mapping.GetMethod("MapToProduct").Invoke(null, args));
            Assert.Equal("Invalid or no price", args[3]);

            // In 5/12/34 the second segment is expected as the category and the third as the
            // product ID. With false, the stock is expected as 0.
            object product = mapping.GetMethod("MapToProductForStatusUpload").Invoke(null, new object[] { "5/12/34", false });
            Assert.Equal("34", Get(product, "product_id"));
            Assert.Equal("12", Get(product, "product_categories"));
            Assert.Equal("0", Get(product, "product_in_stock"));
        }
    }
}
