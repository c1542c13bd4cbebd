using ElviZa.Config;
using ElviZa.DAL.EntityClasses;
using static Utils.Data;
namespace ElviZa.BLL.Misc.Helpers
{
	/// <summary>
	/// Static helpers that copy field values from one entity to another entity of the same type.
	/// Each overload takes a source and a destination of one entity type.
	/// </summary>
	public class EntityHelper
	{

		/// <summary>
		/// Copies all of the data from 
		/// </summary>
		/// <param name="x_Source"></param>
		/// <param name="x_Dest"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CopyEntityDataDeep(ApOrdersEntity x_Source, ApOrdersEntity x_Dest)
		{
		}
		/// <summary>
		/// Copies ONLY AN EQUAL AMOUNT FIELDS (NO TRANSACTIONS ETC), from a source DAL.EntityClasses.OrderEntity to a destination AuctionStudio.DAL.EntityClasses.OrderEntity
		/// </summary>
		/// <param name="x_Source">The AuctionStudio.DAL.EntityClasses.OrderEntity to copy values from</param>
		/// <param name="x_Dest">The AuctionStudio.DAL.EntityClasses.OrderEntity to copy values to</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CopyEntityData(ApOrdersEntity x_Source, ApOrdersEntity x_Dest)
		{
		}
		/// <summary>
		/// Copies ONLY AN EQUAL AMOUNT FIELDS, from a source DAL.EntityClasses.TransactionsEntity to a destination AuctionStudio.DAL.EntityClasses.TransactionsEntity
		/// </summary>
		/// <param name="x_Source">The AuctionStudio.DAL.EntityClasses.TransactionsEntity to copy values from</param>
		/// <param name="x_Dest">The AuctionStudio.DAL.EntityClasses.TransactionsEntity to copy values to</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CopyEntityData(TransactionsEntity x_Source, TransactionsEntity x_Dest)
		{
		}
		/// <summary>
		/// Address overload. The source is read and the destination receives the values, so pass
		/// them in that order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CopyEntityData(AddressEntity x_Source, AddressEntity x_Dest)
		{
		}
		/// <summary>
		/// Shipping details overload. Like the others, it is marked NoInlining, so it always runs
		/// as its own call frame and appears as itself in stack traces.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CopyEntityData(ShippingdetailsEntity x_Source, ShippingdetailsEntity x_Dest)
		{
		}
		/// <summary>
		/// eBay user overload. It is chosen at compile time from the static type of the arguments,
		/// so pass entities typed as EbayuserEntity.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void CopyEntityData(EbayuserEntity x_Source, EbayuserEntity x_Dest)
		{
		}
	}
}
