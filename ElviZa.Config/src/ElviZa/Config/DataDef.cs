/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
using Utils;

namespace ElviZa.Config
{
	public class DataDef
	{
		public DataDef()
		{
		}
	}
}
