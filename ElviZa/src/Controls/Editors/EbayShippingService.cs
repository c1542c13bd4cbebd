using System.Linq;
using eBay.Service.Core.Soap;
using ElviZa.BLL.Managers;
using ElviZa.Config.Data;

namespace ElviZa.Services
{
    /// <summary>
    /// The return policy choices of one eBay site (ReturnPolicyEditor's combo boxes), as the site's cached eBay
    /// details give them: each choice is the option code eBay expects. No choice while the details are not loaded.
    /// </summary>
    public class EbayShippingService
    {
        private readonly ReturnPolicyDetailsType _ReturnPolicyDetails;

        public EbayShippingService(SiteCodeType x_Site)
        {
            EbayDetailsData details = Cache._Instance == null ? null : Cache._Instance.GetEbayDetailsData(x_Site);
            _ReturnPolicyDetails = details == null ? null : details.ReturnPolicyDetails;
        }

        public object[] GetReturnChargesOptions()
        {
            if (_ReturnPolicyDetails == null || _ReturnPolicyDetails.Refund == null)
                return new object[0];
            return _ReturnPolicyDetails.Refund.Select(option => (object)option.RefundOption).ToArray();
        }

        public object[] GetReturnShippedByOptions()
        {
            if (_ReturnPolicyDetails == null || _ReturnPolicyDetails.ShippingCostPaidBy == null)
                return new object[0];
            return _ReturnPolicyDetails.ShippingCostPaidBy.Select(option => (object)option.ShippingCostPaidByOption).ToArray();
        }

        public object[] GetReturnsWithinOptions()
        {
            if (_ReturnPolicyDetails == null || _ReturnPolicyDetails.ReturnsWithin == null)
                return new object[0];
            return _ReturnPolicyDetails.ReturnsWithin.Select(option => (object)option.ReturnsWithinOption).ToArray();
        }
    }
}
