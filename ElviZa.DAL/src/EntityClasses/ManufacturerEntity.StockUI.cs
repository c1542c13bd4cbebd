namespace ElviZa.DAL.EntityClasses
{
	using System.ComponentModel;

	public partial class ManufacturerEntity
	{
		/// <summary>
		/// The manufacturer's database id under the older name (ElviZa ManufacturerSelector and
		/// ManufacturerEditList): its ID. Not browsable, so lists bound to manufacturers show no
		/// extra column.
		/// </summary>
		[Browsable(false)]
		public virtual int ManufacturerDBID
		{
			get { return ID; }
			set { ID = value; }
		}
	}
}
