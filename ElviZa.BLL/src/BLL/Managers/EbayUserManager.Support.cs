using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

using SD.LLBLGen.Pro.ORMSupportClasses;

using eBay.Service.Call;
using eBay.Service.Core.Soap;

using ElviZa.DAL.EntityClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.BLL.Managers
{
	public partial class EbayUserManager
	{
		/// <summary>A new contact's billing address is the one offers go to.</summary>
		private static void SetProperNextBidOfferAndBillingAddress(EbayuserEntity x_EbayUser)
		{
			if (!x_EbayUser.Addresses.Any(a => a.Addresstype == (int)EbayuserAddressAddresstype.Billingaddress))
				x_EbayUser.Addresses.Add(new AddressEntity() { Addresstype = (int)EbayuserAddressAddresstype.Billingaddress, Structure = (int)EbayuserAddressStructure.Offer });
		}

		/// <summary>Reads a SOAP envelope (as SerializationCodec.EncodeSOAPEnvelopeBytes writes it) holding one UserType.</summary>
		private static T ConvertBytesToObject<T>(byte[] x_Data) where T : eBay.Service.Util.SOAPContainer, new()
		{
			T container = new T();
			using (MemoryStream ms = new MemoryStream(x_Data))
			{
				container.Body.parsingItem.Add(SerializationCodec.DecodeEnvelope(ms, typeof(UserType), typeof(UserType).Name));
			}
			return container;
		}
	}

	/// <summary>Takes the values of an eBay user (as the API describes it) into an Ebayuser row.</summary>
	public static class ConvertUserToEbayUserConverter
	{
		public static EbayuserEntity ConvertApiUserToEbayUserEntity(UserType x_User, DataAccessAdapterBase x_Adapter = null)
		{
			EbayuserEntity uEbayUser = new EbayuserEntity();
			TransferApiUserToExistingEbayUser(x_User, uEbayUser, x_Adapter, null, null, true);
			return uEbayUser;
		}

		/// <summary>
		/// Copies the API user's id, e-mail, feedback score, registration date and store URL into
		/// x_EbayUser; with x_OverwriteAll false, values the API leaves empty keep the stored ones.
		/// </summary>
		public static void TransferApiUserToExistingEbayUser(UserType x_User, EbayuserEntity x_EbayUser, DataAccessAdapterBase x_Adapter, object x_Context, EbayuserEntity x_Template, bool x_OverwriteAll)
		{
			if (x_OverwriteAll || !string.IsNullOrEmpty(x_User.UserID))
				x_EbayUser.UserID = x_User.UserID;
			if (x_OverwriteAll || !string.IsNullOrEmpty(x_User.Email))
				x_EbayUser.Email = x_User.Email;
			x_EbayUser.FeedbackScore = x_User.FeedbackScore;
			if (x_User.RegistrationDate != DateTime.MinValue)
				x_EbayUser.RegistrationDate = x_User.RegistrationDate;
			if (x_User.SellerInfo != null && (x_OverwriteAll || !string.IsNullOrEmpty(x_User.SellerInfo.StoreURL)))
				x_EbayUser.Seller_StoreURL = x_User.SellerInfo.StoreURL;
			x_EbayUser.LastUpdate = DateTime.Now;
		}
	}

	/// <summary>The field lists of the eBay user queries.</summary>
	public static class ParseManager
	{
		/// <summary>The eBay user loaded for comparing and updating: without its long texts (notes, about-me page).</summary>
		public static ExcludeIncludeFieldsList EbayUserHashQueryFieldList
		{
			get { return new ExcludeFieldsList() { EbayuserFields.Notes, EbayuserFields.AboutMeBasevalue }; }
		}
	}

	/// <summary>The e-mail ids of eBay users and the values derived before a save.</summary>
	public static class EbayUserMathClass
	{
		/// <summary>The stored (encrypted) form of an e-mail id; the same id always gives the same value.</summary>
		public static string EncryptEmail(string x_Email)
		{
			return Utils.Strings.PwEncrypt(x_Email);
		}

		/// <summary>The field holding the stored form of the e-mail id, to compare EncryptEmail values with.</summary>
		public static EntityField2 DecryptEmailForField()
		{
			return EbayuserFields.Id2;
		}

		/// <summary>An eBay user without an owner belongs to the logged-on user; the change time is now.</summary>
		public static void CalculateFields(EbayuserEntity x_EbayUser, DbuserEntity x_LoggedOnUser)
		{
			if (x_EbayUser.DbUserID == 0 && x_LoggedOnUser != null)
				x_EbayUser.DbUserID = x_LoggedOnUser.ID;
			x_EbayUser.LastModified = DateTime.Now;
		}
	}

	/// <summary>The old and new e-mail ids of an eBay user whose id changes on a save.</summary>
	public class UpdateEbayUserEmailsClass
	{
		public string NewId { get; set; }
		public string NewEncryptedOldId { get; set; }
		public string OldId { get; set; }
		public string OldEncryptedOldId { get; set; }
		public string OldEncryptedCurrentId { get; set; }
	}

	/// <summary>A named parameter of a SQL statement run through an adapter.</summary>
	public class DbParam : IDataParameter
	{
		public DbParam(DataAccessAdapterBase x_Adapter, string x_Name)
		{
			this.ParameterName = x_Name;
		}

		public DbType DbType { get; set; }
		public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
		public bool IsNullable { get { return true; } }
		public string ParameterName { get; set; }
		public string SourceColumn { get; set; }
		public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
		public object Value { get; set; }
	}

	/// <summary>
	/// Stand-in for the connection to the synchronisation service of a networked installation
	/// (SQS): there is no such service here, so no eBay user is marked as updated by it.
	/// </summary>
	public class Sqs
	{
		private static readonly Sqs _Full = new Sqs();

		public static Sqs gSistSqsConnect_Full()
		{
			return _Full;
		}

		public bool IsConnected { get; private set; }

		public void SqsConnection()
		{
			IsConnected = true;
		}

		public bool SqsReadEbayUserUpdatedFromEbay()
		{
			if (!IsConnected)
				throw new InvalidOperationException("SqsConnection() first");
			return false;
		}
	}

	public static class EnumerableExtensions
	{
		public static IEnumerable<TResult> ToCustom<T, TResult>(this IEnumerable<T> x_Items, Func<T, TResult> x_Convert)
		{
			return x_Items.Select(x_Convert);
		}

		public static void ForEach<T>(this IEnumerable<T> x_Items, Action<T> x_Action)
		{
			foreach (T item in x_Items.ToList())
				x_Action(item);
		}

		public static int RemoveWhere<T>(this EntityCollection<T> x_Items, Func<T, bool> x_Match) where T : EntityBase2, IEntity2
		{
			List<T> remove = x_Items.Where(x_Match).ToList();
			foreach (T item in remove)
				x_Items.Remove(item);
			return remove.Count;
		}
	}
}
