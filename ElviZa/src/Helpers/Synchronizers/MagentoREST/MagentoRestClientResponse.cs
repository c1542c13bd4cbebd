using System.Xml;

namespace ElviZa.Helpers.Synchronizers.MagentoREST
{
    /// <summary>
    /// Reply of the shop's REST API to a MagentoRestClient call (MagentoRestClient names it as its
    /// response type).
    /// </summary>
    public class MagentoRestClientResponse : RestClientResponse
    {
        /// <summary>
        /// A refused call carries its text in the reply's "message" node.
        /// </summary>
        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {
            var message = x_XmlResponse?.SelectSingleNode("//message");
            if (message != null)
                ErrorMessage = message.InnerText;
        }
    }

    /// <summary>
    /// One option of a product attribute, as MagentoRestClient.GetAttributeOptions lists them.
    /// </summary>
    public class AttributeOptionData
    {
    }
}
