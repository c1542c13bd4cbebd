// Stand-in for the eBay .NET SDK (Trading API): only the types and members this project calls.
using System;
using eBay.Service.Core.Sdk;
using eBay.Service.Core.Soap;

namespace eBay.Service.Call
{
    /// <summary>The members' questions to the seller created between StartCreationTime and EndCreationTime.</summary>
    public class GetMemberMessagesCall : ApiCall
    {
        public GetMemberMessagesCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new GetMemberMessagesRequestType(); }
        public GetMemberMessagesRequestType ApiRequest { get { return (GetMemberMessagesRequestType)AbstractRequest; } }
        public GetMemberMessagesResponseType ApiResponse { get { return (GetMemberMessagesResponseType)AbstractResponse; } }
        public MessageTypeCodeType MailMessageType { get { return ApiRequest.MailMessageType; } set { ApiRequest.MailMessageType = value; } }
        public MessageStatusTypeCodeType MessageStatus { get { return ApiRequest.MessageStatus; } set { ApiRequest.MessageStatus = value; ApiRequest.MessageStatusSpecified = true; } }
        public DateTime StartCreationTime { get { return ApiRequest.StartCreationTime; } set { ApiRequest.StartCreationTime = value; } }
        public DateTime EndCreationTime { get { return ApiRequest.EndCreationTime; } set { ApiRequest.EndCreationTime = value; } }
        public PaginationType Pagination { get { return ApiRequest.Pagination; } set { ApiRequest.Pagination = value; } }
        public MemberMessageExchangeTypeCollection MemberMessageList { get { return ApiResponse == null ? null : ApiResponse.MemberMessage; } }
        public bool HasMoreItems { get { return ApiResponse != null && ApiResponse.HasMoreItems; } }
    }

    /// <summary>Sends the seller's answer (MemberMessage) to a question about ItemID.</summary>
    public class AddMemberMessageRTQCall : ApiCall
    {
        /// <summary>
        /// Unlike the SDK's class, this stub has neither an ApiResponse property nor an
        /// AddMemberMessageRTQ method, so nothing here reads an answer.
        /// </summary>
        public AddMemberMessageRTQCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new AddMemberMessageRTQRequestType(); }
        public AddMemberMessageRTQRequestType ApiRequest { get { return (AddMemberMessageRTQRequestType)AbstractRequest; } }
        public string ItemID { get { return ApiRequest.ItemID; } set { ApiRequest.ItemID = value; } }
        public MemberMessageType MemberMessage { get { return ApiRequest.MemberMessage; } set { ApiRequest.MemberMessage = value; } }
    }

    /// <summary>Sets the read state and/or the folder of the messages MessageIDList names.</summary>
    public class ReviseMyMessagesCall : ApiCall
    {
        /// <summary>
        /// Unlike the SDK's class, this stub has no ApiResponse property and no ReviseMyMessages
        /// method.
        /// </summary>
        public ReviseMyMessagesCall(ApiContext ApiContext) : base(ApiContext) { AbstractRequest = new ReviseMyMessagesRequestType(); }
        public ReviseMyMessagesRequestType ApiRequest { get { return (ReviseMyMessagesRequestType)AbstractRequest; } }
        public StringCollection MessageIDList { get { return ApiRequest.MessageIDs; } set { ApiRequest.MessageIDs = value; } }
        public bool Read { get { return ApiRequest.Read; } set { ApiRequest.Read = value; ApiRequest.ReadSpecified = true; } }
        public long FolderID { get { return ApiRequest.FolderID; } set { ApiRequest.FolderID = value; ApiRequest.FolderIDSpecified = true; } }
    }
}
