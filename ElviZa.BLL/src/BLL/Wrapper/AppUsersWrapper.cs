/*
 * Exposes the wrapped entity as AppUsersEntity; an entity of any other type reads back as null.
 */
using ElviZa.DAL.EntityClasses;
using ElviZa.Config;

namespace ElviZa.BLL.Wrapper {
	public partial class AppUsersWrapper : EntityWrapperBase {
		public AppUsersWrapper(AppUsersEntity x_Entity) : base(x_Entity) {
		}

		public AppUsersEntity AppUser {
			get { return (_Entity as AppUsersEntity); }

		}
	}
}
