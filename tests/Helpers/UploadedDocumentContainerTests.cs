using ElviZa.Helpers.Synchronizers.GPSR;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class UploadedDocumentContainerTests
    {
        // GPSR upload: documents saved for a platform and seller are found again by a new container
        // of the same seller (not of another one); a Url added twice is kept once.
        [Fact]
        public void SavedDocumentsAreLoadedBackForTheSameSellerOnly()
        {
            var container = new UploadedDocumentContainer("EBay", "seller-a", false);
            container.Add(new UploadedDocument { Url = "https://example.com/a.pdf", DocumentID = "D1" });
            container.Add(new UploadedDocument { Url = "https://example.com/a.pdf", DocumentID = "D2" });
            container.Save();

            var loaded = new UploadedDocumentContainer("EBay", "seller-a");
            Assert.Single(loaded.UploadedDocuments);
            Assert.Equal("D1", loaded.GetUploadedDocument("https://example.com/a.pdf").DocumentID);
            Assert.True(new UploadedDocumentContainer("EBay", "seller-b").IsEmpty);
        }
    }
}
