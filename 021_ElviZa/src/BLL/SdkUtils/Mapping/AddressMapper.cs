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
        /// Empty body, so the entity is left unchanged and the IDs are ignored.
        /// </summary>
        public static void mapToEntity(AddressType x_address, AddressEntity x_entity, int x_EnvId, int x_SiteId, int x_EbayUserDbId)
        {
        }
    }
}
