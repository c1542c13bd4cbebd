/*
 * Builds an LLBLGen filter for orders whose paid or dispatched state is to be reported to eBay. It
 * also groups a fetched order collection by the external order id of each order's transaction.
 */
using System;
using System.Collections.Generic;

using ElviZa.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.DatabaseSpecific;
using ElviZa.DAL.TypeClasses;

namespace ElviZa.BLL.Misc.Helpers
{
    public class UpdatePaidOrShippedStateToEbayHelper
    {
        public static RelationPredicateBucket GetFilterForUpdatePaidOrShippedStateByExternalOrderId(bool x_LoadFailed, DateTime? x_LoadNewerThan, OrderTypeCode x_OrderType, bool x_IncludeAllUsers, int? x_UserID, int x_EnvID)
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket();

            // Each Add here is combined with AND, so an order must satisfy every clause below.
            bucket.PredicateExpression.Add(ApOrdersFields.EnvID == x_EnvID);
            bucket.PredicateExpression.Add(ApOrdersFields.Nopurchaseid == false);
            bucket.PredicateExpression.Add(ApOrdersFields.PaymentMethod == (int)PaymentMode.Internet);

            // Excludes iPayPaid orders whose Other0 is 1, while orders of any other type pass this
            // clause whatever Other0 holds.
            bucket.PredicateExpression.Add(
                (ApOrdersFields.Ordertypecode != (int)OrderTypeCode.iPayPaid)
                |
                (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPayPaid & ApOrdersFields.Other0 != 1)
            );
            
            if(x_UserID.HasValue)
                bucket.PredicateExpression.Add(ApOrdersFields.User2Id == x_UserID.Value);

            bucket.PredicateExpression.Add(ApOrdersFields.TransactionExternalorderid != DBNull.Value);

            // Keeps only paid iPayPaid orders and dispatched iPaySent orders; for example, an
            // iPaySent order with Dispatched false fails, as does any other order type.
            bucket.PredicateExpression.Add(
                (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPayPaid & ApOrdersFields.Paid == true)
              | 
                (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPaySent & ApOrdersFields.Dispatched == true)
            );

            // When failed orders are not requested, this drops iPayPaid orders with Other0 equal
            // to 2, iPaySent orders with Other1 equal to 2, and all orders with Bonuspoints equal
            // to 1.
            if (x_LoadFailed == false)
            {
                bucket.PredicateExpression.Add(
                       (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPayPaid & ApOrdersFields.Other0 != 2)
                     | (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPaySent & ApOrdersFields.Other1 != 2)
                );

                bucket.PredicateExpression.Add(
                        ApOrdersFields.Bonuspoints != 1
                );
            }

            // The cutoff is inclusive and is compared with Paiddate for iPayPaid orders and with
            // Dispatchdate for iPaySent orders.
            if (x_LoadNewerThan != null)
            {
                bucket.PredicateExpression.Add(
                       (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPayPaid & ApOrdersFields.Paiddate >= x_LoadNewerThan)
                     | (ApOrdersFields.Ordertypecode == (int)OrderTypeCode.iPaySent & ApOrdersFields.Dispatchdate >= x_LoadNewerThan)
                );
            }
            return bucket;
        }

        public static Dictionary<string, List<ApOrdersEntity>> ConvertToOrdersByTransactionExternalOrderIdDictionary(EntityCollection x_Orders)
        {
            Dictionary<string, List<ApOrdersEntity>> ret = new Dictionary<string, List<ApOrdersEntity>>();
            
            // Orders without a transaction or external id are skipped, and each list keeps
            // collection order. The foreach cast throws if the collection holds another entity
            // type.
            foreach (ApOrdersEntity order in x_Orders)
            {
                if (order.Transaction == null)
                    continue;

                if (order.Transaction.ExternalOrderId == null)
                    continue;

                if (ret.ContainsKey(order.Transaction.ExternalOrderId) == false)
                    ret[order.Transaction.ExternalOrderId] = new List<ApOrdersEntity>();

                ret[order.Transaction.ExternalOrderId].Add(order);
            }


            return ret;
        }
    }
}
