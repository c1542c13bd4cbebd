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

		/// <summary>
		/// The distribution id the user's installation was handed out under, as the user's settings hold it
		/// (ElviZa.Config.Settings, key "DistributionId"); null when unset.
		/// </summary>
		public string DistributionId {
			get { return (string)ElviZa.Config.Settings.Instance.GetValue("DistributionId", User.ID); }
		}

		/// <summary>
		/// The most eBay API calls the user's settings allow (key "ApiNclLimit"); null when unset or not a number.
		/// </summary>
		public int? ApiNclLimit {
			get {
				int limit;
				return int.TryParse((string)ElviZa.Config.Settings.Instance.GetValue("ApiNclLimit", User.ID), out limit) ? limit : (int?)null;
			}
		}

		/// <summary>
		/// The user's rights on eBay's REST API: its token with the RuName, client id (application) and client
		/// secret (certificate) of its environment.
		/// </summary>
		public ElviZa.BLL.Managers.SellerPermissions EbayPermissions {
			get {
				EnvironmentEntity env = new ElviZa.BLL.Managers.EnvironmentManager().LoadEnvironment(User.EnvironmentID);
				return new ElviZa.BLL.Managers.SellerPermissions {
					AuthToken = User.ApiToken,
					RuName = env == null ? null : env.RuName,
					ClientId = env == null ? null : env.ApiApplication,
					ClientSecret = env == null ? null : env.ApiCertificate
				};
			}
		}
	}
}
