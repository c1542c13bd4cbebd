/*
 * Gathers order, invoice, shipping-cost, payment-assignment and final-check options into one class
 * whose instances can only be created inside this assembly, because the constructor is internal
 * and takes a SettingManager. Each option is a get/set property. As written, each getter returns a
 * fixed value: true for the bool options, 0 for the int options, 0m for the decimal options, null
 * for the strings and the list-like members, and a newly constructed OrderSummaryOptionsCodeType
 * for the summary options. No setter body stores anything, so the order of reads and writes does
 * not change what a read returns.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Utils;
using ElviZa.Config.Data;

namespace ElviZa.Config
{
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SettingsOrders
    {
        private SettingManager _Settings;

        /// <summary>
        /// Only code in this assembly can call this constructor, and it must pass the
        /// SettingManager. The NoInlining attribute, repeated on each accessor below, tells the JIT
        /// to keep every member as its own call instead of copying its body into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal SettingsOrders(SettingManager x_Settings)
        {
        }

        /// <summary>
        /// Reads as true. A caller that assigns false and then reads the property back still gets
        /// true, because the setter below has an empty body.
        /// </summary>
        public bool ShowObsoleteSalesView
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true, so any branch guarded by this option takes its true path, whatever value
        /// was assigned earlier.
        /// </summary>
        public bool DontAutoApproveOrderWithEmptySellerVatID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true. Like every bool option in this class, its value cannot be changed through
        /// the setter.
        /// </summary>
        public bool DontSetReadyForShippingIfShippingAddressIsInvalid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true, so code deciding whether to apply the shipping discount always sees the
        /// true case here.
        /// </summary>
        public bool AlwaysApplyShippingDiscount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AutoGeneratePaymentConfirmationMailForPaidOrdersWithEmptyAmountPaid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as int 0. Integer division by it, for example totalWeight /
        /// MaxWeightPerShippingParcel, throws DivideByZeroException, and a check such as weight
        /// &gt; MaxWeightPerShippingParcel is true for every positive weight.
        /// </summary>
        public int MaxWeightPerShippingParcel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true while both cost amounts below read as 0m. Code that takes the default-cost
        /// path because of this flag therefore works with zero amounts.
        /// </summary>
        public bool UseDefaultShippingCosts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// new decimal() is 0m. Worked example: 3 parcels * DefaultShippingCosts +
        /// DefaultAdditionalShippingCosts gives 0m + 0m = 0m.
        /// </summary>
        public decimal DefaultShippingCosts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return new decimal();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Also 0m. Dividing by it as a decimal throws DivideByZeroException, the same as with int.
        /// </summary>
        public decimal DefaultAdditionalShippingCosts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return new decimal();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true, as do the two date options that follow. A caller reading all three sees
        /// the same combination every time.
        /// </summary>
        public bool GenerateInvoiceNrAfterPayment
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool SetOrderDateWhenMarkedAsPaid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool SetInvoiceDateWhenMarkedAsPaid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true. Together with the two options below, all three invoice-number assignment
        /// flags read true at once, so code that checks them in sequence finds the first one set.
        /// </summary>
        public bool AssignInvoiceNrForPOSOrders
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AssignInvoiceNrForReadyForShippingOrders
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AssignInvoiceNrBeforePrintInvoice
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool DontCombineOrdersWithInvoiceNr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as null. The + operator on strings treats null as empty, so InvoiceNrPrefix +
        /// "1001" yields "1001". Calling a member on it directly, such as InvoiceNrPrefix.Length,
        /// throws NullReferenceException.
        /// </summary>
        public string InvoiceNrPrefix
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as null. string.IsNullOrEmpty(OrderNrPrefix) is true, and
        /// string.Concat(OrderNrPrefix, 42) gives "42".
        /// </summary>
        public string OrderNrPrefix
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool IgnoreOldPaymentsForAutoAssignPayments
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true. This and the next three options all carry the FinalCheck suffix, and all
        /// four read true together.
        /// </summary>
        public bool SetShippedAfterCommitInFinalCheck
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool LockOrderAfterCommitInFinalCheck
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AllowCommitNotPaidOrdersInFinalCheck
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool CheckShippingLabelNeededInFinalCheck
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Each read constructs a new OrderSummaryOptionsCodeType with its parameterless
        /// constructor. If that type is a class, two reads give two separate objects, so a change
        /// made to one read's result is not seen by the next read.
        /// </summary>
        public OrderSummaryOptionsCodeType OrderSummaryOptions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return new OrderSummaryOptionsCodeType();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true while ShippingDiscountRuleMaxCosts reads as null. A caller that tests this
        /// flag and then runs foreach over the list gets a NullReferenceException.
        /// </summary>
        public bool UseShippingDiscountRuleMaxCosts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as null rather than an empty list. Count, foreach and Add on the result all throw
        /// NullReferenceException, so a caller has to test for null first.
        /// </summary>
        public List<ShippingDiscountRuleMaxCosts> ShippingDiscountRuleMaxCosts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as 0. A loop such as for (i = 0; i &lt; ShippingCostCategoryDataMaxCount; i++)
        /// runs zero times, and a check such as list.Count &gt;= ShippingCostCategoryDataMaxCount
        /// is true even for an empty list.
        /// </summary>
        public int ShippingCostCategoryDataMaxCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return 0;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as null, so any member access on the returned list throws NullReferenceException.
        /// </summary>
        public ShippingCostCategoryDataList ShippingCostCategoryData
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as null.
        /// </summary>
        public ShippingCostCategoryDataDisplayTextInfo ShippingCostCategoryDataDisplayTextInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true, as do the next two payment-related flags.
        /// </summary>
        public bool ProccessPayPalPaymentsAlsoViaEbayAPI
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AssignPaypalAddressAsShippingAddresOnPaymentAssignment
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool ShowDifferingPaypalAddressHint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool UpdateOrderSummaryOnSaveOrder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool SetInvoiceDateToNowWhenInvoiceNrIsAssigned
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool ValidateShippingAddressIsDHLCodeable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AllowOrderSplittingIfInvoiceExists
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AllowCreateCrediteNoteForOrderIfNoInvoiceExists
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as 0m. Unlike MaxWeightPerShippingParcel, which is an int, this weight limit is a
        /// decimal. Any positive package weight compares greater than it.
        /// </summary>
        public decimal MaxPackageWeightInKgForOrders
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return new decimal();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        /// <summary>
        /// Reads as true.
        /// </summary>
        public bool AssignPayPalPaymentsOnlyToPayPalOrders
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
