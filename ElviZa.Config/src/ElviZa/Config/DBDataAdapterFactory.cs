/*
 * Each call returns a new, unconfigured SqlDataAdapter behind the IDbDataAdapter interface.
 */
using System.Data;
using System.Data.SqlClient;


namespace ElviZa.Config
{
	public class DBDataAdapterFactory
	{
		public static IDbDataAdapter Create()
		{
			IDbDataAdapter m_Adapter = null;

					m_Adapter = new SqlDataAdapter();
			return m_Adapter;
		}
	}
}
