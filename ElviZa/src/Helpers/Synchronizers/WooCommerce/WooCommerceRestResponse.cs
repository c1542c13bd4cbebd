/*
 * Response type for the WooCommerce REST client. It derives from RestClientResponse, overrides its
 * error initialisation hook, and exposes three nested parser types, each holding an XmlDocument
 * and offering one id getter for a product, category or variation.
 */
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.WooCommerce
{
    public class WooCommerceRestResponse : RestClientResponse
    {
        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {

        }

        /// <summary>
        /// In the shown code all three parser properties return null rather than a parser, so
        /// callers must check for null before asking for an id.
        /// </summary>
        public ProductItemResponseParser ProductItemResponse
        {
            get
            {
                return null;
            }
        }

        public CategoryItemResponseParser CategoryItemResponse
        {
            get
            {
                return null;
            }
        }

        public VariationResponseParser VariationItemResponse
        {
            get
            {
                return null;
            }
        }

        public class ProductItemResponseParser
        {
            XmlDocument _XmlResponse;

            public ProductItemResponseParser(XmlDocument x_XmlResponse)
            {
                
            }

            public string GetProductId()
            {
                return null;
            }
        }

        public class CategoryItemResponseParser
        {
            XmlDocument _XmlResponse;

            public CategoryItemResponseParser(XmlDocument x_XmlResponse)
            {
               
            }

            public string GetCategoryId()
            {
                return null;
            }
        }

        public class VariationResponseParser
        {
            XmlDocument _XmlResponse;

            public VariationResponseParser(XmlDocument x_XmlResponse)
            {
                
            }

            public string GetVariationID()
            {
                return null;
            }
        }
    }
}
