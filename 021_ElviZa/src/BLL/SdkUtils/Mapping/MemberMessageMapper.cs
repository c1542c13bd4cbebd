using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class MemberMessageMapper
    {
        /// <summary>
        /// Empty body, so the entity is left unchanged.
        /// </summary>
        public static void mapToEntity(MemberMessageExchangeType x_MemberMessge, MemberMessageEntity x_entity, int x_EnvId, int x_DbUserId, int x_ItemDBID, int x_ParentMsgDBID)
        {
        }

        public static void MapField(object x_Value, EntityBase2 x_Entity, int x_DestinationIndex)
        {
        }

        /// <summary>
        /// Empty body, so x_IsSpecified has no effect and no field is written.
        /// </summary>
        public static void MapField(object x_Value, bool x_IsSpecified, EntityBase2 x_Entity, int x_DestinationIndex)
        {
        }
    }
}
