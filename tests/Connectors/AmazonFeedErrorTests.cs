using System.Collections.Generic;
using ElviZa.Connectors.SellingPlatforms.Amazon.Helper;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.Feeds.XML;
using ElviZa.Connectors.SellingPlatforms.Amazon.Models.JsonListingFeed;
using Xunit;

namespace ElviZa.Tests.Connectors
{
    public class AmazonFeedErrorTests
    {
        private static FeedDocumentResultMessage Result(string x_Code, string x_MessageCode, string x_Attribute)
        {
            var info = new FeedDocumentAdditionalInfo();
            info.AdditionalInformation.Add(new FeedDocumentAdditionalInformation { Key = "AttributeNameList", Value = new List<string> { x_Attribute } });
            return new FeedDocumentResultMessage { Results = new FeedDocumentResult { ResultCode = x_Code, ResultMessageCode = x_MessageCode, ResultDescription = "line1\nline2", AdditionalInfo = info } };
        }

        [Fact]
        public void GetErrorsFromResult_KeepsErrorsOnlyAndSkips99024()
        {
            var errors = AmazonSubmittedFeedError.GetErrorsFromResult(new List<FeedDocumentResultMessage>
            {
                Result("Error", "8560", "brand"), Result("Warning", "1", "color"), Result("Error", "99024", "size")
            });

            var error = Assert.Single(errors);
            Assert.Equal("8560", error.ErrorCode);
            Assert.Equal("brand", error.AttributeName);
            Assert.Equal("line1 line2", error.ErrorMessage);
        }

        [Fact]
        public void GetErrorMessagesByMessageId_GroupsJsonIssuesByMessage()
        {
            var report = new JsonFeedProcessingReport(new List<JsonFeedProcessingReportIssue>
            {
                new JsonFeedProcessingReportIssue(1, "90220", "missing", new List<string> { "item_name" }),
                new JsonFeedProcessingReportIssue(1, "90221", "invalid", null),
            });

            var byMessage = AmazonSubmittedFeedError.GetErrorMessagesByMessageId(report);

            Assert.Equal(2, byMessage[1].Count);
            Assert.Equal("-", byMessage[1][1].AttributeName);
        }
    }
}

namespace ElviZa.Tests.Connectors
{
    public class AmazonConfigurationTests
    {
        [Fact]
        public void GetMarketplaceIDByBuyerEmail_TakesTheMailDomainsMarketplaceElseTheDefault()
        {
            var config = new ElviZa.Connectors.SellingPlatforms.Amazon.AmazonConfiguration();

            Assert.Equal("A13V1IB3VIYZZH", config.GetMarketplaceIDByBuyerEmail("buyer@marketplace.amazon.fr"));
            Assert.Equal("X", config.GetMarketplaceIDByBuyerEmail("buyer@example.invalid", "X"));
        }
    }
}
