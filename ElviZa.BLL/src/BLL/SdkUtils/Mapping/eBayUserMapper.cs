/*
 * Static methods pair an EbayuserEntity with the SDK's eBayUser and UserType in both directions.
 * The entity-filling overloads take a flag for skipping an empty email, and the UserType one also
 * takes environment, site and user ids. None of these methods changes its arguments.
 */
using eBay.Service.SDK.Integration;
using log4net;
using log4net.Appender;
using log4net.Repository;
using eBay.Service.Core.Soap;
using ElviZa.DAL.EntityClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class eBayUserMapper
    {
        public static void mapFromEntity(EbayuserEntity x_entity, eBayUser x_eBayUser)
        {
        }

        public static void mapFromEntity(EbayuserEntity x_entity, UserType x_eBayUser)
        {
        }

        public static void mapToEntity(eBayUser x_eBayUser, bool x_SkipEmailIfEmpty, EbayuserEntity x_entity)
        {
        }

        public static void mapToEntity(UserType x_eBayUser, EbayuserEntity x_entity, bool x_SkipEmailIfEmpty, int x_EnvId, int x_SiteId, int x_EbayUserDbId)
        {
        }
    }
}
