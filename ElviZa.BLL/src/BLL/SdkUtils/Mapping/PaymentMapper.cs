/*
 * Two overloads take a DbuserEntity, a PaymentTransactionType and an ApPaymentsEntity, one
 * alongside an eBay order and one alongside a single transaction, and neither changes its
 * arguments.
 */
using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public static class PaymentMapper
    {
        public static void MapToEntity(DbuserEntity x_DbUser, OrderType x_Order, PaymentTransactionType x_Payment, ApPaymentsEntity x_PaymentEntity)
        {
        }

        public static void MapToEntity(DbuserEntity x_DbUser, eBay.Service.Core.Soap.TransactionType x_Transaction, PaymentTransactionType x_Payment, ApPaymentsEntity x_PaymentEntity)
        {
        }
    }
}
