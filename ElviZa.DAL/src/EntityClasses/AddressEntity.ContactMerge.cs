namespace ElviZa.DAL.EntityClasses
{
	public partial class AddressEntity
	{
		/// <summary>
		/// A third street line (ElviZa FContactMerge reads it after Street1 and Street2): this table has two
		/// street lines and no column for a third, so it is always empty.
		/// </summary>
		public virtual string StreetExtLine2
		{
			get { return string.Empty; }
		}
	}
}
