/*
 * Copies address data in both directions between a typed DataSetAddress.addressRow and an Address
 * object whose postal fields live in a nested AddressType held in AddressTypeInfo. mapFromDataRow
 * fills the object from the row, and mapToDataRow writes the object back into the row. Both
 * methods first reject null or wrongly typed arguments with SdkIntegrationException, before any
 * field is touched. Nullable integer columns map to -1 on the object, text columns map to null
 * strings, and enum columns are stored as member-name text that Enum.Parse reads back. The mapper
 * keeps no state, so one instance can serve any number of calls.
 */
using System;
using System.Data;

using eBay.Service.Core.Soap;
using eBay.Service.SDK.Integration.DataSets;

namespace eBay.Service.SDK.Integration.Mappings
{
    /// <summary>
    /// AddressMapper is responsible for all supported mapping operations from datasets and SOA types to
    /// Address objects.
    /// </summary>
    internal class AddressMapper : IObjectMapper
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public AddressMapper() { }

        ///<summary>
        ///Maps datarow to Address Object
        ///</summary>
        ///<param name="datarow">an address datarow</param>
        ///<param name="target">an Address object</param>
        ///<returns>none</returns>
        public void mapFromDataRow(DataRow datarow, object target)
        {
            //Check for preconditions...
            if (datarow == null || target == null)
            {
                //"Null operand exception"
                throw new SdkIntegrationException("datarow or target is null");
            }
            // The type checks run only after the null check, so a null argument always reports the
            // null-operand message, and a target of the wrong type is rejected before the row's
            // type is examined.
            if (!(target is Address))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("target is not of type Address");
            }
            if (!(datarow is DataSetAddress.addressRow))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("datarow is not of type DataSetAddress.addressRow");
            }

            //Cast appropriately from parameters...
            Address address = (Address)target;
            // These casts cannot fail because both is-checks above have passed; from here on the
            // method only assigns fields on the target, which is changed in place.
            DataSetAddress.addressRow addressRow = (DataSetAddress.addressRow)datarow;

            //Map datasets to AddressInfo object...
            address.DBID = addressRow.ID;
            // Nullable integer columns map to -1 on the object: a null EnvironmentID turns an
            // object value of 5 into -1, and a stored 12 is copied as 12. DBID above is copied
            // from ID with no null test.
            if (!addressRow.IsEnvironmentIDNull())
            {
                address.EnvironmentDBID = addressRow.EnvironmentID;
            }
            else if (address.EnvironmentDBID != -1)
            {
                // The -1 guard only skips rewriting a value that is already -1; the field ends up
                // -1 either way.
                address.EnvironmentDBID = -1;
            }
            // eBayUserDBID and SiteID below follow the same -1 rule as EnvironmentID.
            if (!addressRow.IseBayUserDBIDNull())
            {
                address.eBayUserDBID = addressRow.eBayUserDBID;
            }
            else if (address.eBayUserDBID != -1)
            {
                address.eBayUserDBID = -1;
            }
            if (!addressRow.IsSiteIDNull())
            {
                address.SiteID = addressRow.SiteID;
            }
            else if (address.SiteID != -1)
            {
                address.SiteID = -1;
            }
            // Each text column follows one pattern: a non-null value creates AddressTypeInfo on
            // first need and stores the value, while a null value clears the field only when
            // AddressTypeInfo already exists. A row whose text and enum columns are all null
            // therefore leaves a null AddressTypeInfo null instead of creating an empty one, and
            // an existing AddressTypeInfo keeps its other contents but loses the stale value.
            if (!addressRow.IsNameNull())
            {
                // The creation check repeats in every branch because any column may be the first
                // non-null one; whichever comes first creates the instance and later columns reuse
                // it.
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.Name = addressRow.Name;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.Name = null;
            }
            // Phone is copied as the raw string, with no formatting or validation.
            if (!addressRow.IsPhoneNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.Phone = addressRow.Phone;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.Phone = null;
            }
            if (!addressRow.IsStreet1Null())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.Street1 = addressRow.Street1;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.Street1 = null;
            }
            if (!addressRow.IsStreet2Null())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.Street2 = addressRow.Street2;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.Street2 = null;
            }
            if (!addressRow.IsCityNameNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.CityName = addressRow.CityName;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.CityName = null;
            }
            if (!addressRow.IsStateOrProvinceNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.StateOrProvince = addressRow.StateOrProvince;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.StateOrProvince = null;
            }
            if (!addressRow.IsCountryNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                // Country is stored as text and turned back into a CountryCodeType with
                // Enum.Parse, which matches member names case-sensitively and throws
                // ArgumentException for text that names no member; if that happens, the fields
                // mapped before this point stay changed on the target.
                address.AddressTypeInfo.Country =
                    (CountryCodeType)Enum.Parse(typeof(CountryCodeType),
                    addressRow.Country);
            }
            else if (address.AddressTypeInfo != null)
            {
                // A null Country column does not touch Country itself; it clears CountrySpecified,
                // the flag mapToDataRow tests to decide whether Country carries a value.
                address.AddressTypeInfo.CountrySpecified = false;
            }
            if (!addressRow.IsCountryNameNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.CountryName = addressRow.CountryName;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.CountryName = null;
            }
            if (!addressRow.IsPostalCodeNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.PostalCode = addressRow.PostalCode;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.PostalCode = null;
            }
            // AddressID and ExternalAddressID are plain strings here, copied as text with no
            // parsing.
            if (!addressRow.IsAddressIDNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.AddressID = addressRow.AddressID;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.AddressID = null;
            }
            if (!addressRow.IsExternalAddressIDNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.ExternalAddressID = addressRow.ExternalAddressID;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.ExternalAddressID = null;
            }
            if (!addressRow.IsAddressOwnerNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                // AddressOwner uses the same text-to-enum parse as Country, with the same
                // exception if the stored text names no AddressOwnerCodeType member.
                address.AddressTypeInfo.AddressOwner =
                    (AddressOwnerCodeType)Enum.Parse(typeof(AddressOwnerCodeType),
                    addressRow.AddressOwner);
            }
            else if (address.AddressTypeInfo != null)
            {
                // As with Country, a null column only clears the Specified flag and leaves the
                // AddressOwner value in place.
                address.AddressTypeInfo.AddressOwnerSpecified = false;
            }
            if (!addressRow.IsAddressStatusNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                // AddressStatus follows the Country pattern too, parsed into
                // AddressStatusCodeType.
                address.AddressTypeInfo.AddressStatus =
                    (AddressStatusCodeType)Enum.Parse(typeof(AddressStatusCodeType),
                    addressRow.AddressStatus);
            }
            else if (address.AddressTypeInfo != null)
            {
                // Clears AddressStatusSpecified, leaving the AddressStatus value as it was.
                address.AddressTypeInfo.AddressStatusSpecified = false;
            }
            // The row's Intl columns pair with the International properties of AddressType only
            // through these explicit assignments; because the names differ, a rename on either
            // side must be matched here and in mapToDataRow.
            if (!addressRow.IsIntlNameNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.InternationalName = addressRow.IntlName;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.InternationalName = null;
            }
            if (!addressRow.IsIntlStateAndCityNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.InternationalStateAndCity = addressRow.IntlStateAndCity;
            }
            else if (address.AddressTypeInfo != null)
            {
                address.AddressTypeInfo.InternationalStateAndCity = null;
            }
            if (!addressRow.IsIntlStreetNull())
            {
                if (address.AddressTypeInfo == null)
                    address.AddressTypeInfo = new AddressType();
                address.AddressTypeInfo.InternationalStreet = addressRow.IntlStreet;
            }
            else if (address.AddressTypeInfo != null)
            {
                // This is the last mapped field; the method returns nothing, and the caller sees
                // the results only through the target object it passed in.
                address.AddressTypeInfo.InternationalStreet = null;
            }
        }

        ///<summary>
        ///Maps Address Object to datarow
        ///</summary>
        ///<param name="source">an Address object</param>
        ///<param name="datarow">an address datarow</param>
        ///<returns>none</returns>
        public void mapToDataRow(object source, DataRow datarow)
        {
            //Check for preconditions...
            if (datarow == null || source == null)
            {
                //"Null operand exception"
                throw new SdkIntegrationException("datarow or source is null");
            }
            // The guards run in the same order as in mapFromDataRow: null arguments first, then
            // the Address type, then the row type. Nothing in the row is written unless all three
            // pass.
            if (!(source is Address))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("source is not of type Address");
            }
            if (!(datarow is DataSetAddress.addressRow))
            {
                //"Mapping type mismatch exception"
                throw new SdkIntegrationException("datarow is not of type DataSetAddress.addressRow");
            }

            //Cast appropriately from parameters...
            Address address = (Address)source;
            DataSetAddress.addressRow addressRow = (DataSetAddress.addressRow)datarow;

            //Map AddressInfo to datasets object...
            if (address.DBID != addressRow.ID)
            {
                // Every column in this method is assigned only when the object's value differs
                // from the row's or the column is null, so fields that already match leave their
                // columns untouched.
                addressRow.ID = address.DBID;
            }
            // The -1 rule runs in reverse: with EnvironmentDBID -1 and a stored 3, the column is
            // set to null; with 7 and a null column, 7 is written; with -1 and an already null
            // column, neither branch matches and nothing happens.
            if (address.EnvironmentDBID == -1
                && !addressRow.IsEnvironmentIDNull())
            {
                // SetEnvironmentIDNull stores DBNull in the column, so IsEnvironmentIDNull becomes
                // true and mapFromDataRow will later map it back to -1.
                addressRow.SetEnvironmentIDNull();
            }
            else if (address.EnvironmentDBID != -1)
            {
                // The null test is evaluated first so the typed EnvironmentID getter is read only
                // when the column holds a value; otherwise the || short-circuits before the
                // comparison.
                if (addressRow.IsEnvironmentIDNull()
                    || address.EnvironmentDBID != addressRow.EnvironmentID)
                {
                    addressRow.EnvironmentID = address.EnvironmentDBID;
                }
            }
            // eBayUserDBID and SiteID repeat the same three cases.
            if (address.eBayUserDBID == -1
                && !addressRow.IseBayUserDBIDNull())
            {
                addressRow.SeteBayUserDBIDNull();
            }
            else if (address.eBayUserDBID != -1)
            {
                if (addressRow.IseBayUserDBIDNull()
                    || address.eBayUserDBID != addressRow.eBayUserDBID)
                {
                    addressRow.eBayUserDBID = address.eBayUserDBID;
                }
            }
            if (address.SiteID == -1
                && !addressRow.IsSiteIDNull())
            {
                addressRow.SetSiteIDNull();
            }
            else if (address.SiteID != -1)
            {
                if (addressRow.IsSiteIDNull()
                    || address.SiteID != addressRow.SiteID)
                {
                    addressRow.SiteID = address.SiteID;
                }
            }
            // A missing AddressTypeInfo counts the same as a null field, so an Address without
            // AddressTypeInfo nulls every row column that comes from it, from Name through
            // IntlStreet.
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.Name == null))
            {
                if (!addressRow.IsNameNull())
                    addressRow.SetNameNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.Name != null)
            {
                // String.Equals compares ordinally and case-sensitively, so a Name of "Main
                // Office" against a stored "main office" counts as a change and is rewritten.
                if (addressRow.IsNameNull()
                    || !address.AddressTypeInfo.Name.Equals(addressRow.Name))
                {
                    addressRow.Name = address.AddressTypeInfo.Name;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.Phone == null))
            {
                if (!addressRow.IsPhoneNull())
                    addressRow.SetPhoneNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.Phone != null)
            {
                if (addressRow.IsPhoneNull()
                     || !address.AddressTypeInfo.Phone.Equals(addressRow.Phone))
                {
                    addressRow.Phone = address.AddressTypeInfo.Phone;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.Street1 == null))
            {
                // A null string is the only form of "no value" for text; an empty string on the
                // object is a value and is written to the column as an empty string, not as null.
                if (!addressRow.IsStreet1Null())
                    addressRow.SetStreet1Null();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.Street1 != null)
            {
                if (addressRow.IsStreet1Null()
                     || !address.AddressTypeInfo.Street1.Equals(addressRow.Street1))
                {
                    addressRow.Street1 = address.AddressTypeInfo.Street1;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.Street2 == null))
            {
                if (!addressRow.IsStreet2Null())
                    addressRow.SetStreet2Null();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.Street2 != null)
            {
                if (addressRow.IsStreet2Null()
                     || !address.AddressTypeInfo.Street2.Equals(addressRow.Street2))
                {
                    addressRow.Street2 = address.AddressTypeInfo.Street2;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.CityName == null))
            {
                if (!addressRow.IsCityNameNull())
                    addressRow.SetCityNameNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.CityName != null)
            {
                if (addressRow.IsCityNameNull()
                     || !address.AddressTypeInfo.CityName.Equals(addressRow.CityName))
                {
                    addressRow.CityName = address.AddressTypeInfo.CityName;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.StateOrProvince == null))
            {
                if (!addressRow.IsStateOrProvinceNull())
                    addressRow.SetStateOrProvinceNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.StateOrProvince != null)
            {
                if (addressRow.IsStateOrProvinceNull()
                     || !address.AddressTypeInfo.StateOrProvince.Equals(addressRow.StateOrProvince))
                {
                    addressRow.StateOrProvince = address.AddressTypeInfo.StateOrProvince;
                }
            }
            // Enum fields are tested by their Specified flag rather than by null: when
            // CountrySpecified is false, the Country column is nulled whatever value Country
            // holds.
            if ((address.AddressTypeInfo == null || !address.AddressTypeInfo.CountrySpecified))
            {
                if (!addressRow.IsCountryNull())
                    addressRow.SetCountryNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.CountrySpecified)
            {
                // The stored text is parsed back into CountryCodeType only for the comparison, so
                // a column holding text that names no member makes Enum.Parse throw here.
                if (addressRow.IsCountryNull()
                    || address.AddressTypeInfo.Country !=
                    (CountryCodeType)Enum.Parse(typeof(CountryCodeType),
                    addressRow.Country))
                {
                    // ToString() on the enum gives its member name, the same text form that
                    // Enum.Parse in mapFromDataRow reads back.
                    addressRow.Country = address.AddressTypeInfo.Country.ToString();
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.CountryName == null))
            {
                if (!addressRow.IsCountryNameNull())
                    addressRow.SetCountryNameNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.CountryName != null)
            {
                if (addressRow.IsCountryNameNull()
                     || !address.AddressTypeInfo.CountryName.Equals(addressRow.CountryName))
                {
                    addressRow.CountryName = address.AddressTypeInfo.CountryName;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.PostalCode == null))
            {
                if (!addressRow.IsPostalCodeNull())
                    addressRow.SetPostalCodeNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.PostalCode != null)
            {
                if (addressRow.IsPostalCodeNull()
                     || !address.AddressTypeInfo.PostalCode.Equals(addressRow.PostalCode))
                {
                    addressRow.PostalCode = address.AddressTypeInfo.PostalCode;
                }
            }
            // AddressID and ExternalAddressID are compared and stored as plain strings, like the
            // other text fields.
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.AddressID == null))
            {
                if (!addressRow.IsAddressIDNull())
                    addressRow.SetAddressIDNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.AddressID != null)
            {
                if (addressRow.IsAddressIDNull()
                     || !address.AddressTypeInfo.AddressID.Equals(addressRow.AddressID))
                {
                    addressRow.AddressID = address.AddressTypeInfo.AddressID;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.ExternalAddressID == null))
            {
                if (!addressRow.IsExternalAddressIDNull())
                    addressRow.SetExternalAddressIDNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.ExternalAddressID != null)
            {
                if (addressRow.IsExternalAddressIDNull()
                     || !address.AddressTypeInfo.ExternalAddressID.Equals(addressRow.ExternalAddressID))
                {
                    addressRow.ExternalAddressID = address.AddressTypeInfo.ExternalAddressID;
                }
            }
            // AddressOwner and AddressStatus below follow the Country pattern: the Specified flag
            // decides between null and a value, and the stored name is parsed for the comparison.
            if ((address.AddressTypeInfo == null || !address.AddressTypeInfo.AddressOwnerSpecified))
            {
                if (!addressRow.IsAddressOwnerNull())
                    addressRow.SetAddressOwnerNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.AddressOwnerSpecified)
            {
                // A null column is written without parsing, because IsAddressOwnerNull
                // short-circuits the condition before Enum.Parse runs.
                if (addressRow.IsAddressOwnerNull()
                    || address.AddressTypeInfo.AddressOwner !=
                    (AddressOwnerCodeType)Enum.Parse(typeof(AddressOwnerCodeType),
                    addressRow.AddressOwner))
                {
                    addressRow.AddressOwner = address.AddressTypeInfo.AddressOwner.ToString();
                }
            }
            if ((address.AddressTypeInfo == null || !address.AddressTypeInfo.AddressStatusSpecified))
            {
                if (!addressRow.IsAddressStatusNull())
                    addressRow.SetAddressStatusNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.AddressStatusSpecified)
            {
                if (addressRow.IsAddressStatusNull()
                    || address.AddressTypeInfo.AddressStatus !=
                    (AddressStatusCodeType)Enum.Parse(typeof(AddressStatusCodeType),
                    addressRow.AddressStatus))
                {
                    // AddressStatus is stored as its member name, the same text that Enum.Parse
                    // reads back.
                    addressRow.AddressStatus = address.AddressTypeInfo.AddressStatus.ToString();
                }
            }
            // The International properties are written back to the row's Intl columns, mirroring
            // the pairing in mapFromDataRow.
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.InternationalName == null))
            {
                if (!addressRow.IsIntlNameNull())
                    addressRow.SetIntlNameNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.InternationalName != null)
            {
                if (addressRow.IsIntlNameNull()
                     || !address.AddressTypeInfo.InternationalName.Equals(addressRow.IntlName))
                {
                    addressRow.IntlName = address.AddressTypeInfo.InternationalName;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.InternationalStateAndCity == null))
            {
                if (!addressRow.IsIntlStateAndCityNull())
                    addressRow.SetIntlStateAndCityNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.InternationalStateAndCity != null)
            {
                if (addressRow.IsIntlStateAndCityNull()
                     || !address.AddressTypeInfo.InternationalStateAndCity.Equals(addressRow.IntlStateAndCity))
                {
                    addressRow.IntlStateAndCity = address.AddressTypeInfo.InternationalStateAndCity;
                }
            }
            if ((address.AddressTypeInfo == null || address.AddressTypeInfo.InternationalStreet == null))
            {
                if (!addressRow.IsIntlStreetNull())
                    addressRow.SetIntlStreetNull();
            }
            else if (address.AddressTypeInfo != null && address.AddressTypeInfo.InternationalStreet != null)
            {
                if (addressRow.IsIntlStreetNull()
                     || !address.AddressTypeInfo.InternationalStreet.Equals(addressRow.IntlStreet))
                {
                    // After this last field the row reflects every mapped field of the Address;
                    // the method returns nothing and does not call AcceptChanges or touch any
                    // other row.
                    addressRow.IntlStreet = address.AddressTypeInfo.InternationalStreet;
                }
            }
        }
    }
}
