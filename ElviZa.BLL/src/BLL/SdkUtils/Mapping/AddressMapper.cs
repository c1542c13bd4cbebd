/*
 * Copies an eBay SDK address into an AddressEntity row and tags the row with the environment, site
 * and eBay user database ids the caller passes, which the SDK object does not carry.
 */
using eBay.Service.Core.Soap;
using ElviZa.DAL;
using ElviZa.DAL.EntityClasses;
using ElviZa.BLL.SdkUtils;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class AddressMapper
    {
        /// <summary>
        /// Empty body, so the address object is left unchanged.
        /// </summary>
        public static void mapFromEntity(AddressEntity x_entity, AddressType x_address)
        {
        }


        /// <summary>
        /// The eBay address into the entity, as an address of the eBay user x_EbayUserDbId in the environment and site.
        /// </summary>
        public static void mapToEntity(AddressType x_address, AddressEntity x_entity, int x_EnvId, int x_SiteId, int x_EbayUserDbId)
        {
            // String fields are copied as they are, null included, while the three enum fields
            // below are guarded by their Specified flags.
            x_entity.EnvironmentID = x_EnvId;
            x_entity.SiteID = x_SiteId;
            x_entity.EBayUserDBID = x_EbayUserDbId;
            x_entity.Name = x_address.Name;
            x_entity.Phone = x_address.Phone;
            x_entity.Street1 = x_address.Street1;
            x_entity.Street2 = x_address.Street2;
            x_entity.CityName = x_address.CityName;
            x_entity.StateOrProvince = x_address.StateOrProvince;
            x_entity.PostalCode = x_address.PostalCode;
            x_entity.CountryName = x_address.CountryName;
            // Country, AddressOwner and AddressStatus are copied only when their Specified flag is
            // set; otherwise the entity keeps its previous value instead of getting the enum's
            // default.
            if (x_address.CountrySpecified)
                x_entity.Country = x_address.Country;
            x_entity.AddressID = x_address.AddressID;
            x_entity.ExternalAddressID = x_address.ExternalAddressID;
            if (x_address.AddressOwnerSpecified)
                x_entity.AddressOwner = x_address.AddressOwner;
            if (x_address.AddressStatusSpecified)
                x_entity.AddressStatus = x_address.AddressStatus;
            x_entity.IntlName = x_address.InternationalName;
            x_entity.IntlStreet = x_address.InternationalStreet;
            x_entity.IntlStateAndCity = x_address.InternationalStateAndCity;
        }
    }
}
