using System.IO;
using ElviZa.Config.Data;
using Utils.DataManipulation;
using Xunit;

namespace ElviZa.Tests.Config
{
    public class ShippingCostCategoryDataTests
    {
        [Fact]
        public void DisplayTextsSurviveTheSettingsFile()
        {
            var data = new ShippingCostCategoryDataDisplayTextInfo();
            data.DisplayTextsBaseValue = "<List><Entry><DisplayText>Paket Standard</DisplayText><ShippingCostCategoryID>3</ShippingCostCategoryID></Entry>"
                + "<Entry><DisplayText>Express</DisplayText><ShippingCostCategoryID>7</ShippingCostCategoryID></Entry></List>";
            string file = Path.GetTempFileName();
            try
            {
                SerializeHelper.Save(file, data);
                ShippingCostCategoryDataDisplayTextInfo loaded = SerializeHelper.FromFile<ShippingCostCategoryDataDisplayTextInfo>(file);
                string[] entries = Generic.GetListEntryPropertySequenceFromXml(loaded.DisplayTextsBaseValue, "DisplayText", "ShippingCostCategoryID");
                Assert.Equal(new[] { "Paket Standard", "3", "Express", "7" }, entries);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
