/*
 * Declares a static mapFromEntity and an instance mapToEntity between an SDK UserAccount and a
 * DbuserEntity; neither body reads or writes its arguments.
 */
using eBay.Service.Core.Soap;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

using eBay.Service.SDK.Integration;

namespace ElviZa.BLL.SdkUtils.Mapping
{
	/// <summary>
	/// Summary description for UserAccountMapper.
	/// </summary>
	public class UserAccountMapper
	{
		public UserAccountMapper()
		{
		}


		public static void mapFromEntity(DbuserEntity x_entity, eBay.Service.SDK.Integration.UserAccount x_userAccount)
		{
		}


		public void mapToEntity(eBay.Service.SDK.Integration.UserAccount x_userAccount, DbuserEntity x_entity)
		{
		}


	
	}
}
