using System.Collections.Generic;
using ElviZa.Helpers.Synchronizers;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class GPRSDataTests
    {
        // GPSR import: a product names its manufacturer in several words and its brand with umlauts
        // and spaces; the manufacturer stored under the brand's key form (plain letters, '_' for
        // spaces, lower case) is found through the longest run of words that matches.
        [Fact]
        public void ManufacturerIsFoundByWordRunAndNormalisedBrand()
        {
            var data = new GPRSData();
            var stored = new GPRSManufacturer { Name = "Müller GmbH", Brand = "muller_bau", Address = "Hauptstr. 1", Language = "de" };
            data.ManufacturersByNameLanguage.Add(stored.NameLanguageKey, stored);

            Assert.Same(stored, data.GetManufacturer(new List<string> { "Werk", "Müller", "GmbH" }, "Müller Bau", "DE"));
            Assert.Null(data.GetManufacturer(new List<string> { "Werk", "Müller", "GmbH" }, "Müller Bau", "en"));
        }
    }
}
