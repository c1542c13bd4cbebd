/*
 * Checks that ConvertToKauflandPrice turns a decimal amount into whole cents: 12.50 gives 1250.
 */
using ElviZa.Connectors.SellingPlatforms.Kaufland;
using Xunit;

namespace ElviZa.Tests.Connectors
{
    public class KauflandTests
    {
        [Fact]
        public void ConvertToKauflandPrice_GivesWholeCents()
        {
            Assert.Equal(1250, KauflandClient.ConvertToKauflandPrice(12.50m));
        }
    }
}
