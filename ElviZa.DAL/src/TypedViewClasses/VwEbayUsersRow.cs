using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using ElviZa.DAL.FactoryClasses;
using ElviZa.DAL.HelperClasses;

namespace ElviZa.DAL.TypedViewClasses
{
	/// <summary>Class which represents a data row in the VwEbayUsers view.</summary>
	public class VwEbayUsersRow : System.Data.DataRow
	{
		/// <summary>
		/// Cached owning table, cast once so every property reaches its typed column without a
		/// lookup by name.
		/// </summary>
		private VwEbayUsersTypedView _parent;

		/// <summary>CTor</summary>
		/// <param name="rowBuilder">DataRowBuilder instance to build this row</param>
		protected internal VwEbayUsersRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast requires the row to be built by a VwEbayUsersTypedView; a row built for any
			// other table throws an InvalidCastException here.
			_parent = (VwEbayUsersTypedView)this.Table;
		}
		/// <summary> Gets / sets the value of the ID field.</summary>
		public System.Int32 ID
		{
			// A NULL ID reads as 0, the Int32 default, so a caller that must tell a missing ID
			// from a real 0 has to ask IsIDNull first.
			get { return IsIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDColumn]; }
			// The value is written straight into the row; nothing is validated before it reaches
			// the column.
			set { this[_parent.IDColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name ID is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsIDNull() { return IsNull(_parent.IDColumn); }
		/// <summary>Sets the value of the field with field name ID to NULL, in the database.</summary>
		public void SetIDNull() { this[_parent.IDColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the UserID field.</summary>
		public System.String UserID
		{
			// A NULL UserID comes back as the String default, so callers should check IsUserIDNull
			// rather than test for an empty string.
			get { return IsUserIDNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.UserIDColumn]; }
			// Assigning null here stores a plain null, not DBNull; SetUserIDNull is the way to
			// mark the field as NULL.
			set { this[_parent.UserIDColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name UserID is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsUserIDNull() { return IsNull(_parent.UserIDColumn); }
		/// <summary>Sets the value of the field with field name UserID to NULL, in the database.</summary>
		public void SetUserIDNull() { this[_parent.UserIDColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the Email field.</summary>
		public System.String Email
		{
			// A NULL Email is returned as the String default; IsEmailNull is the only sure test
			// for a missing address.
			get { return IsEmailNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.EmailColumn]; }
			set { this[_parent.EmailColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name Email is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsEmailNull() { return IsNull(_parent.EmailColumn); }
		/// <summary>Sets the value of the field with field name Email to NULL, in the database.</summary>
		public void SetEmailNull() { this[_parent.EmailColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the RegistrationDate field.</summary>
		public System.DateTime RegistrationDate
		{
			// A NULL RegistrationDate reads as DateTime.MinValue, the DateTime default, which code
			// sorting or comparing dates would treat as a real, very early date.
			get { return IsRegistrationDateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.RegistrationDateColumn]; }
			set { this[_parent.RegistrationDateColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name RegistrationDate is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsRegistrationDateNull() { return IsNull(_parent.RegistrationDateColumn); }
		/// <summary>Sets the value of the field with field name RegistrationDate to NULL, in the database.</summary>
		public void SetRegistrationDateNull() { this[_parent.RegistrationDateColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the IDVerified field.</summary>
		public System.Int32 IDVerified
		{
			// A NULL IDVerified reads as 0, so an unset value and a stored 0 look the same unless
			// IsIDVerifiedNull is checked.
			get { return IsIDVerifiedNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.IDVerifiedColumn]; }
			set { this[_parent.IDVerifiedColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name IDVerified is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsIDVerifiedNull() { return IsNull(_parent.IDVerifiedColumn); }
		/// <summary>Sets the value of the field with field name IDVerified to NULL, in the database.</summary>
		public void SetIDVerifiedNull() { this[_parent.IDVerifiedColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the NewUser field.</summary>
		public System.Int32 NewUser
		{
			// A NULL NewUser reads as 0 and cannot be told apart from a stored 0 without
			// IsNewUserNull.
			get { return IsNewUserNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.NewUserColumn]; }
			set { this[_parent.NewUserColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name NewUser is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsNewUserNull() { return IsNull(_parent.NewUserColumn); }
		/// <summary>Sets the value of the field with field name NewUser to NULL, in the database.</summary>
		public void SetNewUserNull() { this[_parent.NewUserColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the FeedbackPrivate field.</summary>
		public System.Int32 FeedbackPrivate
		{
			// A NULL FeedbackPrivate reads as 0, the same as a stored 0.
			get { return IsFeedbackPrivateNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FeedbackPrivateColumn]; }
			set { this[_parent.FeedbackPrivateColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name FeedbackPrivate is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsFeedbackPrivateNull() { return IsNull(_parent.FeedbackPrivateColumn); }
		/// <summary>Sets the value of the field with field name FeedbackPrivate to NULL, in the database.</summary>
		public void SetFeedbackPrivateNull() { this[_parent.FeedbackPrivateColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the FeedbackScore field.</summary>
		public System.Int32 FeedbackScore
		{
			// A NULL FeedbackScore reads as 0, so totals or averages over many rows count missing
			// scores as zero unless IsFeedbackScoreNull filters them out.
			get { return IsFeedbackScoreNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.FeedbackScoreColumn]; }
			set { this[_parent.FeedbackScoreColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name FeedbackScore is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsFeedbackScoreNull() { return IsNull(_parent.FeedbackScoreColumn); }
		/// <summary>Sets the value of the field with field name FeedbackScore to NULL, in the database.</summary>
		public void SetFeedbackScoreNull() { this[_parent.FeedbackScoreColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the FeedbackRatingStar field.</summary>
		public System.String FeedbackRatingStar
		{
			// A NULL FeedbackRatingStar comes back as the String default; check
			// IsFeedbackRatingStarNull before parsing it.
			get { return IsFeedbackRatingStarNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.FeedbackRatingStarColumn]; }
			set { this[_parent.FeedbackRatingStarColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name FeedbackRatingStar is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsFeedbackRatingStarNull() { return IsNull(_parent.FeedbackRatingStarColumn); }
		/// <summary>Sets the value of the field with field name FeedbackRatingStar to NULL, in the database.</summary>
		public void SetFeedbackRatingStarNull() { this[_parent.FeedbackRatingStarColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the DbUserRole field.</summary>
		public System.Int32 DbUserRole
		{
			// A NULL DbUserRole reads as 0, the same value as a stored 0.
			get { return IsDbUserRoleNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserRoleColumn]; }
			set { this[_parent.DbUserRoleColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name DbUserRole is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsDbUserRoleNull() { return IsNull(_parent.DbUserRoleColumn); }
		/// <summary>Sets the value of the field with field name DbUserRole to NULL, in the database.</summary>
		public void SetDbUserRoleNull() { this[_parent.DbUserRoleColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the EnvironmentID field.</summary>
		public System.Int32 EnvironmentID
		{
			// A NULL EnvironmentID reads as 0, so code filtering by environment would put rows
			// without one together with environment 0.
			get { return IsEnvironmentIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.EnvironmentIDColumn]; }
			set { this[_parent.EnvironmentIDColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name EnvironmentID is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsEnvironmentIDNull() { return IsNull(_parent.EnvironmentIDColumn); }
		/// <summary>Sets the value of the field with field name EnvironmentID to NULL, in the database.</summary>
		public void SetEnvironmentIDNull() { this[_parent.EnvironmentIDColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the LastPurchaseDate field.</summary>
		public System.DateTime LastPurchaseDate
		{
			// A NULL LastPurchaseDate reads as DateTime.MinValue, so a user with no purchase seems
			// to have bought at the earliest possible date.
			get { return IsLastPurchaseDateNull() ? (System.DateTime)TypeDefaultValue.GetDefaultValue(typeof(System.DateTime)) : (System.DateTime)this[_parent.LastPurchaseDateColumn]; }
			set { this[_parent.LastPurchaseDateColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name LastPurchaseDate is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsLastPurchaseDateNull() { return IsNull(_parent.LastPurchaseDateColumn); }
		/// <summary>Sets the value of the field with field name LastPurchaseDate to NULL, in the database.</summary>
		public void SetLastPurchaseDateNull() { this[_parent.LastPurchaseDateColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the UserType field.</summary>
		public System.Int32 UserType
		{
			// A NULL UserType reads as 0, the same value as a stored 0.
			get { return IsUserTypeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.UserTypeColumn]; }
			set { this[_parent.UserTypeColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name UserType is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsUserTypeNull() { return IsNull(_parent.UserTypeColumn); }
		/// <summary>Sets the value of the field with field name UserType to NULL, in the database.</summary>
		public void SetUserTypeNull() { this[_parent.UserTypeColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the DbUserID field.</summary>
		public System.Int32 DbUserID
		{
			// A NULL DbUserID reads as 0, so a join or lookup on it would match key 0 unless
			// IsDbUserIDNull is checked first.
			get { return IsDbUserIDNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.DbUserIDColumn]; }
			set { this[_parent.DbUserIDColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name DbUserID is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsDbUserIDNull() { return IsNull(_parent.DbUserIDColumn); }
		/// <summary>Sets the value of the field with field name DbUserID to NULL, in the database.</summary>
		public void SetDbUserIDNull() { this[_parent.DbUserIDColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the CustomerNr field.</summary>
		public System.String CustomerNr
		{
			// CustomerNr is held as a string, so leading zeros and other characters stay exactly
			// as stored.
			get { return IsCustomerNrNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CustomerNrColumn]; }
			set { this[_parent.CustomerNrColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name CustomerNr is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsCustomerNrNull() { return IsNull(_parent.CustomerNrColumn); }
		/// <summary>Sets the value of the field with field name CustomerNr to NULL, in the database.</summary>
		public void SetCustomerNrNull() { this[_parent.CustomerNrColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the PaymentMorality field.</summary>
		public System.Int32 PaymentMorality
		{
			// A NULL PaymentMorality reads as 0, the same value as a stored 0.
			get { return IsPaymentMoralityNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.PaymentMoralityColumn]; }
			set { this[_parent.PaymentMoralityColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name PaymentMorality is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsPaymentMoralityNull() { return IsNull(_parent.PaymentMoralityColumn); }
		/// <summary>Sets the value of the field with field name PaymentMorality to NULL, in the database.</summary>
		public void SetPaymentMoralityNull() { this[_parent.PaymentMoralityColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the Name field.</summary>
		public System.String Name
		{
			// A NULL Name comes back as the String default.
			get { return IsNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.NameColumn]; }
			set { this[_parent.NameColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name Name is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsNameNull() { return IsNull(_parent.NameColumn); }
		/// <summary>Sets the value of the field with field name Name to NULL, in the database.</summary>
		public void SetNameNull() { this[_parent.NameColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the PostalCode field.</summary>
		public System.String PostalCode
		{
			// PostalCode is a string, so leading zeros and letters are kept as stored.
			get { return IsPostalCodeNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.PostalCodeColumn]; }
			set { this[_parent.PostalCodeColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name PostalCode is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsPostalCodeNull() { return IsNull(_parent.PostalCodeColumn); }
		/// <summary>Sets the value of the field with field name PostalCode to NULL, in the database.</summary>
		public void SetPostalCodeNull() { this[_parent.PostalCodeColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the CityName field.</summary>
		public System.String CityName
		{
			// A NULL CityName comes back as the String default.
			get { return IsCityNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CityNameColumn]; }
			set { this[_parent.CityNameColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name CityName is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsCityNameNull() { return IsNull(_parent.CityNameColumn); }
		/// <summary>Sets the value of the field with field name CityName to NULL, in the database.</summary>
		public void SetCityNameNull() { this[_parent.CityNameColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the Country field.</summary>
		public System.String Country
		{
			// A NULL Country comes back as the String default.
			get { return IsCountryNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.CountryColumn]; }
			set { this[_parent.CountryColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name Country is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsCountryNull() { return IsNull(_parent.CountryColumn); }
		/// <summary>Sets the value of the field with field name Country to NULL, in the database.</summary>
		public void SetCountryNull() { this[_parent.CountryColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the HasNotes field.</summary>
		public System.String HasNotes
		{
			// HasNotes is typed as a string, not a Boolean, so callers must read its text and not
			// cast it to bool.
			get { return IsHasNotesNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.HasNotesColumn]; }
			set { this[_parent.HasNotesColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name HasNotes is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsHasNotesNull() { return IsNull(_parent.HasNotesColumn); }
		/// <summary>Sets the value of the field with field name HasNotes to NULL, in the database.</summary>
		public void SetHasNotesNull() { this[_parent.HasNotesColumn] = System.Convert.DBNull; }

		/// <summary> Gets / sets the value of the Archived field.</summary>
		public System.Boolean Archived
		{
			// A NULL Archived reads as false, so rows with no value show up as not archived.
			get { return IsArchivedNull() ? (System.Boolean)TypeDefaultValue.GetDefaultValue(typeof(System.Boolean)) : (System.Boolean)this[_parent.ArchivedColumn]; }
			set { this[_parent.ArchivedColumn] = value;}
		}

		/// <summary>Returns true if the value of the field with field name Archived is NULL in the database, false otherwise.</summary>
		/// <returns>True if the value of the field is set to null in the database, false otherwise.</returns>
		public bool IsArchivedNull() { return IsNull(_parent.ArchivedColumn); }
		/// <summary>Sets the value of the field with field name Archived to NULL, in the database.</summary>
		public void SetArchivedNull() { this[_parent.ArchivedColumn] = System.Convert.DBNull; }
	}
}
