/*
 * Sale extends TransactionsEntity with a Clone method that, as written, returns null whether or
 * not x_bIncludeItem is true.
 */
using System;
using eBay.Service;
using eBay.Service.Core;
using eBay.Service.Core.Soap;
using eBay.Service.Util;
using eBay.SDK.Model.Sale;
using ElviZa.DAL.EntityClasses;

namespace eBay.Migration;

public class Sale : TransactionsEntity
{
    public Sale Clone(Boolean x_bIncludeItem)
    {
        return null;
    }
}
