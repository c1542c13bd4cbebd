/*
 * Data holders for replies from the merchant web service. TradoriaResponse carries the success
 * flag, the error list, the raw reply text, paging values and product or variant lists. The error,
 * product and variant collections derive from List<T>. The helper's SendRequest and Call* methods
 * fill and read these objects.
 */
using System.Collections.Generic;
using System.Xml;

namespace ElviZa.Helpers.Synchronizers.TradoriaShoppingApi
{
    public class TradoriaResponse
    {
        public string ProductID { get; set; }
        public bool Success { get; set; }
        /// <summary>
        /// The order-status calls in the helper resend their request with an error-prefixed field
        /// whenever this is not null.
        /// </summary>
        public TradoriaErrors Errors { get; set; }
        public string TotalNumberOfOrders { get; set; }
        public string OrderPerSide { get; set; }
        public TradoriaProducts Products { get; set; }
        /// <summary>
        /// On success, CallAddShopCategory parses the whole reply text as an integer and appends it
        /// here, so this list must already exist at that point.
        /// </summary>
        public List<int> ShopCategoryId { get; set; }
        /// <summary>
        /// SendRequest assigns the raw reply text here after parsing, and sets it to null when the
        /// request throws. CallGetProducts reloads it into an XmlDocument.
        /// </summary>
        public string ResponseXml { get; set; }
        /// <summary>
        /// CallGetProducts sets Page and TotalPages. TotalPages is ceil(total / number), so total
        /// 45 with number 20 gives 3. Both stay 0 when the reply has no usable paging data.
        /// </summary>
        public int Page { get; set; }
        public int TotalPages { get; set; }
        public string VariantID { get; set; }
        public TradoriaVariants Variants { get; set; }

        public TradoriaResponse(bool x_Success, string x_ErrorMsg)
        {

        }

        public TradoriaResponse(string x_response)
        {

        }
    }




    public class TradoriaErrors : List<TradoriaError>
    {
        public TradoriaErrors() : base() { }

        public TradoriaErrors(string x_Response) : base() { }

        public string ErrorMessage
        {
            get
            {
                return null;
            }
        }

        public bool ContainsProductAlreadyExistsError()
        {
            return true;
        }


        public bool HasMissingOrInvalidVariantData()
        {
            return true;
        }


        public bool ContainsProductNotFoundError()
        {
            return true;
        }


        public bool ContainsMissingPicturesPreventVisibility()
        {
            return true;
        }
    }




    public class TradoriaError
    {
        public string CodeNumber { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class TradoriaProducts : List<TradoriaProduct>
    {
        public TradoriaProducts(XmlDocument x_Doc) : base() { }
    }

    public class TradoriaProduct
    {
        public int ProductId { get; set; }
        public string ProductArtNo { get; set; }
        public string Name { get; set; }
        public List<long> ImageIds { get; set; }
    }

    /// <summary>
    /// One variant of a Tradoria product (TradoriaProduct.Variants).
    /// </summary>
    public class TradoriaVariant
    {
    }

    public class TradoriaVariants : List<TradoriaVariant>
    {
        public TradoriaVariants(XmlDocument x_Doc) : base() { }
    }




}
