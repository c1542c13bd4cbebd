using System.Collections.Generic;

namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// The roles of the placeholder (dummy) users every environment keeps, so data without an
	/// eBay account of its own has a DbUser to belong to.
	/// </summary>
	public enum FakeUserRoles
	{
		Default,
	}

	/// <summary>
	/// Fixed values of the managers.
	/// </summary>
	public static class Constants
	{
		/// <summary>The placeholder users each environment needs (DbUserManager.CheckConsistence).</summary>
		public static readonly Dictionary<EnvironmentTypeTypeCode, FakeUserRoles[]> FAKE_USER_LIST_PER_ENV = new Dictionary<EnvironmentTypeTypeCode, FakeUserRoles[]>()
		{
			{ EnvironmentTypeTypeCode.Production, new[] { FakeUserRoles.Default } },
			{ EnvironmentTypeTypeCode.Sandbox, new[] { FakeUserRoles.Default } },
		};

		/// <summary>The user name of an environment's placeholder user, e.g. "Default_Sandbox".</summary>
		public static string FakeUserName(EnvironmentTypeTypeCode x_Env, FakeUserRoles x_Role)
		{
			return x_Role + "_" + x_Env;
		}

		/// <summary>The EbaySystemId (EAIS name) of an environment's placeholder user.</summary>
		public static string FakeEaisName(EnvironmentTypeTypeCode x_Env, FakeUserRoles x_Role)
		{
			return DbUserManager.DummyUserToken + FakeUserName(x_Env, x_Role);
		}
	}
}
