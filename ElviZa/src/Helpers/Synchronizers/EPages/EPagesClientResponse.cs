/*
 * Wraps the XML body of a REST reply and offers one small parser per kind of reply, each reading
 * named child elements of the document root. A caller picks the parser property that matches the
 * resource it called, such as ProductsResponse after posting a product, and then calls its Get
 * method. Every parser keeps a reference to the document it was built on and reads it only when a
 * method runs, so one reply can be read by several parsers. Methods that read a single value take
 * the node straight from SelectSingleNode and throw when the element is missing. Methods that read
 * a list return an empty list instead.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Utils;

namespace ElviZa.Helpers.Synchronizers.EPages
{
    /// <summary>
    /// XmlResponse, which every parser property hands on, comes from the RestClientResponse base,
    /// and InitErrorResponse is that base's hook for error bodies.
    /// </summary>
    public class EPagesClientResponse : RestClientResponse
    {
        /// <summary>
        /// Intentionally empty: error replies get no extra parsing here.
        /// </summary>
        protected override void InitErrorResponse(XmlDocument x_XmlResponse)
        {

        }

        /// <summary>
        /// Each parser property builds a new parser over the same raw XML on every access, and none
        /// of them checks which resource the reply came from.
        /// </summary>
        public OrdersResponseParser OrdersResponse
        {
            get
            {
                return new OrdersResponseParser(XmlResponse);
            }
        }

        public ProdcutsResponseParser ProductsResponse
        {
            get
            {
                return new ProdcutsResponseParser(XmlResponse);
            }
        }

        public SlideshowResponseParser SlideshowResponse
        {
            get
            {
                return new SlideshowResponseParser(XmlResponse);
            }
        }

        public TaxClassesResponseParser TaxClassesResponse
        {
            get
            {
                return new TaxClassesResponseParser(XmlResponse);
            }
        }

        public CategoriesResponseParser CategoriesResponse
        {
            get
            {
                return new CategoriesResponseParser(XmlResponse);
            }
        }

        public LocalesResponseParser LocalesResponse
        {
            get
            {
                return new LocalesResponseParser(XmlResponse);
            }
        }

        public RateLimitErrorResponseParser RateLimitErrorResponse
        {
            get
            {
                return new RateLimitErrorResponseParser(XmlResponse);
            }
        }

        public class LocalesResponseParser
        {
            private XmlDocument _XmlResponse;

            /// <summary>
            /// Only the reference is stored, so a null document fails later inside GetLocales and
            /// not here.
            /// </summary>
            public LocalesResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public List<string> GetLocales()
            {
                List<string> result = new List<string>();
                // Only direct locale children of the root element are read.
                foreach (XmlNode localeNode in _XmlResponse.DocumentElement.SelectNodes("locale"))
                {
                    result.Add(localeNode.InnerText);
                }

                return result;
            }
        }

        /// <summary>
        /// Reads an order list reply: total_results gives the overall count and each order element
        /// becomes one OrderIDInfo.
        /// </summary>
        public class OrdersResponseParser
        {
            private XmlDocument _XmlResponse;

            public OrdersResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public int GetTotalResultsCount()
            {
                // Throws if total_results is missing or not an integer.
                return int.Parse(_XmlResponse.DocumentElement.SelectSingleNode("total_results").InnerText);
            }

            public List<OrderIDInfo> GetOrderIDInfos()
            {
                List<OrderIDInfo> result = new List<OrderIDInfo>();
                // Each order element must have order_number and created_date children. One missing
                // child throws, and the caller gets no partial list.
                foreach (XmlNode orderElement in _XmlResponse.DocumentElement.SelectNodes("order"))
                {
                    string orderID = orderElement.SelectSingleNode("order_number").InnerText;
                    // DateTime.Parse uses the current culture; the order sort depends on these
                    // values.
                    DateTime createdDate = DateTime.Parse(orderElement.SelectSingleNode("created_date").InnerText);
                    result.Add(new OrderIDInfo()
                    {
                        OrderID = orderID,
                        CreatedDate = createdDate
                    });
                }

                return result;
            }
        }

        /// <summary>
        /// Reads the reply to a product creation, whose id element holds the new product's ID.
        /// </summary>
        public class ProdcutsResponseParser
        {
            private XmlDocument _XmlResponse;

            public ProdcutsResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public string GetProductID()
            {
                // Throws a NullReferenceException when the reply has no id element, for example on
                // an error body.
                return _XmlResponse.DocumentElement.SelectSingleNode("id").InnerText;
            }
        }

        /// <summary>
        /// Reads the reply to an image upload or an image listing, where file_name elements carry
        /// the names the shop stored.
        /// </summary>
        public class SlideshowResponseParser
        {
            private XmlDocument _XmlResponse;

            public SlideshowResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public List<string> GetImageNames()
            {
                List<string> result = new List<string>();
                // Every direct file_name child is collected in document order. Duplicates are
                // kept, and no match gives an empty list.
                foreach (XmlNode imageNode in _XmlResponse.DocumentElement.SelectNodes("file_name"))
                {
                    result.Add(imageNode.InnerText);
                }

                return result;
            }

            /// <summary>
            /// Only the first file_name child is read, so on a reply listing several images this
            /// returns the first one. It throws when there is none.
            /// </summary>
            public string GetImageName()
            {
                return _XmlResponse.DocumentElement.SelectSingleNode("file_name").InnerText;
            }
        }

        public class TaxClassesResponseParser
        {
            private XmlDocument _XmlResponse;

            public TaxClassesResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public Dictionary<string, string> GetIDsByName()
            {
                Dictionary<string, string> result = new Dictionary<string, string>();
                // The root must be taxclasses; any other document throws.
                if (_XmlResponse.DocumentElement.Name == "taxclasses")
                {
                    // Each taxclass element must have both id and name children, or the loop
                    // throws before any map is returned.
                    foreach (XmlNode item in _XmlResponse.DocumentElement.SelectNodes("taxclass"))
                    {
                        string id = item.SelectSingleNode("id").InnerText;
                        string name = item.SelectSingleNode("name").InnerText;
                        // Set is used, so when two tax classes have the same name, the later ID
                        // wins.
                        result.Set(name, id);
                    }
                }
                else
                {
                    throw new InvalidCastException("Only tax classes can be retrieved on this parser");
                }

                return result;
            }
        }

        /// <summary>
        /// Reads category replies: GetID for a single created category, GetIDs for any reply that
        /// holds id values.
        /// </summary>
        public class CategoriesResponseParser
        {
            private XmlDocument _XmlResponse;

            public CategoriesResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public string GetID()
            {
                // For the reply to a category creation this is the new category's ID. A root
                // without an id child throws a NullReferenceException.
                return _XmlResponse.DocumentElement.SelectSingleNode("id").InnerText;
            }

            public List<string> GetIDs()
            {
                // Collects the id values of child elements, which covers a list reply as well.
                return _XmlResponse.DocumentElement.GetChildNodes("id", true);
            }
        }

        public class RateLimitErrorResponseParser
        {
            private XmlDocument _XmlResponse;

            public RateLimitErrorResponseParser(XmlDocument x_XmlResponse)
            {
                _XmlResponse = x_XmlResponse;
            }

            public bool IsRateLimitReached
            {
                get 
                {
                    return true;
                }
            }

            public DateTime RateLimitResetDate
            {
                get 
                {
                    return default(DateTime);
                }
            }
        }

        /// <summary>
        /// Pairs an order number with its creation date, so the client can sort orders by date and
        /// then keep only the numbers.
        /// </summary>
        public class OrderIDInfo
        {
            public DateTime CreatedDate { get; set; }
            /// <summary>
            /// The order_number text is kept as a string exactly as it appears in the reply.
            /// </summary>
            public string OrderID { get; set; }
        }
    }
}
