namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The older generation's names of a member message's fields, as ElviZa MemberMessageDetails reads them.</summary>
	public partial class MemberMessageEntity
	{
		public virtual System.Int32 DBID
		{
			get { return this.ID; }
		}

		public virtual System.String MessageSubject
		{
			get { return this.Subject; }
		}

		public virtual System.String MessageBody
		{
			get { return this.Body; }
		}

		/// <summary>The message's arrival: the date it was stored with.</summary>
		public virtual System.DateTime ArrivalDate
		{
			get { return this.DateCreated; }
		}
	}
}
