using ElviZa.Helpers.Synchronizers.Shopware;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class ShopwareResponseTests
    {
        // Shopware synchronizer: the shop's JSON reply decides whether a call worked; a refused call
        // carries its code and message, a created article its id, and a reply that is no JSON at
        // all is a failed call rather than an exception.
        [Fact]
        public void ReplyIsReadAsSuccessOrErrorWithItsCode()
        {
            var created = new ShopwareResponse("{\"success\":true,\"data\":{\"total\":2,\"article_id\":17}}");
            Assert.True(created.Success);
            Assert.Equal(2, created.Total);
            Assert.Equal(17, created.ID);

            var refused = new ShopwareResponse("{\"success\":false,\"code\":400,\"message\":\"Invalid article\"}");
            Assert.False(refused.Success);
            Assert.Equal(400, refused.ErrorCode);
            Assert.Equal("Invalid article", refused.ErrorMessage);

            Assert.False(new ShopwareResponse("<html>gateway error</html>").Success);
        }
    }
}
