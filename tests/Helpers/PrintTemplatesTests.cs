using System.Xml;
using ElviZa.Config;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    /// <summary>
    /// Templates: a template entry (ElviZa.Config TemplateInfoEntry) written as its settings XML and read back, again
    /// and again, keeps its mail attachment once.
    /// </summary>
    public class PrintTemplatesTests
    {
        [Fact]
        public void AnEntryReadBackAndSavedAgainKeepsItsMailAttachmentOnce()
        {
            var doc = new XmlDocument();
            doc.LoadXml("<TemplateInfos/>");
            TemplateInfoEntry entry = new TemplateInfoEntry(TemplateType.Reminder, "Mahnung", global::eBay.SDK.Model.SiteIdEnum.Germany) { MailAttachmentTemplate = "mahnung.htm" };
            for (int i = 0; i < 3; i++)
            {
                doc.DocumentElement.RemoveAll();
                entry.SerializeSettings(doc.DocumentElement, true);
                entry = new TemplateInfoEntry(TemplateType.Unknown, "", global::eBay.SDK.Model.SiteIdEnum.US);
                entry.DeserializeSettings((XmlElement)doc.DocumentElement.LastChild);
            }

            Assert.Equal("mahnung.htm", Assert.Single(entry.Attachments).Data);
        }
    }
}
