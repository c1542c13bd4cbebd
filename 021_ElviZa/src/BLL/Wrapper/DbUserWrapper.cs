using System;
using Utils.Sys;
using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.TypeClasses;
using Utils.DataManipulation;

namespace ElviZa.BLL.Wrapper {
	public partial class DbUserWrapper : EntityWrapperBase {
		public DbUserWrapper(DbuserEntity x_Entity) : base(x_Entity) {
		}

		/// <summary>
		/// Typed view of the wrapped record. It is null when the wrapper holds another entity type.
		/// </summary>
		public DbuserEntity User {
			get { return _Entity as DbuserEntity; }
		}

		/// <summary>
		/// Never returns null. Blank, unreadable or null-deserializing data yields a fresh default
		/// object, and a parse failure is logged together with the raw stored text.
		/// </summary>
		public DbUserAdditionalData GetAdditionalData() {
			DbUserAdditionalData d = null;
			try {
				d = (DbUserAdditionalData)Serializer.Deserialize(User.AdditionalData, typeof(DbUserAdditionalData));
			} catch (Exception ex) {
				new Logger(this).Write("Error deserializing DbUser AdditionalData: " + User.AdditionalData, ex);
			}
			if (d == null) {
				d = new DbUserAdditionalData();
			}
			return d;
		}

		/// <summary>
		/// Overwrites the stored text completely, so callers should read, modify, then write back
		/// to keep the other fields.
		/// </summary>
		public void SetAdditionalData(DbUserAdditionalData x_Data) {
			User.AdditionalData = Serializer.Serialize(x_Data);
		}
	}
}
