/*
 * Declares an empty public class with only a parameterless constructor that does nothing.
 */
namespace ElviZa.DataDefs
{
	public class DataDefs
	{
		public DataDefs()
		{
		}
	}
}
