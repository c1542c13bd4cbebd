using ElviZa.BLL.Data.DataClasses.Amazon;
using ElviZa.DAL.HelperClasses;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;
using ElviZa.Helpers.Synchronizers.Commands;
using Utils.Sys;

namespace ElviZa.Helpers.Synchronizers.Amazon
{
	/// <summary>
	/// Helper class, used for Amazon feed data class mapping of AuctionStudio data classes, like <see cref="UploadItemCommandData"/>
	/// </summary>
	public static class AmazonMapping
	{
	}
}
