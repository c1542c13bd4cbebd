/*
 * A custom category, identified by an integer Id and a name.
 */
namespace eBay.SDK.Model
{
    public interface ICustomCategory
    {
        #region Properties

		 int Id { set; get; }
		 string Name { set; get; }

        #endregion
	}
}
