// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using System.Xml.Serialization;

namespace eBay.Service.Core.Soap
{
    /// <summary>The questions members asked the seller (of a type and status) created in a time window, page by page.</summary>
    public class GetMemberMessagesRequestType : AbstractRequestType
    {
        public MessageTypeCodeType MailMessageType { get; set; }
        public MessageStatusTypeCodeType MessageStatus { get; set; }
        [XmlIgnore] public bool MessageStatusSpecified { get; set; }
        public DateTime StartCreationTime { get; set; }
        public DateTime EndCreationTime { get; set; }
        public PaginationType Pagination { get; set; }
    }
    public class GetMemberMessagesResponseType : AbstractResponseType
    {
        [XmlArrayItem("MemberMessageExchange")] public MemberMessageExchangeTypeCollection MemberMessage { get; set; }
        public PaginationResultType PaginationResult { get; set; }
        public bool HasMoreItems { get; set; }
    }
    /// <summary>The seller's answer to a member's question about an item.</summary>
    public class AddMemberMessageRTQRequestType : AbstractRequestType
    {
        public string ItemID { get; set; }
        public MemberMessageType MemberMessage { get; set; }
    }
    public class AddMemberMessageRTQResponseType : AbstractResponseType { }
    /// <summary>Marks messages (by their eBay ids) read/unread and/or moves them to a folder.</summary>
    public class ReviseMyMessagesRequestType : AbstractRequestType
    {
        [XmlArrayItem("MessageID")] public StringCollection MessageIDs { get; set; }
        public bool Read { get; set; }
        [XmlIgnore] public bool ReadSpecified { get; set; }
        public long FolderID { get; set; }
        [XmlIgnore] public bool FolderIDSpecified { get; set; }
    }
    public class ReviseMyMessagesResponseType : AbstractResponseType { }
    /// <summary>One question with the item it is about and its status.</summary>
    public partial class MemberMessageExchangeType
    {
        public ItemType Item { get; set; }
        public MemberMessageType Question { get; set; }
        [XmlElement("Response")] public StringCollection Response { get; set; }
        public MessageStatusTypeCodeType MessageStatus { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
    }
    public class MemberMessageType
    {
        public MessageTypeCodeType MessageType { get; set; }
        public bool EmailCopyToSender { get; set; }
        public bool DisplayToPublic { get; set; }
        public string SenderID { get; set; }
        public string SenderEmail { get; set; }
        [XmlElement("RecipientID")] public StringCollection RecipientID { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public string MessageID { get; set; }
        public string ParentMessageID { get; set; }
    }
}
