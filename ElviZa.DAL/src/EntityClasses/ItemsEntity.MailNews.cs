namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The older generation's name of a listing's key, as ElviZa MemberMessageDetails reads it.</summary>
	public partial class ItemsEntity
	{
		public virtual System.Int32 DBID
		{
			get { return this.ID; }
		}
	}
}
