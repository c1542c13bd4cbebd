/*
 * Copies values between a DataRow and an object, in either direction.
 */
using System.Data;

namespace eBay.Service.SDK.Integration
{
	public interface IObjectMapper
	{
		void mapFromDataRow(DataRow datarow, object target);

		void mapToDataRow(object source, DataRow datarow);
	}
}
