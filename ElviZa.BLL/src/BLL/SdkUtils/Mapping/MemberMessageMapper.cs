/*
 * Fills a MemberMessageEntity from one eBay member-message exchange: the caller supplies
 * environment, user, item and parent-message database ids, and the rest comes from the exchange
 * and its Question.
 */
using ElviZa.DAL.EntityClasses;
using eBay.Service.Core.Soap;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace ElviZa.BLL.SdkUtils.Mapping
{
    public class MemberMessageMapper
    {
        /// <summary>
        /// eBay's question (sender, item, subject, body, dates, status) into the entity.
        /// </summary>
        public static void mapToEntity(MemberMessageExchangeType x_MemberMessge, MemberMessageEntity x_entity, int x_EnvId, int x_DbUserId, int x_ItemDBID, int x_ParentMsgDBID)
        {
            // A missing Question becomes an empty one, so the fields read from q below get null or
            // default values instead of throwing.
            MemberMessageType q = x_MemberMessge.Question ?? new MemberMessageType();
            x_entity.EnvID = x_EnvId;
            x_entity.DbUserID = x_DbUserId;
            x_entity.ItemDBID = x_ItemDBID;
            x_entity.ParentMsgDBID = x_ParentMsgDBID;
            // An exchange without an Item stores a null ItemID.
            x_entity.ItemID = x_MemberMessge.Item == null ? null : x_MemberMessge.Item.ItemID;
            x_entity.MsgID = q.MessageID;
            x_entity.ParentMsgID = q.ParentMessageID;
            // Only the first recipient is stored; a null or empty list stores null.
            x_entity.RecipientID = q.RecipientID != null && q.RecipientID.Count > 0 ? q.RecipientID[0] : null;
            // Type and Status keep the SDK enums' numbers, so reading them back needs the same
            // enum types.
            x_entity.Type = (int)q.MessageType;
            x_entity.Status = (int)x_MemberMessge.MessageStatus;
            // True only for Answered; every other status stores false.
            x_entity.Replied = x_MemberMessge.MessageStatus == MessageStatusTypeCodeType.Answered;
            x_entity.SenderUserID = q.SenderID;
            x_entity.SenderEmail = q.SenderEmail;
            x_entity.Subject = q.Subject;
            x_entity.Body = q.Body;
            x_entity.CopyToSender = q.EmailCopyToSender;
            x_entity.DisplayToPublic = q.DisplayToPublic;
            // The database keeps local times.
            x_entity.DateCreated = x_MemberMessge.CreationDate.ToLocalTime();
            x_entity.LastModified = x_MemberMessge.LastModifiedDate.ToLocalTime();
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
