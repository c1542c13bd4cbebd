/*
 * An item that carries display text and an arbitrary object tag.
 */
namespace eBay.SDK
{
	public interface IControlTagItem
	{
		#region Properties

		object Tag { set; get; }

		string Text { set; get; }

		#endregion
	}
}
