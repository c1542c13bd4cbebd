/*
 * Depth, length and width as doubles, with Clone and a read-only ModifiedProperties string
 * collection.
 */
namespace eBay.SDK.Model
{
	public interface IDimension
	{
		IDimension Clone();

		#region Properties

		double Depth { set; get; }

		
		double Length { set; get; }

		
		IStringCollection ModifiedProperties { get; }

		
		double Width { set; get; }

		#endregion
	}
}
