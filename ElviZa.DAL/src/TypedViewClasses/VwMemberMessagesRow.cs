namespace ElviZa.DAL.TypedViewClasses {
	using System;
	using ElviZa.DAL.HelperClasses;
	
	
	/// <summary>
	///		Represents a strong typed row of the 'VwMemberMessages'. 
	/// </summary>
	public class VwMemberMessagesRow : System.Data.DataRow {
		/// <summary>
		/// The owning typed view is set only in the constructor. It supplies the DataColumn
		/// instances used as indexer keys, so lookups go by column object, not by name.
		/// </summary>
		private VwMemberMessagesTypedView _parent;

		/// <summary>CTor</summary>
		/// <param name="rowBuilder">Row builder object to use when building this row</param>
		protected internal VwMemberMessagesRow(System.Data.DataRowBuilder rowBuilder) : 
				base(rowBuilder) {
			// The table is cast to VwMemberMessagesTypedView once, when the row is built. Every
			// accessor below reads its column objects from this cached parent. A row built for any
			// other table type fails here with an InvalidCastException rather than later in a
			// getter.
			this._parent = ((VwMemberMessagesTypedView)(this.Table));
		}
		
		/// <summary>Gets / sets the value of the ID field.<br/><br/></summary>
		public int ID {
			get {
				if ((this.IsIDNull() == false)) {
					// This is an unboxing cast, so the stored object must be exactly an int. A
					// boxed long or short in this column would throw an InvalidCastException even
					// though the number would fit.
					return ((int)(this[this._parent.IDColumn]));
				}
				else {
					// A null ID comes back as 0, the int default, so a stored 0 and a missing
					// value read the same. Call IsIDNull first when the difference matters.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				// The setter cannot clear the field, because an int value is never null. Use
				// SetIDNull to store DBNull instead.
				this[this._parent.IDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the ID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsIDNull() {
			// IsNull(DataColumn) reports true for a DBNull value. Each getter in this class checks
			// this before casting, because casting DBNull to a value type would throw.
			return this.IsNull(this._parent.IDColumn);
		}

		/// <summary>Sets the content of the ID field to null or DBNull</summary>
		public void SetIDNull() {
			// Convert.DBNull is DBNull.Value. If the column disallows nulls, ADO.NET rejects this
			// assignment with an exception instead of storing it.
			this[this._parent.IDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the ItemID field.<br/><br/></summary>
		public string ItemID {
			get {
				if ((this.IsItemIDNull() == false)) {
					return ((string)(this[this._parent.ItemIDColumn]));
				}
				else {
					// The default for string is null. A missing ItemID therefore reaches callers
					// as a null reference, not an empty string, so check for null before using it.
					return ((string)(TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
			}
			set {
				// The value is passed to the DataRow indexer, which checks it against the column's
				// DataType and constraints. This setter adds no checks of its own.
				this[this._parent.ItemIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the ItemID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsItemIDNull() {
			return this.IsNull(this._parent.ItemIDColumn);
		}

		/// <summary>Sets the content of the ItemID field to null or DBNull</summary>
		public void SetItemIDNull() {
			this[this._parent.ItemIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the ItemDBID field.<br/><br/></summary>
		public int ItemDBID {
			get {
				if ((this.IsItemDBIDNull() == false)) {
					return ((int)(this[this._parent.ItemDBIDColumn]));
				}
				else {
					// A null ItemDBID reads as 0, so a check like ItemDBID > 0 also treats a null
					// as "no item".
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.ItemDBIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the ItemDBID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsItemDBIDNull() {
			return this.IsNull(this._parent.ItemDBIDColumn);
		}

		/// <summary>Sets the content of the ItemDBID field to null or DBNull</summary>
		public void SetItemDBIDNull() {
			this[this._parent.ItemDBIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the ParentMsgDBID field.<br/><br/></summary>
		public int ParentMsgDBID {
			get {
				if ((this.IsParentMsgDBIDNull() == false)) {
					return ((int)(this[this._parent.ParentMsgDBIDColumn]));
				}
				else {
					// A null ParentMsgDBID reads as 0. This is the same value a caller would see
					// for a stored 0, so use IsParentMsgDBIDNull to tell the two apart.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.ParentMsgDBIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the ParentMsgDBID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsParentMsgDBIDNull() {
			return this.IsNull(this._parent.ParentMsgDBIDColumn);
		}

		/// <summary>Sets the content of the ParentMsgDBID field to null or DBNull</summary>
		public void SetParentMsgDBIDNull() {
			this[this._parent.ParentMsgDBIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Type field.<br/><br/></summary>
		public int Type {
			get {
				if ((this.IsTypeNull() == false)) {
					return ((int)(this[this._parent.TypeColumn]));
				}
				else {
					// A null Type reads as 0. Any code that gives 0 a meaning will treat a missing
					// Type the same way.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.TypeColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Type field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsTypeNull() {
			return this.IsNull(this._parent.TypeColumn);
		}

		/// <summary>Sets the content of the Type field to null or DBNull</summary>
		public void SetTypeNull() {
			this[this._parent.TypeColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the QuestionType field.<br/><br/></summary>
		public int QuestionType {
			get {
				if ((this.IsQuestionTypeNull() == false)) {
					return ((int)(this[this._parent.QuestionTypeColumn]));
				}
				else {
					// A null QuestionType reads as 0, just as for Type.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.QuestionTypeColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the QuestionType field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsQuestionTypeNull() {
			return this.IsNull(this._parent.QuestionTypeColumn);
		}

		/// <summary>Sets the content of the QuestionType field to null or DBNull</summary>
		public void SetQuestionTypeNull() {
			this[this._parent.QuestionTypeColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Status field.<br/><br/></summary>
		public int Status {
			get {
				if ((this.IsStatusNull() == false)) {
					return ((int)(this[this._parent.StatusColumn]));
				}
				else {
					// A null Status reads as 0, so a stored status of 0 and a missing status
					// cannot be told apart here.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.StatusColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Status field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsStatusNull() {
			return this.IsNull(this._parent.StatusColumn);
		}

		/// <summary>Sets the content of the Status field to null or DBNull</summary>
		public void SetStatusNull() {
			this[this._parent.StatusColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the SenderUserID field.<br/><br/></summary>
		public string SenderUserID {
			get {
				if ((this.IsSenderUserIDNull() == false)) {
					return ((string)(this[this._parent.SenderUserIDColumn]));
				}
				else {
					// A missing SenderUserID is returned as null, so string operations on the
					// result need a null check.
					return ((string)(TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
			}
			set {
				this[this._parent.SenderUserIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the SenderUserID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsSenderUserIDNull() {
			return this.IsNull(this._parent.SenderUserIDColumn);
		}

		/// <summary>Sets the content of the SenderUserID field to null or DBNull</summary>
		public void SetSenderUserIDNull() {
			this[this._parent.SenderUserIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the SenderEmail field.<br/><br/></summary>
		public string SenderEmail {
			get {
				if ((this.IsSenderEmailNull() == false)) {
					return ((string)(this[this._parent.SenderEmailColumn]));
				}
				else {
					// A missing SenderEmail is returned as null, the same as for every other
					// string field in this row.
					return ((string)(TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
			}
			set {
				this[this._parent.SenderEmailColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the SenderEmail field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsSenderEmailNull() {
			return this.IsNull(this._parent.SenderEmailColumn);
		}

		/// <summary>Sets the content of the SenderEmail field to null or DBNull</summary>
		public void SetSenderEmailNull() {
			this[this._parent.SenderEmailColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Subject field.<br/><br/></summary>
		public string Subject {
			get {
				if ((this.IsSubjectNull() == false)) {
					return ((string)(this[this._parent.SubjectColumn]));
				}
				else {
					return ((string)(TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
			}
			set {
				this[this._parent.SubjectColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Subject field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsSubjectNull() {
			return this.IsNull(this._parent.SubjectColumn);
		}

		/// <summary>Sets the content of the Subject field to null or DBNull</summary>
		public void SetSubjectNull() {
			this[this._parent.SubjectColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the DateCreated field.<br/><br/></summary>
		public System.DateTime DateCreated {
			get {
				if ((this.IsDateCreatedNull() == false)) {
					return ((System.DateTime)(this[this._parent.DateCreatedColumn]));
				}
				else {
					// A missing DateCreated comes back as DateTime.MinValue, midnight on 1 January
					// of year 1. That value can look like a real date in sorting or display, so
					// test IsDateCreatedNull when a missing date must be told apart.
					return ((System.DateTime)(TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
			}
			set {
				this[this._parent.DateCreatedColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the DateCreated field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsDateCreatedNull() {
			return this.IsNull(this._parent.DateCreatedColumn);
		}

		/// <summary>Sets the content of the DateCreated field to null or DBNull</summary>
		public void SetDateCreatedNull() {
			this[this._parent.DateCreatedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the LastModified field.<br/><br/></summary>
		public System.DateTime LastModified {
			get {
				if ((this.IsLastModifiedNull() == false)) {
					return ((System.DateTime)(this[this._parent.LastModifiedColumn]));
				}
				else {
					// A null LastModified also reads as DateTime.MinValue. Comparing it with
					// DateCreated without the null checks can give a misleading order.
					return ((System.DateTime)(TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
			}
			set {
				this[this._parent.LastModifiedColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the LastModified field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsLastModifiedNull() {
			return this.IsNull(this._parent.LastModifiedColumn);
		}

		/// <summary>Sets the content of the LastModified field to null or DBNull</summary>
		public void SetLastModifiedNull() {
			this[this._parent.LastModifiedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Title field.<br/><br/></summary>
		public string Title {
			get {
				if ((this.IsTitleNull() == false)) {
					return ((string)(this[this._parent.TitleColumn]));
				}
				else {
					return ((string)(TypeDefaultValue.GetDefaultValue(typeof(string))));
				}
			}
			set {
				this[this._parent.TitleColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Title field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsTitleNull() {
			return this.IsNull(this._parent.TitleColumn);
		}

		/// <summary>Sets the content of the Title field to null or DBNull</summary>
		public void SetTitleNull() {
			this[this._parent.TitleColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the EndTime field.<br/><br/></summary>
		public System.DateTime EndTime {
			get {
				if ((this.IsEndTimeNull() == false)) {
					return ((System.DateTime)(this[this._parent.EndTimeColumn]));
				}
				else {
					// A missing EndTime reads as DateTime.MinValue, which sorts as earlier than
					// any real end time.
					return ((System.DateTime)(TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
			}
			set {
				this[this._parent.EndTimeColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the EndTime field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsEndTimeNull() {
			return this.IsNull(this._parent.EndTimeColumn);
		}

		/// <summary>Sets the content of the EndTime field to null or DBNull</summary>
		public void SetEndTimeNull() {
			this[this._parent.EndTimeColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the DbUserID field.<br/><br/></summary>
		public int DbUserID {
			get {
				if ((this.IsDbUserIDNull() == false)) {
					return ((int)(this[this._parent.DbUserIDColumn]));
				}
				else {
					// A null DbUserID reads as 0.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.DbUserIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the DbUserID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsDbUserIDNull() {
			return this.IsNull(this._parent.DbUserIDColumn);
		}

		/// <summary>Sets the content of the DbUserID field to null or DBNull</summary>
		public void SetDbUserIDNull() {
			this[this._parent.DbUserIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the EnvID field.<br/><br/></summary>
		public int EnvID {
			get {
				if ((this.IsEnvIDNull() == false)) {
					return ((int)(this[this._parent.EnvIDColumn]));
				}
				else {
					// A null EnvID reads as 0.
					return ((int)(TypeDefaultValue.GetDefaultValue(typeof(int))));
				}
			}
			set {
				this[this._parent.EnvIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the EnvID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsEnvIDNull() {
			return this.IsNull(this._parent.EnvIDColumn);
		}

		/// <summary>Sets the content of the EnvID field to null or DBNull</summary>
		public void SetEnvIDNull() {
			this[this._parent.EnvIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the DateSent field.<br/><br/></summary>
		public System.DateTime DateSent {
			get {
				if ((this.IsDateSentNull() == false)) {
					return ((System.DateTime)(this[this._parent.DateSentColumn]));
				}
				else {
					// A missing DateSent reads as DateTime.MinValue. Call IsDateSentNull before
					// treating the row as sent.
					return ((System.DateTime)(TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
			}
			set {
				this[this._parent.DateSentColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the DateSent field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsDateSentNull() {
			return this.IsNull(this._parent.DateSentColumn);
		}

		/// <summary>Sets the content of the DateSent field to null or DBNull</summary>
		public void SetDateSentNull() {
			this[this._parent.DateSentColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the FolderID field.<br/><br/></summary>
		public long FolderID {
			get {
				if ((this.IsFolderIDNull() == false)) {
					// FolderID is the only long field here. The unboxing cast needs a boxed long,
					// so an int stored in this column would throw an InvalidCastException.
					return ((long)(this[this._parent.FolderIDColumn]));
				}
				else {
					// A null FolderID reads as 0L, which cannot be told apart from a folder stored
					// with ID 0.
					return ((long)(TypeDefaultValue.GetDefaultValue(typeof(long))));
				}
			}
			set {
				// Assigning through the indexer marks the row as modified in its DataTable, just
				// like every other setter in this class.
				this[this._parent.FolderIDColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the FolderID field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsFolderIDNull() {
			return this.IsNull(this._parent.FolderIDColumn);
		}

		/// <summary>Sets the content of the FolderID field to null or DBNull</summary>
		public void SetFolderIDNull() {
			this[this._parent.FolderIDColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Read field.<br/><br/></summary>
		public bool Read {
			get {
				if ((this.IsReadNull() == false)) {
					return ((bool)(this[this._parent.ReadColumn]));
				}
				else {
					// A null Read flag reads as false, so "unread" and "unknown" look the same.
					// The same holds for Replied, HighPriority and Flagged.
					return ((bool)(TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
			}
			set {
				this[this._parent.ReadColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Read field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsReadNull() {
			return this.IsNull(this._parent.ReadColumn);
		}

		/// <summary>Sets the content of the Read field to null or DBNull</summary>
		public void SetReadNull() {
			this[this._parent.ReadColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Replied field.<br/><br/></summary>
		public bool Replied {
			get {
				if ((this.IsRepliedNull() == false)) {
					return ((bool)(this[this._parent.RepliedColumn]));
				}
				else {
					// A missing Replied value reads as false. Use IsRepliedNull where an unknown
					// state must be kept.
					return ((bool)(TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
			}
			set {
				this[this._parent.RepliedColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Replied field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsRepliedNull() {
			return this.IsNull(this._parent.RepliedColumn);
		}

		/// <summary>Sets the content of the Replied field to null or DBNull</summary>
		public void SetRepliedNull() {
			this[this._parent.RepliedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the HighPriority field.<br/><br/></summary>
		public bool HighPriority {
			get {
				if ((this.IsHighPriorityNull() == false)) {
					return ((bool)(this[this._parent.HighPriorityColumn]));
				}
				else {
					// A missing HighPriority value reads as false, which is the same as normal
					// priority.
					return ((bool)(TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
			}
			set {
				this[this._parent.HighPriorityColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the HighPriority field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsHighPriorityNull() {
			return this.IsNull(this._parent.HighPriorityColumn);
		}

		/// <summary>Sets the content of the HighPriority field to null or DBNull</summary>
		public void SetHighPriorityNull() {
			this[this._parent.HighPriorityColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the Flagged field.<br/><br/></summary>
		public bool Flagged {
			get {
				if ((this.IsFlaggedNull() == false)) {
					return ((bool)(this[this._parent.FlaggedColumn]));
				}
				else {
					// A missing Flagged value reads as false.
					return ((bool)(TypeDefaultValue.GetDefaultValue(typeof(bool))));
				}
			}
			set {
				this[this._parent.FlaggedColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the Flagged field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsFlaggedNull() {
			return this.IsNull(this._parent.FlaggedColumn);
		}

		/// <summary>Sets the content of the Flagged field to null or DBNull</summary>
		public void SetFlaggedNull() {
			this[this._parent.FlaggedColumn] = System.Convert.DBNull;
		}

		/// <summary>Gets / sets the value of the ExpirationDate field.<br/><br/></summary>
		public System.DateTime ExpirationDate {
			get {
				if ((this.IsExpirationDateNull() == false)) {
					return ((System.DateTime)(this[this._parent.ExpirationDateColumn]));
				}
				else {
					// A missing ExpirationDate reads as DateTime.MinValue, which lies in the past.
					// Code that compares this value with the current time will treat a row with no
					// expiry as already expired unless it calls IsExpirationDateNull first.
					return ((System.DateTime)(TypeDefaultValue.GetDefaultValue(typeof(System.DateTime))));
				}
			}
			set {
				this[this._parent.ExpirationDateColumn] = value;
			}
		}

		/// <summary>Checks if the value stored in the ExpirationDate field equals null or DBNull</summary>
		/// <returns>true if the value equals null or DBNull, false otherwise</returns>
		public bool IsExpirationDateNull() {
			return this.IsNull(this._parent.ExpirationDateColumn);
		}

		/// <summary>Sets the content of the ExpirationDate field to null or DBNull</summary>
		public void SetExpirationDateNull() {
			// This clears the field by storing DBNull. The ExpirationDate getter then returns
			// DateTime.MinValue, not the value that was there before.
			this[this._parent.ExpirationDateColumn] = System.Convert.DBNull;
		}
	}
}
