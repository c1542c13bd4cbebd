/*
 * Application-side state kept with an item: ids that link it to an environment, a user, a source
 * item, a recipient and checkout details, its AppStatusEnum status and edit date, free-text notes,
 * SKU and error, and the high bidder.
 */
using System;

namespace eBay.SDK.Integration 
{
	public interface IItemAppData
	{
		int				AppEnvId{get;set;}
		int				AppItemId{get;set;}
		int				AppOriginalItemId{get;set;}
		int				AppRecipientUserId {get;set;}
        DateTime        AppModDate {get;set;}
        AppStatusEnum   AppStatus{get;set;}
        string          AppError {get;set;}
        string          AppSku{get;set;}
        string          AppNotes{get;set;}
        int				AppUserId{get;set;}
        string          HighBidderUserId{get;set;}
        bool            CopyEmailToSeller {get;set;}
        int             AppCheckoutDetailsId { get; set; }

        IItemAppData    Clone();
	}
}
