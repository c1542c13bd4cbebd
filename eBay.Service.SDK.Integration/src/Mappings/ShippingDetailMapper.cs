/*
 * Copies one shipping-details record in either direction between a typed shippingdetails DataRow
 * and a ShippingDetail, which holds database IDs plus a SOAP ShippingDetailsType. mapFromDataRow
 * reads each column and builds ShippingDetailInfo and its nested CalculatedShippingRate, SalesTax
 * and option lists only when a column below them holds a value. It also resets fields whose
 * columns are NULL. mapToDataRow walks the same fields in the same order, writes a column only
 * when its value changed, and nulls it when the object marks the value absent. Both methods use
 * the same absence markers and the same three-slot option layout, so a record can go to the object
 * and back. The mapper keeps no state between calls.
 */
using System;
using System.Data;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// Provides functionalities to convert ShippingDetail related object into a DataSet object, and vice versa.
    /// </summary>
    internal class ShippingDetailMapper : IObjectMapper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShippingDetailMapper"/> class.
        /// </summary>
        public ShippingDetailMapper()
        {
        }

        /// <summary>
        /// Initializes the fields of the ShippingDetail object based on specified DataRow object.
        /// </summary>
        /// <param name="datarow">A DataRow object used to populate the specified target object.</param>
        /// <param name="target">An object to be updated.</param>
        /// <exception cref="SdkIntegrationException">Thrown when datarow or target is null; 
        /// or target or datarow is not of the correct type.</exception>
        public void mapFromDataRow(DataRow datarow, Object target)
        {
            // Both arguments are required; a null from either side is reported as an integration
            // error rather than left to fail later as a null reference.
            if (datarow == null || target == null)
            {
                // Both null cases share one message, so the text does not say which argument was
                // null. Nothing on either object has been read or written yet, so this throw
                // leaves the target exactly as the caller passed it.
                throw new SdkIntegrationException("datarow or target is null");
            }

            // The target must be a ShippingDetail, since every later step writes to its fields.
            if (!(target is ShippingDetail))
            {
                // The test uses is, so an instance of any class derived from ShippingDetail passes
                // and is filled like the base type. A null target cannot reach this line, because
                // the previous check already threw for it.
                throw new SdkIntegrationException("target is not of type ShippingDetail");
            }

            // Only the typed shippingdetails row exposes the Is...Null checks and typed columns
            // read below, so any other row type is refused before anything is read.
            if (!(datarow is DataSetShippingDetail.shippingdetailsRow))
            {
                // The row check comes after both target checks, so when the target and the row are
                // both wrong the caller sees the target message. A plain DataRow from another
                // table is refused here even if its columns share these names, because the test is
                // on the row's type, not on its schema.
                throw new SdkIntegrationException("datarow is not of type DataSetShippingDetail.shippingdetailsRow");
            }


            // The checks above make both casts succeed, so no InvalidCastException is possible
            // here.
            ShippingDetail result = (ShippingDetail)target;
            DataSetShippingDetail.shippingdetailsRow row = (DataSetShippingDetail.shippingdetailsRow)datarow;

            // The row ID is copied with no null check, so the row must always carry an ID.
            result.DBID = row.ID;

            // Each column follows one pattern. A non-null value is copied across. A null value
            // resets the target field to its "absent" value, so a reused target never keeps a
            // value from an earlier row.
            if (!row.IsEnvironmentIDNull())
            {
                // The column value is taken as it stands, so a row that stores -1 explicitly reads
                // exactly like a NULL column. mapToDataRow then sees -1 and writes NULL back, so
                // an explicit -1 in this column does not survive a round trip.
                result.EnvironmentDBID = row.EnvironmentID;
            }
            else
            {
                // -1 marks an absent environment. mapToDataRow turns -1 back into a NULL column,
                // so both directions use the same marker.
                if (result.EnvironmentDBID != -1)
                {
                    // The test around this store only skips an assignment that would change
                    // nothing. Whichever branch runs, EnvironmentDBID ends as -1 after a NULL
                    // column.
                    result.EnvironmentDBID = -1;
                }
            }


            // -1 marks an absent site, matching the check in mapToDataRow.
            if (!row.IsSiteIDNull())
            {
                // SiteID gets no range check here. Any integer the column holds, including 0 or a
                // negative number other than -1, is copied to the target unchanged.
                result.SiteID = row.SiteID;
            }
            else
            {
                if (result.SiteID != -1)
                {
                    // Example: a target last filled from a row with SiteID 3 is now given a row
                    // whose SiteID column is NULL. It ends with SiteID -1 rather than keeping 3.
                    result.SiteID = -1;
                }
            }

            // -1 marks an absent item database ID, matching the check in mapToDataRow.
            if (!row.IsItemDBIDNull())
            {
                // ItemDBID and ItemID come from separate columns and are never checked against
                // each other. A row may supply either one, both or neither, and the target
                // reflects exactly that.
                result.ItemDBID = row.ItemDBID;
            }
            else
            {
                if (result.ItemDBID != -1)
                {
                    result.ItemDBID = -1;
                }
            }

            // ItemID is a reference, so null rather than -1 marks it absent.
            if (!row.IsItemIDNull())
            {
                // The text is copied without trimming or validation. An empty string is not NULL,
                // so it is copied as an empty ItemID and is not treated as absent, either here or
                // in mapToDataRow.
                result.ItemID = row.ItemID;
            }
            else
            {
                if (result.ItemID != null)
                {
                    // Absence for this string is null, not -1. mapToDataRow tests ItemID for null
                    // before it calls Equals on it, so leaving null here cannot make that
                    // comparison throw.
                    result.ItemID = null;
                }
            }

            // ShippingDetailInfo is created only when some column has a value. A row whose columns
            // are all NULL therefore leaves it null, and mapToDataRow treats a null
            // ShippingDetailInfo as "every column NULL".
            if (!row.IsAllowPaymentEditNull())
            {
                // Every block that writes below ShippingDetailInfo repeats this null test, because
                // no earlier column is sure to have created it. Whichever column of the SOAP part
                // first holds a value creates it.
                if (result.ShippingDetailInfo == null)
                {
                    // Only the members this method maps are filled on the new object. Every other
                    // ShippingDetailsType member keeps the value its constructor gives, because
                    // nothing in this mapper sets it.
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // Flags are stored as integers. Convert.ToBoolean treats any non-zero value as
                // true, so 2 reads back as true and is written back as 1.
                result.ShippingDetailInfo.AllowPaymentEdit = Convert.ToBoolean(row.AllowPaymentEdit);
            }
            else
            {
                // For value-type fields, a NULL column clears only the Specified flag and leaves
                // the old value in place. The serializer and mapToDataRow both go by the flag, so
                // the stale value is not sent or stored.
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.AllowPaymentEditSpecified = false;
                }
            }

            // Example of the integer-flag rule: a stored -1 reads as true. mapToDataRow compares
            // booleans, not integers, so while the object still says true the -1 stays in the
            // column and is not rewritten as 1.
            if (!row.IsApplyShippingDiscountNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    // ShippingDetailInfo may not exist yet, for example when AllowPaymentEdit was
                    // NULL and this is the first column with data. The creation test is therefore
                    // repeated here.
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                result.ShippingDetailInfo.ApplyShippingDiscount = Convert.ToBoolean(row.ApplyShippingDiscount);
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    // ShippingDetailInfo already exists on this path, so only the flag changes. A
                    // NULL flag column never drops or recreates the object.
                    result.ShippingDetailInfo.ApplyShippingDiscountSpecified = false;
                }
            }

            // Calculated-rate columns create CalculatedShippingRate lazily. Each block repeats the
            // parent checks because any subset of these columns may be NULL.
            if (!row.IsCSR_OriginatingPostalCodeNull())
            {
                // The parent checks must run top-down. ShippingDetailInfo has to exist before
                // CalculatedShippingRate is tested on it; otherwise the member access on the next
                // test would throw NullReferenceException.
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    // CalculatedShippingRate is created by whichever CSR_ column first holds a
                    // value. If all of them are NULL it is never created, and mapToDataRow then
                    // finds it null and nulls every CSR_ column that still holds data.
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                // The postal code is copied as text with no format check, and an empty string is
                // kept as an empty string.
                result.ShippingDetailInfo.CalculatedShippingRate.OriginatingPostalCode = row.CSR_OriginatingPostalCode;
            }
            else
            {
                // A NULL column is cleared only when the parents already exist. This step never
                // creates objects just to store an absent value.
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null)
                {
                    // Setting null here, rather than keeping the previous code, lets mapToDataRow
                    // see the code as absent and null its column the next time the object is
                    // written back.
                    result.ShippingDetailInfo.CalculatedShippingRate.OriginatingPostalCode = null;
                }
            }

            if (!row.IsCSR_PackageDepthNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                // A measure holds both a value and a unit, filled from two separate columns.
                // Either column alone is enough to create the MeasureType.
                if (result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth = new eBay.Service.Core.Soap.MeasureType();
                }
                // The column is a double and the SOAP value is a decimal. The cast throws
                // OverflowException for doubles outside the decimal range, and for NaN or
                // infinity.
                result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.Value = (decimal)row.CSR_PackageDepth;
            }
            else
            {
                // A NULL dimension becomes 0, not null, because Value is a decimal. mapToDataRow
                // treats 0 as absent, so a stored 0 and a NULL column both come back as NULL.
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.Value = 0;
                }
            }

            // The unit column is tested on its own, after the value. A NULL depth value with a
            // non-NULL unit still produces a PackageDepth object whose Value is left as the new
            // MeasureType has it.
            if (!row.IsCSR_PackageDepthUnitNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth == null)
                {
                    // The unit column can be the one that first creates PackageDepth, for example
                    // when the depth value is NULL but its unit is set. That is why the same three
                    // levels of parent checks are repeated here.
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth = new eBay.Service.Core.Soap.MeasureType();
                }
                // The unit string is copied unchecked. Whether it is a valid unit is left to the
                // SOAP layer.
                result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.unit = row.CSR_PackageDepthUnit;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth != null)
                {
                    // The unit is cleared separately from the value, so a measure can keep a value
                    // with no unit, or a unit with no value.
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.unit = null;
                }
            }

            // Length, width and the two weights repeat the depth pattern exactly. Each measure has
            // a value column and a unit column, and its MeasureType is created by whichever of the
            // two comes first. The value gets a decimal cast on read, and a NULL value becomes 0.
            if (!row.IsCSR_PackageLengthNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.PackageLength == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageLength = new eBay.Service.Core.Soap.MeasureType();
                }
                // Example: a CSR_PackageLength of 12.5 becomes the decimal 12.5. If the column
                // were NULL and PackageLength already existed, its Value would instead become 0,
                // which mapToDataRow writes back as NULL.
                result.ShippingDetailInfo.CalculatedShippingRate.PackageLength.Value = (decimal)row.CSR_PackageLength;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.PackageLength != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageLength.Value = 0;
                }
            }

            // The length unit follows the depth-unit pattern. A unit with no length value creates
            // PackageLength just to hold the unit.
            if (!row.IsCSR_PackageLengthUnitNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.PackageLength == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageLength = new eBay.Service.Core.Soap.MeasureType();
                }
                // Each measure carries its own unit text. Nothing here checks that length, width
                // and depth use the same unit or that the unit is non-empty.
                result.ShippingDetailInfo.CalculatedShippingRate.PackageLength.unit = row.CSR_PackageLengthUnit;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.PackageLength != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageLength.unit = null;
                }
            }

            // A NaN or infinite width in the column makes the decimal cast throw. The exception
            // ends the method with the fields mapped so far, such as the depth and length values,
            // already written to the target.
            if (!row.IsCSR_PackageWidthNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth = new eBay.Service.Core.Soap.MeasureType();
                }
                result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.Value = (decimal)row.CSR_PackageWidth;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth != null)
                {
                    // Only Value is reset. The PackageWidth object and its unit remain, so the
                    // target still reads as a width of 0 in whatever unit was set earlier.
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.Value = 0;
                }
            }

            // The width unit follows the same rule as the other units. Unit and value are cleared
            // independently, so a NULL unit column leaves any width value in place.
            if (!row.IsCSR_PackageWidthUnitNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth = new eBay.Service.Core.Soap.MeasureType();
                }
                result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.unit = row.CSR_PackageWidthUnit;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.unit = null;
                }
            }

            // Major and minor weights are two separate measures, each with its own value and unit
            // columns. They are not combined or converted here.
            if (!row.IsCSR_WeightMajorNull())
            {
                // WeightMajor is created here only when its own value column holds data, or below
                // when its unit column does. WeightMinor has separate columns, so a row may fill
                // one weight and leave the other null.
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor = new eBay.Service.Core.Soap.MeasureType();
                }
                result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.Value = (decimal)row.CSR_WeightMajor;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.Value = 0;
                }
            }

            // The major-weight unit is read separately from its value, so a row may give a weight
            // with no unit, or a unit with no weight.
            if (!row.IsCSR_WeightMajorUnitNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor = new eBay.Service.Core.Soap.MeasureType();
                }
                result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.unit = row.CSR_WeightMajorUnit;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.unit = null;
                }
            }

            if (!row.IsCSR_WeightMinorNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor = new eBay.Service.Core.Soap.MeasureType();
                }
                // As with every measure, a minor weight stored as 0 in the row is copied as 0.
                // mapToDataRow then treats it as absent, so a stored 0 becomes NULL the next time
                // the object is written back.
                result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.Value = (decimal)row.CSR_WeightMinor;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.Value = 0;
                }
            }

            // The minor-weight unit is the last CSR_ measure column. After it come the amount,
            // flag and enum fields of CalculatedShippingRate, which have no MeasureType level.
            if (!row.IsCSR_WeightMinorUnitNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor = new eBay.Service.Core.Soap.MeasureType();
                }
                result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.unit = row.CSR_WeightMinorUnit;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null && result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.unit = null;
                }
            }

            // Handling costs sit directly on CalculatedShippingRate with no MeasureType in
            // between, so only the two parent levels are checked before the amount is built.
            if (!row.IsCSR_PackageHandlingCostsNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                // Every money column is read as US dollars. The currency is fixed here and not
                // stored in the row, so any other currency cannot be told apart.
                result.ShippingDetailInfo.CalculatedShippingRate.PackagingHandlingCosts = MappingUtils.convertDecimalToAmount(row.CSR_PackageHandlingCosts, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null)
                {
                    // An absent amount is null here, not a zero amount. A stored cost of 0.00
                    // therefore counts as a real value and is written back as 0 rather than NULL.
                    result.ShippingDetailInfo.CalculatedShippingRate.PackagingHandlingCosts = null;
                }
            }

            // ShippingIrregular may be the only CSR_ column with data. In that case
            // CalculatedShippingRate is created just to carry this flag.
            if (!row.IsCSR_ShippingIrregularNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                // Stored as an integer flag; see AllowPaymentEdit above.
                result.ShippingDetailInfo.CalculatedShippingRate.ShippingIrregular = Convert.ToBoolean(row.CSR_ShippingIrregular);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null)
                {
                    // When the column is NULL only the Specified flag is cleared.
                    // CalculatedShippingRate itself remains, even when no CSR_ column in this row
                    // held data.
                    result.ShippingDetailInfo.CalculatedShippingRate.ShippingIrregularSpecified = false;
                }
            }

            // ShippingPackage is read after every measure and after the handling costs. A package
            // name that fails to parse stops the method with all dimensions, weights and costs
            // already set on the target.
            if (!row.IsCSR_ShippingPackageNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.CalculatedShippingRate == null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate = new eBay.Service.Core.Soap.CalculatedShippingRateType();
                }
                // Enum.Parse is case-sensitive here and throws ArgumentException when the stored
                // text names no ShippingPackageCodeType member. A bad value stops the mapping
                // partway through, with the fields before it already written.
                result.ShippingDetailInfo.CalculatedShippingRate.ShippingPackage = (eBay.Service.Core.Soap.ShippingPackageCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingPackageCodeType), row.CSR_ShippingPackage);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.CalculatedShippingRate != null)
                {
                    result.ShippingDetailInfo.CalculatedShippingRate.ShippingPackageSpecified = false;
                }
            }

            // The carrier fee is stored as a decimal in dollars and wrapped in an amount with
            // currency "USD".
            if (!row.IsCarrierShippingFeeNull())
            {
                // CarrierShippingFee is a direct member of ShippingDetailInfo, so unlike the CSR_
                // amounts above it needs only that one parent.
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                result.ShippingDetailInfo.CarrierShippingFee = MappingUtils.convertDecimalToAmount(row.CarrierShippingFee, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    // A NULL fee drops the amount object outright, so mapToDataRow sees it as
                    // absent and nulls the column.
                    result.ShippingDetailInfo.CarrierShippingFee = null;
                }
            }

            if (!row.IsChangePaymentInstructionsNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // A stored 0 gives false, which is a real value. It stays distinct from a NULL
                // column, which clears ChangePaymentInstructionsSpecified instead of setting the
                // bool.
                result.ShippingDetailInfo.ChangePaymentInstructions = Convert.ToBoolean(row.ChangePaymentInstructions);
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.ChangePaymentInstructionsSpecified = false;
                }
            }

            // Insurance fee, option, total and wanted flag come from four independent columns, and
            // none is checked against another. A row can carry a fee with no insurance option, or
            // a wanted flag of false together with a fee.
            if (!row.IsInsuranceFeeNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                result.ShippingDetailInfo.InsuranceFee = MappingUtils.convertDecimalToAmount(row.InsuranceFee, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.InsuranceFee = null;
                }
            }

            // InsuranceOption can create ShippingDetailInfo on its own when every earlier column
            // is NULL. The parse below then runs on an otherwise empty ShippingDetailsType.
            if (!row.IsInsuranceOptionNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // The stored text must match an InsuranceOptionCodeType name exactly, as written
                // by ToString() in mapToDataRow.
                result.ShippingDetailInfo.InsuranceOption = (eBay.Service.Core.Soap.InsuranceOptionCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.InsuranceOptionCodeType), row.InsuranceOption);
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.InsuranceOptionSpecified = false;
                }
            }

            // InsuranceTotal uses the same USD amount pattern as InsuranceFee. The two are read
            // separately and are neither summed nor compared.
            if (!row.IsInsuranceTotalNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                result.ShippingDetailInfo.InsuranceTotal = MappingUtils.convertDecimalToAmount(row.InsuranceTotal, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.InsuranceTotal = null;
                }
            }

            if (!row.IsInsuranceWantedNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // InsuranceWanted is read after InsuranceOption, so a failed parse of the option
                // stops the method before this flag is set.
                result.ShippingDetailInfo.InsuranceWanted = Convert.ToBoolean(row.InsuranceWanted);
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.InsuranceWantedSpecified = false;
                }
            }

            // Free text is copied as is, and an empty string stays an empty string rather than
            // becoming null.
            if (!row.IsPaymentInstructionsNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                result.ShippingDetailInfo.PaymentInstructions = row.PaymentInstructions;
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    // A NULL column sets the instructions to null. mapToDataRow treats only null,
                    // not an empty string, as absent, so NULL and empty text stay distinct in both
                    // directions.
                    result.ShippingDetailInfo.PaymentInstructions = null;
                }
            }

            // Sales tax fields share one lazily created SalesTaxType, just as the calculated-rate
            // fields share CalculatedShippingRate.
            if (!row.IsSalesTaxPercentNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.SalesTax == null)
                {
                    // SalesTaxType is created by whichever of the four sales-tax columns first
                    // holds a value. If all four are NULL, SalesTax stays null and mapToDataRow
                    // nulls all four columns.
                    result.ShippingDetailInfo.SalesTax = new eBay.Service.Core.Soap.SalesTaxType();
                }
                // The column is narrowed to float, so digits beyond float precision are lost. For
                // example, 8.123456789 becomes about 8.123457.
                result.ShippingDetailInfo.SalesTax.SalesTaxPercent = (float)row.SalesTaxPercent;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.SalesTax != null)
                {
                    result.ShippingDetailInfo.SalesTax.SalesTaxPercentSpecified = false;
                }
            }

            if (!row.IsSalesTaxStateNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.SalesTax == null)
                {
                    result.ShippingDetailInfo.SalesTax = new eBay.Service.Core.Soap.SalesTaxType();
                }
                // The state text is copied as stored. Nothing ties it to SalesTaxPercent or
                // SalesTaxAmount, so a percent may arrive with no state.
                result.ShippingDetailInfo.SalesTax.SalesTaxState = row.SalesTaxState;
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.SalesTax != null)
                {
                    result.ShippingDetailInfo.SalesTax.SalesTaxState = null;
                }
            }

            // SalesTaxAmount shares the SalesTax object with the percent and the state, so a row
            // with only an amount still creates SalesTax.
            if (!row.IsSalesTaxAmountNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.SalesTax == null)
                {
                    result.ShippingDetailInfo.SalesTax = new eBay.Service.Core.Soap.SalesTaxType();
                }
                // The amount and the percent come from separate columns, and neither is computed
                // from the other. They keep whatever values the row holds, even if they disagree.
                result.ShippingDetailInfo.SalesTax.SalesTaxAmount = MappingUtils.convertDecimalToAmount(row.SalesTaxAmount, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.SalesTax != null)
                {
                    result.ShippingDetailInfo.SalesTax.SalesTaxAmount = null;
                }
            }

            if (!row.IsShippingIncludedInTaxNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.SalesTax == null)
                {
                    result.ShippingDetailInfo.SalesTax = new eBay.Service.Core.Soap.SalesTaxType();
                }
                // ShippingIncludedInTax is the only integer flag kept under SalesTax rather than
                // on ShippingDetailInfo or CalculatedShippingRate, so it needs the SalesTax parent
                // created first.
                result.ShippingDetailInfo.SalesTax.ShippingIncludedInTax = Convert.ToBoolean(row.ShippingIncludedInTax);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.SalesTax != null)
                {
                    result.ShippingDetailInfo.SalesTax.ShippingIncludedInTaxSpecified = false;
                }
            }

            if (!row.IsSellerPostalCodeNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // SellerPostalCode lives on ShippingDetailInfo itself, apart from
                // CSR_OriginatingPostalCode under CalculatedShippingRate. The two postal codes are
                // read and stored independently.
                result.ShippingDetailInfo.SellerPostalCode = row.SellerPostalCode;
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.SellerPostalCode = null;
                }
            }

            if (!row.IsShippingRateErrorMsgNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // The column is named ShippingRateErrorMsg while the SOAP member is
                // ShippingRateErrorMessage. This assignment and its counterpart in mapToDataRow
                // pair the two names.
                result.ShippingDetailInfo.ShippingRateErrorMessage = row.ShippingRateErrorMsg;
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.ShippingRateErrorMessage = null;
                }
            }

            // ShippingRateType is parsed before ShippingType, so a bad rate-type name stops the
            // method before ShippingType and every option column are read.
            if (!row.IsShippingRateTypeNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // Must match a ShippingRateTypeCodeType name; an unknown name throws, as for the
                // package type above.
                result.ShippingDetailInfo.ShippingRateType = (eBay.Service.Core.Soap.ShippingRateTypeCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingRateTypeCodeType), row.ShippingRateType);
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    result.ShippingDetailInfo.ShippingRateTypeSpecified = false;
                }
            }

            if (!row.IsShippingTypeNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                // Must match a ShippingTypeCodeType name; an unknown name throws, as for the
                // package type above.
                result.ShippingDetailInfo.ShippingType = (eBay.Service.Core.Soap.ShippingTypeCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingTypeCodeType), row.ShippingType);
            }
            else
            {
                if (result.ShippingDetailInfo != null)
                {
                    // ShippingType is the last field placed directly on ShippingDetailInfo.
                    // Everything after this point belongs to the domestic or international option
                    // lists.
                    result.ShippingDetailInfo.ShippingTypeSpecified = false;
                }
            }

            // The SSO1..SSO3 columns map to the domestic option list by position: SSO1 to index 0,
            // SSO2 to 1, SSO3 to 2. At most three options go to or from the row.
            if (!row.IsSSO1_ShippingInsuranceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    // The domestic list is created only when an SSO column has a value. A row with
                    // every SSO column NULL leaves ShippingServiceOptions null.
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                // Add appends a single element. For this slot that yields index 0 from an empty
                // list.
                if (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 0)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                // Example: on a fresh target, a row with only SSO1_ShippingInsuranceCost set
                // yields a one-element list. Its option holds that amount and nothing else filled
                // by this mapper.
                result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingInsuranceCost = MappingUtils.convertDecimalToAmount(row.SSO1_ShippingInsuranceCost, "USD");
            }
            else
            {
                // Count > 0 is tested before the index, so an empty but non-null list is left as
                // it is rather than being indexed past its end.
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 0
                    && result.ShippingDetailInfo.ShippingServiceOptions[0] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingInsuranceCost = null;
                }
            }

            if (!row.IsSSO1_ShippingServiceNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 0)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                // The service name is parsed after option 0's insurance cost has been set. A name
                // that fails to parse leaves the target with that cost already in place.
                result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingService = (eBay.Service.Core.Soap.ShippingServiceCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.SSO1_ShippingService);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 0
                    && result.ShippingDetailInfo.ShippingServiceOptions[0] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceSpecified = false;
                }
            }

            // SSO1_ShippingServiceCost is independent of the insurance cost. Either may be NULL
            // while the other holds a value on the same option.
            if (!row.IsSSO1_ShippingServiceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 0)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                // The service cost lands on the same option element as the name parsed above, so
                // all SSO1 columns describe one option.
                result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceCost = MappingUtils.convertDecimalToAmount(row.SSO1_ShippingServiceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 0
                    && result.ShippingDetailInfo.ShippingServiceOptions[0] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceCost = null;
                }
            }

            // The additional cost is the last SSO1 column. After it, option 0 holds everything the
            // row gives for the first domestic slot.
            if (!row.IsSSO1_AdditionalCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 0)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(row.SSO1_AdditionalCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 0
                    && result.ShippingDetailInfo.ShippingServiceOptions[0] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceAdditionalCost = null;
                }
            }

            // SSO2 columns may hold values while every SSO1 column is NULL. The padding below then
            // creates an empty option at index 0 only so that index 1 exists. mapToDataRow later
            // finds that option's fields null and writes NULL for them.
            if (!row.IsSSO2_ShippingInsuranceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                // Add appends a single element per pass, so the loop pads the list until index 1
                // exists.
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 1)
                {
                    // Example: from an empty list, the first pass adds index 0 and the second adds
                    // index 1. Count is then 2 and the loop stops. A list that already has two or
                    // more elements skips the loop.
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingInsuranceCost = MappingUtils.convertDecimalToAmount(row.SSO2_ShippingInsuranceCost, "USD");
            }
            else
            {
                // A NULL column clears the field only when this slot exists. The list is never
                // shrunk, and any elements past the third are left untouched.
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 1
                    && result.ShippingDetailInfo.ShippingServiceOptions[1] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingInsuranceCost = null;
                }
            }

            // The SSO2 service name is parsed only after the SSO1 name, so a bad name in slot 1
            // stops the method before this one is read at all.
            if (!row.IsSSO2_ShippingServiceNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 1)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingService = (eBay.Service.Core.Soap.ShippingServiceCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.SSO2_ShippingService);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 1
                    && result.ShippingDetailInfo.ShippingServiceOptions[1] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceSpecified = false;
                }
            }

            // If an earlier SSO2 column already grew the list, this loop does nothing and the cost
            // goes onto the same element at index 1.
            if (!row.IsSSO2_ShippingServiceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 1)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost = MappingUtils.convertDecimalToAmount(row.SSO2_ShippingServiceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 1
                    && result.ShippingDetailInfo.ShippingServiceOptions[1] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost = null;
                }
            }

            // SSO2_AdditionalCost completes slot 2. Its clear branch, like the others in this
            // slot, needs Count > 1 and a non-null element at index 1.
            if (!row.IsSSO2_AdditionalCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 1)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(row.SSO2_AdditionalCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 1
                    && result.ShippingDetailInfo.ShippingServiceOptions[1] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceAdditionalCost = null;
                }
            }

            // Example: on a fresh target, a row whose only non-NULL column is
            // SSO3_ShippingInsuranceCost grows the list to three elements, the first two empty.
            if (!row.IsSSO3_ShippingInsuranceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                // The list is padded one element per pass until index 2 exists, as for
                // slot 2.
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 2)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingInsuranceCost = MappingUtils.convertDecimalToAmount(row.SSO3_ShippingInsuranceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 2
                    && result.ShippingDetailInfo.ShippingServiceOptions[2] != null)
                {
                    // The Count > 2 test keeps this clear from indexing past the end of a list
                    // that holds only one or two options.
                    result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingInsuranceCost = null;
                }
            }

            // The SSO3 service name uses the same ShippingServiceCodeType as slots 1 and 2, so any
            // name valid there is valid here.
            if (!row.IsSSO3_ShippingServiceNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 2)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingService = (eBay.Service.Core.Soap.ShippingServiceCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.SSO3_ShippingService);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 2
                    && result.ShippingDetailInfo.ShippingServiceOptions[2] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceSpecified = false;
                }
            }

            if (!row.IsSSO3_ShippingServiceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 2)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceCost = MappingUtils.convertDecimalToAmount(row.SSO3_ShippingServiceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 2
                    && result.ShippingDetailInfo.ShippingServiceOptions[2] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceCost = null;
                }
            }

            // SSO3_AdditionalCost is the last domestic column. The international slots that follow
            // use a different collection and never change ShippingServiceOptions.
            if (!row.IsSSO3_AdditionalCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.ShippingServiceOptions == null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions = new eBay.Service.Core.Soap.ShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.ShippingServiceOptions.Count <= 2)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions.Add(new eBay.Service.Core.Soap.ShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(row.SSO3_AdditionalCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.ShippingServiceOptions != null
                    && result.ShippingDetailInfo.ShippingServiceOptions.Count > 2
                    && result.ShippingDetailInfo.ShippingServiceOptions[2] != null)
                {
                    result.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceAdditionalCost = null;
                }
            }

            // The ISSO1..ISSO3 columns map to the international option list by position, with the
            // same three-slot limit and the same ordering rule as the domestic options.
            if (!row.IsISSO1_ShipToLocationNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    // InternationalShippingServiceOption is a separate collection from
                    // ShippingServiceOptions. The international and domestic slots grow
                    // independently and may end with different lengths.
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0)
                {
                    // As with SSO1, one Add is enough because only index 0 is needed.
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                // Ship-to locations are kept as one string column and split into a collection by
                // MappingUtils. mapToDataRow joins them back the same way.
                result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShipToLocation = MappingUtils.convertStringToStringCollection(row.ISSO1_ShipToLocation);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[0] != null)
                {
                    // A NULL column sets the whole location collection to null rather than
                    // emptying it. This matches the null test mapToDataRow applies before joining.
                    result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShipToLocation = null;
                }
            }

            // The international service name is parsed after ISSO1_ShipToLocation has been set, so
            // a failed parse leaves the locations in place on option 0.
            if (!row.IsISSO1_ShippingServiceNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                // International options use the same ShippingServiceCodeType enum as domestic
                // ones, so the stored text must be one of its names.
                result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingService = (eBay.Service.Core.Soap.ShippingServiceCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.ISSO1_ShippingService);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[0] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceSpecified = false;
                }
            }

            if (!row.IsISSO1_ShippingServiceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                // International costs are read as USD amounts exactly like the domestic ones. The
                // row has no separate currency column for them.
                result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceCost = MappingUtils.convertDecimalToAmount(row.ISSO1_ShippingServiceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[0] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceCost = null;
                }
            }

            // ISSO1_AdditionalCost completes the first international slot. Like its domestic
            // counterpart, it is an amount read in USD.
            if (!row.IsISSO1_AdditionalCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(row.ISSO1_AdditionalCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[0] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceAdditionalCost = null;
                }
            }

            // ISSO2 pads the international list as SSO2 pads the domestic one. Index 0 may be an
            // empty option created only so that index 1 exists.
            if (!row.IsISSO2_ShipToLocationNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                // Pads the list one element per pass until index 1 exists.
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShipToLocation = MappingUtils.convertStringToStringCollection(row.ISSO2_ShipToLocation);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[1] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShipToLocation = null;
                }
            }

            if (!row.IsISSO2_ShippingServiceNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingService = (eBay.Service.Core.Soap.ShippingServiceCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.ISSO2_ShippingService);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[1] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceSpecified = false;
                }
            }

            if (!row.IsISSO2_ShippingServiceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost = MappingUtils.convertDecimalToAmount(row.ISSO2_ShippingServiceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[1] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost = null;
                }
            }

            // ISSO2_AdditionalCost completes slot 2 of the international list. If any earlier
            // ISSO2 column ran, the loop below has nothing to add.
            if (!row.IsISSO2_AdditionalCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(row.ISSO2_AdditionalCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[1] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceAdditionalCost = null;
                }
            }

            // When the international list starts empty, ISSO3 may add three options in one block,
            // the first two left empty.
            if (!row.IsISSO3_ShipToLocationNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                // Pads the list one element per pass until index 2 exists.
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShipToLocation = MappingUtils.convertStringToStringCollection(row.ISSO3_ShipToLocation);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[2] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShipToLocation = null;
                }
            }

            // The ISSO3 service name is the last enum parse in this method. A bad value here fails
            // after every other column except the two ISSO3 costs has been mapped.
            if (!row.IsISSO3_ShippingServiceNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingService = (eBay.Service.Core.Soap.ShippingServiceCodeType)
                Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.ISSO3_ShippingService);
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[2] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceSpecified = false;
                }
            }

            if (!row.IsISSO3_ShippingServiceCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceCost = MappingUtils.convertDecimalToAmount(row.ISSO3_ShippingServiceCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[2] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceCost = null;
                }
            }

            if (!row.IsISSO3_AdditionalCostNull())
            {
                if (result.ShippingDetailInfo == null)
                {
                    result.ShippingDetailInfo = new eBay.Service.Core.Soap.ShippingDetailsType();
                }
                if (result.ShippingDetailInfo.InternationalShippingServiceOption == null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption = new eBay.Service.Core.Soap.InternationalShippingServiceOptionsTypeCollection();
                }
                while (result.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption.Add(new eBay.Service.Core.Soap.InternationalShippingServiceOptionsType());
                }
                // This is the last column read. The target is not validated afterwards, so any
                // combination of columns the row holds passes through unchanged.
                result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceAdditionalCost = MappingUtils.convertDecimalToAmount(row.ISSO3_AdditionalCost, "USD");
            }
            else
            {
                if (result.ShippingDetailInfo != null && result.ShippingDetailInfo.InternationalShippingServiceOption != null
                    && result.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2
                    && result.ShippingDetailInfo.InternationalShippingServiceOption[2] != null)
                {
                    result.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceAdditionalCost = null;
                }
            }
        }

        /// <summary>
        /// Updates a DataRow based on specified source object.
        /// </summary>
        /// <param name="source">The source object used to extract information.</param>
        /// <param name="datarow">The DataRow to be updated from.</param>
        /// <exception cref="SdkIntegrationException">Thrown when datarow or source is null; 
        /// or source or datarow is not of the correct type.</exception>
        public void mapToDataRow(Object source, DataRow datarow)
        {
            // Same argument checks as mapFromDataRow, with the source object taking the target's
            // place.
            if (datarow == null || source == null)
            {
                // All three checks run before any column is touched, so an argument error leaves
                // the row exactly as it was.
                throw new SdkIntegrationException("datarow or source is null");
            }

            if (!(source is ShippingDetail))
            {
                // From here on the source is only read. No statement in this method assigns to it,
                // so the same ShippingDetail can be used again after it is written out.
                throw new SdkIntegrationException("source is not of type ShippingDetail");
            }

            if (!(datarow is DataSetShippingDetail.shippingdetailsRow))
            {
                // The row is the object changed below, column by column, so it must be the typed
                // shippingdetails row that has those columns and their Set...Null methods.
                throw new SdkIntegrationException("datarow is not of type DataSetShippingDetail.shippingdetailsRow");
            }


            ShippingDetail shippingDetail = (ShippingDetail)source;
            DataSetShippingDetail.shippingdetailsRow row = (DataSetShippingDetail.shippingdetailsRow)datarow;

            // Every column is written only when its value differs. Assigning a DataRow column
            // marks the row modified even for an equal value, so skipping equal values leaves
            // unchanged rows unchanged.
            if (shippingDetail.DBID != row.ID)
            {
                // DBID has no absence marker. Unlike EnvironmentDBID, a DBID of -1 is written as
                // the number -1, not as NULL.
                row.ID = shippingDetail.DBID;
            }

            // Each column uses the same two branches. An absent source value nulls a non-null
            // column; a present one is written if the column is NULL or differs. When the source
            // is absent and the column is already NULL, neither branch runs.
            if (shippingDetail.EnvironmentDBID == -1 && !row.IsEnvironmentIDNull())
            {
                // SetEnvironmentIDNull puts DBNull in the column. The next mapFromDataRow then
                // sees IsEnvironmentIDNull as true and turns it back into -1.
                row.SetEnvironmentIDNull();
            }
            else if (shippingDetail.EnvironmentDBID != -1)
            {
                if (row.IsEnvironmentIDNull() || shippingDetail.EnvironmentDBID != row.EnvironmentID)
                {
                    // Example: EnvironmentDBID 7 against a column holding 4 writes 7. Against a
                    // column holding 7 it writes nothing, and the column keeps its current value.
                    row.EnvironmentID = shippingDetail.EnvironmentDBID;
                }
            }

            if (shippingDetail.SiteID == -1 && !row.IsSiteIDNull())
            {
                // A real site of -1 cannot be stored. It cannot be told apart from absent and is
                // written as NULL.
                row.SetSiteIDNull();
            }
            else if (shippingDetail.SiteID != -1)
            {
                // IsSiteIDNull is tested first because || stops at the first true operand, so the
                // typed SiteID getter is read only when the column holds a value.
                if (row.IsSiteIDNull() || shippingDetail.SiteID != row.SiteID)
                {
                    row.SiteID = shippingDetail.SiteID;
                }
            }

            if (shippingDetail.ItemDBID == -1 && !row.IsItemDBIDNull())
            {
                row.SetItemDBIDNull();
            }
            else if (shippingDetail.ItemDBID != -1)
            {
                if (row.IsItemDBIDNull() || shippingDetail.ItemDBID != row.ItemDBID)
                {
                    // ItemDBID is compared as an integer with no conversion, so any value other
                    // than -1 is written exactly as it stands.
                    row.ItemDBID = shippingDetail.ItemDBID;
                }
            }

            // ItemID is compared with Equals, so the comparison is case-sensitive and ordinal.
            if (shippingDetail.ItemID == null && !row.IsItemIDNull())
            {
                // Only null counts as absent, so an empty ItemID is written as an empty string
                // rather than NULL.
                row.SetItemIDNull();
            }
            else if (shippingDetail.ItemID != null)
            {
                if (row.IsItemIDNull() || !shippingDetail.ItemID.Equals(row.ItemID))
                {
                    row.ItemID = shippingDetail.ItemID;
                }
            }

            // A missing ShippingDetailInfo counts the same as an unspecified flag: the column is
            // nulled.
            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.AllowPaymentEditSpecified) && !row.IsAllowPaymentEditNull())
            {
                // The stored flag is nulled whenever AllowPaymentEditSpecified is false, even if
                // the bool itself is true. Without the flag, the bool never reaches the row.
                row.SetAllowPaymentEditNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.AllowPaymentEditSpecified)
            {
                // The comparison is between booleans. A column holding 5 and an object saying true
                // compare equal, so the 5 stays rather than being rewritten as 1.
                if (row.IsAllowPaymentEditNull() || shippingDetail.ShippingDetailInfo.AllowPaymentEdit != Convert.ToBoolean(row.AllowPaymentEdit))
                {
                    // Booleans are stored as 0 or 1 through Convert.ToInt32.
                    row.AllowPaymentEdit = Convert.ToInt32(shippingDetail.ShippingDetailInfo.AllowPaymentEdit);
                }
            }

            // When ShippingDetailInfo is null, the first branch of every block from
            // AllowPaymentEdit onward fires for each column still holding data. The row then keeps
            // only ID, EnvironmentID, SiteID, ItemDBID and ItemID.
            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.ApplyShippingDiscountSpecified) && !row.IsApplyShippingDiscountNull())
            {
                row.SetApplyShippingDiscountNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ApplyShippingDiscountSpecified)
            {
                if (row.IsApplyShippingDiscountNull() || shippingDetail.ShippingDetailInfo.ApplyShippingDiscount != Convert.ToBoolean(row.ApplyShippingDiscount))
                {
                    row.ApplyShippingDiscount = Convert.ToInt32(shippingDetail.ShippingDetailInfo.ApplyShippingDiscount);
                }
            }

            // A null at any level of the chain, whether ShippingDetailInfo, CalculatedShippingRate
            // or the field itself, means absent and nulls the column.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.OriginatingPostalCode == null) && !row.IsCSR_OriginatingPostalCodeNull())
            {
                row.SetCSR_OriginatingPostalCodeNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.OriginatingPostalCode != null)
            {
                // String Equals is ordinal and case-sensitive. A postal code that differs only in
                // letter case or trailing spaces counts as a change and is written.
                if (row.IsCSR_OriginatingPostalCodeNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.OriginatingPostalCode.Equals(row.CSR_OriginatingPostalCode))
                {
                    row.CSR_OriginatingPostalCode = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.OriginatingPostalCode;
                }
            }

            // A dimension of 0 counts as absent and nulls the column. This matches mapFromDataRow,
            // which writes 0 for a NULL column, so the two directions round-trip.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.Value == 0) && !row.IsCSR_PackageDepthNull())
            {
                row.SetCSR_PackageDepthNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.Value != 0)
            {
                // The double column is cast to decimal for the comparison. A double that cannot
                // hold the decimal exactly compares unequal, and then it is rewritten with the
                // same value.
                if (row.IsCSR_PackageDepthNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.Value != (decimal)row.CSR_PackageDepth)
                {

                    // Narrowing to double can round decimals with more than about 15 significant
                    // digits.
                    row.CSR_PackageDepth = (double)shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.Value;
                }
            }

            // The unit has its own absent check, so a zero value can be stored as NULL while its
            // unit is kept.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.unit == null) && !row.IsCSR_PackageDepthUnitNull())
            {
                // The unit text must match the column exactly, including case, for the write to be
                // skipped.
                row.SetCSR_PackageDepthUnitNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.unit != null)
            {
                if (row.IsCSR_PackageDepthUnitNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.unit.Equals(row.CSR_PackageDepthUnit))
                {
                    row.CSR_PackageDepthUnit = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageDepth.unit;
                }
            }

            // Length, width and both weights repeat the depth rules. A value of 0 or a missing
            // measure nulls the column, values pass between decimal and double, and units stay
            // plain strings.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.Value == 0) && !row.IsCSR_PackageLengthNull())
            {
                row.SetCSR_PackageLengthNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.Value != 0)
            {
                // Example: Value 10.25 against a column holding 10.25 compares equal once the
                // double is cast back to decimal, so nothing is written.
                if (row.IsCSR_PackageLengthNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.Value != (decimal)row.CSR_PackageLength)
                {

                    row.CSR_PackageLength = (double)shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.unit == null) && !row.IsCSR_PackageLengthUnitNull())
            {
                // Example: PackageLength exists but its unit is null while the column still holds
                // unit text, so the column is nulled even if the length value itself is kept.
                row.SetCSR_PackageLengthUnitNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.unit != null)
            {
                if (row.IsCSR_PackageLengthUnitNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.unit.Equals(row.CSR_PackageLengthUnit))
                {
                    row.CSR_PackageLengthUnit = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageLength.unit;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.Value == 0) && !row.IsCSR_PackageWidthNull())
            {
                row.SetCSR_PackageWidthNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.Value != 0)
            {
                if (row.IsCSR_PackageWidthNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.Value != (decimal)row.CSR_PackageWidth)
                {

                    row.CSR_PackageWidth = (double)shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.unit == null) && !row.IsCSR_PackageWidthUnitNull())
            {
                row.SetCSR_PackageWidthUnitNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.unit != null)
            {
                if (row.IsCSR_PackageWidthUnitNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.unit.Equals(row.CSR_PackageWidthUnit))
                {
                    row.CSR_PackageWidthUnit = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackageWidth.unit;
                }
            }

            // WeightMajor is handled before WeightMinor, each with its own NULL rule, so one
            // weight can be NULL in the row while the other holds a value.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.Value == 0) && !row.IsCSR_WeightMajorNull())
            {
                row.SetCSR_WeightMajorNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.Value != 0)
            {
                if (row.IsCSR_WeightMajorNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.Value != (decimal)row.CSR_WeightMajor)
                {

                    row.CSR_WeightMajor = (double)shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.unit == null) && !row.IsCSR_WeightMajorUnitNull())
            {
                row.SetCSR_WeightMajorUnitNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.unit != null)
            {
                if (row.IsCSR_WeightMajorUnitNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.unit.Equals(row.CSR_WeightMajorUnit))
                {
                    row.CSR_WeightMajorUnit = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMajor.unit;
                }
            }

            // WeightMinor of 0 nulls its column exactly like a dimension of 0, so a minor weight
            // of zero cannot be stored as a number.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.Value == 0) && !row.IsCSR_WeightMinorNull())
            {
                row.SetCSR_WeightMinorNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.Value != 0)
            {
                if (row.IsCSR_WeightMinorNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.Value != (decimal)row.CSR_WeightMinor)
                {

                    row.CSR_WeightMinor = (double)shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.unit == null) && !row.IsCSR_WeightMinorUnitNull())
            {
                row.SetCSR_WeightMinorUnitNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.unit != null)
            {
                if (row.IsCSR_WeightMinorUnitNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.unit.Equals(row.CSR_WeightMinorUnit))
                {
                    row.CSR_WeightMinorUnit = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.WeightMinor.unit;
                }
            }

            // Only a null amount nulls this column. The amount's currency is not examined, and a
            // cost of 0 is stored as 0.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackagingHandlingCosts == null) && !row.IsCSR_PackageHandlingCostsNull())
            {
                row.SetCSR_PackageHandlingCostsNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackagingHandlingCosts != null)
            {
                // The row value is rewrapped as a USD amount for the comparison. Only the numeric
                // Value is written back, so the source currency is not stored.
                if (row.IsCSR_PackageHandlingCostsNull() || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackagingHandlingCosts.Equals(MappingUtils.convertDecimalToAmount(row.CSR_PackageHandlingCosts, "USD")))
                {
                    // Value is cast to decimal because the column type is decimal.
                    row.CSR_PackageHandlingCosts = (decimal)shippingDetail.ShippingDetailInfo.CalculatedShippingRate.PackagingHandlingCosts.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingIrregularSpecified) && !row.IsCSR_ShippingIrregularNull())
            {
                row.SetCSR_ShippingIrregularNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingIrregularSpecified)
            {
                if (row.IsCSR_ShippingIrregularNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingIrregular != Convert.ToBoolean(row.CSR_ShippingIrregular))
                {
                    // ShippingIrregular is written only when ShippingDetailInfo and
                    // CalculatedShippingRate both exist and the Specified flag is true.
                    row.CSR_ShippingIrregular = Convert.ToInt32(shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingIrregular);
                }
            }

            // The stored text is not parsed on this branch. Even an unparseable stored package
            // name is replaced by NULL when the object leaves the package unspecified, so only the
            // compare branch can throw.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CalculatedShippingRate == null || !shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingPackageSpecified) && !row.IsCSR_ShippingPackageNull())
            {
                row.SetCSR_ShippingPackageNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate != null && shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingPackageSpecified)
            {
                // The current column text is parsed so the comparison is done on enum values. Text
                // the enum cannot parse throws here before anything is written.
                if (row.IsCSR_ShippingPackageNull() || shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingPackage != (eBay.Service.Core.Soap.ShippingPackageCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingPackageCodeType), row.CSR_ShippingPackage))
                {
                    // Stored as the enum member name, the form that Enum.Parse in mapFromDataRow
                    // expects.
                    row.CSR_ShippingPackage = shippingDetail.ShippingDetailInfo.CalculatedShippingRate.ShippingPackage.ToString();
                }
            }

            // CarrierShippingFee, InsuranceFee, InsuranceTotal, SalesTaxAmount and every option
            // cost follow this shape. A null amount nulls the column, and otherwise only the
            // amount's Value reaches the row.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.CarrierShippingFee == null) && !row.IsCarrierShippingFeeNull())
            {
                row.SetCarrierShippingFeeNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.CarrierShippingFee != null)
            {
                if (row.IsCarrierShippingFeeNull() || !shippingDetail.ShippingDetailInfo.CarrierShippingFee.Equals(MappingUtils.convertDecimalToAmount(row.CarrierShippingFee, "USD")))
                {
                    row.CarrierShippingFee = (decimal)shippingDetail.ShippingDetailInfo.CarrierShippingFee.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.ChangePaymentInstructionsSpecified) && !row.IsChangePaymentInstructionsNull())
            {
                row.SetChangePaymentInstructionsNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ChangePaymentInstructionsSpecified)
            {
                if (row.IsChangePaymentInstructionsNull() || shippingDetail.ShippingDetailInfo.ChangePaymentInstructions != Convert.ToBoolean(row.ChangePaymentInstructions))
                {
                    row.ChangePaymentInstructions = Convert.ToInt32(shippingDetail.ShippingDetailInfo.ChangePaymentInstructions);
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InsuranceFee == null) && !row.IsInsuranceFeeNull())
            {
                row.SetInsuranceFeeNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InsuranceFee != null)
            {
                if (row.IsInsuranceFeeNull() || !shippingDetail.ShippingDetailInfo.InsuranceFee.Equals(MappingUtils.convertDecimalToAmount(row.InsuranceFee, "USD")))
                {
                    row.InsuranceFee = (decimal)shippingDetail.ShippingDetailInfo.InsuranceFee.Value;
                }
            }

            // InsuranceOption is nulled whenever the object leaves it unspecified, even when the
            // row still stores an insurance fee. The columns are not kept consistent with each
            // other.
            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.InsuranceOptionSpecified) && !row.IsInsuranceOptionNull())
            {
                row.SetInsuranceOptionNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InsuranceOptionSpecified)
            {
                if (row.IsInsuranceOptionNull() || shippingDetail.ShippingDetailInfo.InsuranceOption != (eBay.Service.Core.Soap.InsuranceOptionCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.InsuranceOptionCodeType), row.InsuranceOption))
                {
                    // ToString on a defined member gives its name. For a number with no member,
                    // ToString gives the digits, which Enum.Parse also accepts, so such a value
                    // still reads back.
                    row.InsuranceOption = shippingDetail.ShippingDetailInfo.InsuranceOption.ToString();
                }
            }

            // InsuranceTotal is written independently of InsuranceFee. Neither column is derived
            // from the other.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InsuranceTotal == null) && !row.IsInsuranceTotalNull())
            {
                row.SetInsuranceTotalNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InsuranceTotal != null)
            {
                if (row.IsInsuranceTotalNull() || !shippingDetail.ShippingDetailInfo.InsuranceTotal.Equals(MappingUtils.convertDecimalToAmount(row.InsuranceTotal, "USD")))
                {
                    row.InsuranceTotal = (decimal)shippingDetail.ShippingDetailInfo.InsuranceTotal.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.InsuranceWantedSpecified) && !row.IsInsuranceWantedNull())
            {
                row.SetInsuranceWantedNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InsuranceWantedSpecified)
            {
                if (row.IsInsuranceWantedNull() || shippingDetail.ShippingDetailInfo.InsuranceWanted != Convert.ToBoolean(row.InsuranceWanted))
                {
                    row.InsuranceWanted = Convert.ToInt32(shippingDetail.ShippingDetailInfo.InsuranceWanted);
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.PaymentInstructions == null) && !row.IsPaymentInstructionsNull())
            {
                row.SetPaymentInstructionsNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.PaymentInstructions != null)
            {
                if (row.IsPaymentInstructionsNull() || !shippingDetail.ShippingDetailInfo.PaymentInstructions.Equals(row.PaymentInstructions))
                {
                    // String Equals is exact, so a difference in whitespace or case in the
                    // instructions counts as a change and is written.
                    row.PaymentInstructions = shippingDetail.ShippingDetailInfo.PaymentInstructions;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.SalesTax == null || !shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxPercentSpecified) && !row.IsSalesTaxPercentNull())
            {
                row.SetSalesTaxPercentNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.SalesTax != null && shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxPercentSpecified)
            {
                // The column is cast to float for the comparison, because the source percent is a
                // float.
                if (row.IsSalesTaxPercentNull() || shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxPercent != (float)row.SalesTaxPercent)
                {
                    // A float widens to double exactly, so the stored number shows float rounding:
                    // 8.1f, for example, is written as about 8.1000003814697. Cast back to float
                    // it equals 8.1f again, so the next call writes nothing.
                    row.SalesTaxPercent = shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxPercent;
                }
            }

            // A null SalesTax nulls all four sales-tax columns, because the first branch of each
            // of their blocks tests SalesTax for null.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.SalesTax == null || shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxState == null) && !row.IsSalesTaxStateNull())
            {
                row.SetSalesTaxStateNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.SalesTax != null && shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxState != null)
            {
                if (row.IsSalesTaxStateNull() || !shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxState.Equals(row.SalesTaxState))
                {
                    row.SalesTaxState = shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxState;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.SalesTax == null || shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxAmount == null) && !row.IsSalesTaxAmountNull())
            {
                row.SetSalesTaxAmountNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.SalesTax != null && shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxAmount != null)
            {
                if (row.IsSalesTaxAmountNull() || !shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxAmount.Equals(MappingUtils.convertDecimalToAmount(row.SalesTaxAmount, "USD")))
                {
                    row.SalesTaxAmount = (decimal)shippingDetail.ShippingDetailInfo.SalesTax.SalesTaxAmount.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.SalesTax == null || !shippingDetail.ShippingDetailInfo.SalesTax.ShippingIncludedInTaxSpecified) && !row.IsShippingIncludedInTaxNull())
            {
                row.SetShippingIncludedInTaxNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.SalesTax != null && shippingDetail.ShippingDetailInfo.SalesTax.ShippingIncludedInTaxSpecified)
            {
                if (row.IsShippingIncludedInTaxNull() || shippingDetail.ShippingDetailInfo.SalesTax.ShippingIncludedInTax != Convert.ToBoolean(row.ShippingIncludedInTax))
                {
                    row.ShippingIncludedInTax = Convert.ToInt32(shippingDetail.ShippingDetailInfo.SalesTax.ShippingIncludedInTax);
                }
            }

            // SellerPostalCode is compared and stored independently of the CSR_ originating postal
            // code.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.SellerPostalCode == null) && !row.IsSellerPostalCodeNull())
            {
                row.SetSellerPostalCodeNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.SellerPostalCode != null)
            {
                if (row.IsSellerPostalCodeNull() || !shippingDetail.ShippingDetailInfo.SellerPostalCode.Equals(row.SellerPostalCode))
                {
                    row.SellerPostalCode = shippingDetail.ShippingDetailInfo.SellerPostalCode;
                }
            }

            // The error message is copied back as text. An empty message is not null and is stored
            // as an empty string.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingRateErrorMessage == null) && !row.IsShippingRateErrorMsgNull())
            {
                row.SetShippingRateErrorMsgNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingRateErrorMessage != null)
            {
                if (row.IsShippingRateErrorMsgNull() || !shippingDetail.ShippingDetailInfo.ShippingRateErrorMessage.Equals(row.ShippingRateErrorMsg))
                {
                    row.ShippingRateErrorMsg = shippingDetail.ShippingDetailInfo.ShippingRateErrorMessage;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.ShippingRateTypeSpecified) && !row.IsShippingRateTypeNull())
            {
                row.SetShippingRateTypeNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingRateTypeSpecified)
            {
                // Example: an unchanged ShippingRateType parses equal to the stored name, and
                // nothing is written. A column holding text that names no member throws
                // ArgumentException here, after the earlier columns have already been updated.
                if (row.IsShippingRateTypeNull() || shippingDetail.ShippingDetailInfo.ShippingRateType != (eBay.Service.Core.Soap.ShippingRateTypeCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingRateTypeCodeType), row.ShippingRateType))
                {
                    row.ShippingRateType = shippingDetail.ShippingDetailInfo.ShippingRateType.ToString();
                }
            }

            // ShippingType is nulled without parsing the stored text when the object leaves it
            // unspecified, so only the compare branch below can throw.
            if ((shippingDetail.ShippingDetailInfo == null || !shippingDetail.ShippingDetailInfo.ShippingTypeSpecified) && !row.IsShippingTypeNull())
            {
                row.SetShippingTypeNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingTypeSpecified)
            {
                if (row.IsShippingTypeNull() || shippingDetail.ShippingDetailInfo.ShippingType != (eBay.Service.Core.Soap.ShippingTypeCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingTypeCodeType), row.ShippingType))
                {
                    row.ShippingType = shippingDetail.ShippingDetailInfo.ShippingType.ToString();
                }
            }

            // The domestic option slots mirror mapFromDataRow. A list shorter than the slot, or a
            // null element, nulls that slot's columns.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 0 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingInsuranceCost == null) && !row.IsSSO1_ShippingInsuranceCostNull())
            {
                // The condition above stops at its first true test, so Count is read only when the
                // list exists, and index 0 only when Count > 0.
                row.SetSSO1_ShippingInsuranceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 0 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingInsuranceCost != null)
            {
                if (row.IsSSO1_ShippingInsuranceCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingInsuranceCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO1_ShippingInsuranceCost, "USD")))
                {
                    row.SSO1_ShippingInsuranceCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingInsuranceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 0 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] == null || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceSpecified) && !row.IsSSO1_ShippingServiceNull())
            {
                row.SetSSO1_ShippingServiceNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 0 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceSpecified)
            {
                // The stored service text is parsed before the comparison. A name stored in a
                // different case from the member name throws here instead of comparing unequal.
                if (row.IsSSO1_ShippingServiceNull() || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingService != (eBay.Service.Core.Soap.ShippingServiceCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.SSO1_ShippingService))
                {
                    row.SSO1_ShippingService = shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingService.ToString();
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 0 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceCost == null) && !row.IsSSO1_ShippingServiceCostNull())
            {
                row.SetSSO1_ShippingServiceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 0 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceCost != null)
            {
                if (row.IsSSO1_ShippingServiceCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO1_ShippingServiceCost, "USD")))
                {
                    row.SSO1_ShippingServiceCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 0 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceAdditionalCost == null) && !row.IsSSO1_AdditionalCostNull())
            {
                row.SetSSO1_AdditionalCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 0 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceAdditionalCost != null)
            {
                if (row.IsSSO1_AdditionalCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO1_AdditionalCost, "USD")))
                {
                    row.SSO1_AdditionalCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[0].ShippingServiceAdditionalCost.Value;
                }
            }

            // A list with one option makes Count <= 1 true, so every SSO2 column that still holds
            // a value is nulled.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 1 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingInsuranceCost == null) && !row.IsSSO2_ShippingInsuranceCostNull())
            {
                row.SetSSO2_ShippingInsuranceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 1 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingInsuranceCost != null)
            {
                if (row.IsSSO2_ShippingInsuranceCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingInsuranceCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO2_ShippingInsuranceCost, "USD")))
                {
                    row.SSO2_ShippingInsuranceCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingInsuranceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 1 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] == null || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceSpecified) && !row.IsSSO2_ShippingServiceNull())
            {
                row.SetSSO2_ShippingServiceNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 1 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceSpecified)
            {
                if (row.IsSSO2_ShippingServiceNull() || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingService != (eBay.Service.Core.Soap.ShippingServiceCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.SSO2_ShippingService))
                {
                    row.SSO2_ShippingService = shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingService.ToString();
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 1 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost == null) && !row.IsSSO2_ShippingServiceCostNull())
            {
                row.SetSSO2_ShippingServiceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 1 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost != null)
            {
                if (row.IsSSO2_ShippingServiceCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO2_ShippingServiceCost, "USD")))
                {
                    row.SSO2_ShippingServiceCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 1 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceAdditionalCost == null) && !row.IsSSO2_AdditionalCostNull())
            {
                row.SetSSO2_AdditionalCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 1 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceAdditionalCost != null)
            {
                if (row.IsSSO2_AdditionalCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO2_AdditionalCost, "USD")))
                {
                    row.SSO2_AdditionalCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[1].ShippingServiceAdditionalCost.Value;
                }
            }

            // Only the first three domestic options are stored. Options at index 3 and above are
            // dropped from the row.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 2 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingInsuranceCost == null) && !row.IsSSO3_ShippingInsuranceCostNull())
            {
                // Example: with a two-option list, Count <= 2 holds, so all four SSO3 columns that
                // still hold values are nulled.
                row.SetSSO3_ShippingInsuranceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 2 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingInsuranceCost != null)
            {
                if (row.IsSSO3_ShippingInsuranceCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingInsuranceCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO3_ShippingInsuranceCost, "USD")))
                {
                    row.SSO3_ShippingInsuranceCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingInsuranceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 2 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] == null || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceSpecified) && !row.IsSSO3_ShippingServiceNull())
            {
                row.SetSSO3_ShippingServiceNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 2 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceSpecified)
            {
                if (row.IsSSO3_ShippingServiceNull() || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingService != (eBay.Service.Core.Soap.ShippingServiceCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.SSO3_ShippingService))
                {
                    row.SSO3_ShippingService = shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingService.ToString();
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 2 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceCost == null) && !row.IsSSO3_ShippingServiceCostNull())
            {
                row.SetSSO3_ShippingServiceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 2 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceCost != null)
            {
                if (row.IsSSO3_ShippingServiceCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO3_ShippingServiceCost, "USD")))
                {
                    row.SSO3_ShippingServiceCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count <= 2 || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] == null || shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceAdditionalCost == null) && !row.IsSSO3_AdditionalCostNull())
            {
                row.SetSSO3_AdditionalCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions.Count > 2 && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2] != null && shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceAdditionalCost != null)
            {
                if (row.IsSSO3_AdditionalCostNull() || !shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(row.SSO3_AdditionalCost, "USD")))
                {
                    row.SSO3_AdditionalCost = (decimal)shippingDetail.ShippingDetailInfo.ShippingServiceOptions[2].ShippingServiceAdditionalCost.Value;
                }
            }

            // The international option slots follow the same rules as the domestic ones, including
            // the three-slot limit.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShipToLocation == null) && !row.IsISSO1_ShipToLocationNull())
            {
                // The test above nulls international slot 1 when the international list is null,
                // empty or has a null first element, whatever the state of the domestic list.
                row.SetISSO1_ShipToLocationNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShipToLocation != null)
            {
                // The stored string is split into a collection for the comparison, then the source
                // collection is joined back into a single string for storage.
                if (row.IsISSO1_ShipToLocationNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShipToLocation.Equals(MappingUtils.convertStringToStringCollection(row.ISSO1_ShipToLocation)))
                {
                    row.ISSO1_ShipToLocation = MappingUtils.convertStringCollectionToString(shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShipToLocation);
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] == null || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceSpecified) && !row.IsISSO1_ShippingServiceNull())
            {
                row.SetISSO1_ShippingServiceNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceSpecified)
            {
                if (row.IsISSO1_ShippingServiceNull() || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingService != (eBay.Service.Core.Soap.ShippingServiceCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.ISSO1_ShippingService))
                {
                    row.ISSO1_ShippingService = shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingService.ToString();
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceCost == null) && !row.IsISSO1_ShippingServiceCostNull())
            {
                row.SetISSO1_ShippingServiceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceCost != null)
            {
                if (row.IsISSO1_ShippingServiceCostNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(row.ISSO1_ShippingServiceCost, "USD")))
                {
                    row.ISSO1_ShippingServiceCost = (decimal)shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 0 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceAdditionalCost == null) && !row.IsISSO1_AdditionalCostNull())
            {
                row.SetISSO1_AdditionalCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 0 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceAdditionalCost != null)
            {
                if (row.IsISSO1_AdditionalCostNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(row.ISSO1_AdditionalCost, "USD")))
                {
                    row.ISSO1_AdditionalCost = (decimal)shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[0].ShippingServiceAdditionalCost.Value;
                }
            }

            // Only a null ShipToLocation counts as absent. An empty collection is still joined by
            // MappingUtils and the result is stored.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShipToLocation == null) && !row.IsISSO2_ShipToLocationNull())
            {
                row.SetISSO2_ShipToLocationNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShipToLocation != null)
            {
                if (row.IsISSO2_ShipToLocationNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShipToLocation.Equals(MappingUtils.convertStringToStringCollection(row.ISSO2_ShipToLocation)))
                {
                    row.ISSO2_ShipToLocation = MappingUtils.convertStringCollectionToString(shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShipToLocation);
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] == null || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceSpecified) && !row.IsISSO2_ShippingServiceNull())
            {
                row.SetISSO2_ShippingServiceNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceSpecified)
            {
                if (row.IsISSO2_ShippingServiceNull() || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingService != (eBay.Service.Core.Soap.ShippingServiceCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.ISSO2_ShippingService))
                {
                    // The ISSO2 service name is written by ToString like the domestic names, so
                    // both lists store the same text for the same ShippingServiceCodeType member.
                    row.ISSO2_ShippingService = shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingService.ToString();
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost == null) && !row.IsISSO2_ShippingServiceCostNull())
            {
                row.SetISSO2_ShippingServiceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost != null)
            {
                if (row.IsISSO2_ShippingServiceCostNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(row.ISSO2_ShippingServiceCost, "USD")))
                {
                    row.ISSO2_ShippingServiceCost = (decimal)shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 1 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceAdditionalCost == null) && !row.IsISSO2_AdditionalCostNull())
            {
                row.SetISSO2_AdditionalCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 1 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceAdditionalCost != null)
            {
                if (row.IsISSO2_AdditionalCostNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(row.ISSO2_AdditionalCost, "USD")))
                {
                    row.ISSO2_AdditionalCost = (decimal)shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[1].ShippingServiceAdditionalCost.Value;
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShipToLocation == null) && !row.IsISSO3_ShipToLocationNull())
            {
                row.SetISSO3_ShipToLocationNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShipToLocation != null)
            {
                if (row.IsISSO3_ShipToLocationNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShipToLocation.Equals(MappingUtils.convertStringToStringCollection(row.ISSO3_ShipToLocation)))
                {
                    row.ISSO3_ShipToLocation = MappingUtils.convertStringCollectionToString(shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShipToLocation);
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] == null || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceSpecified) && !row.IsISSO3_ShippingServiceNull())
            {
                row.SetISSO3_ShippingServiceNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceSpecified)
            {
                if (row.IsISSO3_ShippingServiceNull() || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingService != (eBay.Service.Core.Soap.ShippingServiceCodeType)Enum.Parse(typeof(eBay.Service.Core.Soap.ShippingServiceCodeType), row.ISSO3_ShippingService))
                {
                    row.ISSO3_ShippingService = shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingService.ToString();
                }
            }

            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceCost == null) && !row.IsISSO3_ShippingServiceCostNull())
            {
                row.SetISSO3_ShippingServiceCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceCost != null)
            {
                if (row.IsISSO3_ShippingServiceCostNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceCost.Equals(MappingUtils.convertDecimalToAmount(row.ISSO3_ShippingServiceCost, "USD")))
                {
                    row.ISSO3_ShippingServiceCost = (decimal)shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceCost.Value;
                }
            }

            // ISSO3_AdditionalCost is the last column compared. By this point every column of the
            // row has been set, nulled or left unchanged.
            if ((shippingDetail.ShippingDetailInfo == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count <= 2 || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] == null || shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceAdditionalCost == null) && !row.IsISSO3_AdditionalCostNull())
            {
                row.SetISSO3_AdditionalCostNull();
            }
            else if (shippingDetail.ShippingDetailInfo != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption.Count > 2 && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2] != null && shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceAdditionalCost != null)
            {
                if (row.IsISSO3_AdditionalCostNull() || !shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceAdditionalCost.Equals(MappingUtils.convertDecimalToAmount(row.ISSO3_AdditionalCost, "USD")))
                {
                    // The method ends without calling AcceptChanges, so every column changed above
                    // remains recorded as a change on the row.
                    row.ISSO3_AdditionalCost = (decimal)shippingDetail.ShippingDetailInfo.InternationalShippingServiceOption[2].ShippingServiceAdditionalCost.Value;
                }
            }
        }
    }
}
