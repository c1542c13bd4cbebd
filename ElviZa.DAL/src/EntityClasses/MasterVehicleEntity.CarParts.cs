namespace ElviZa.DAL.EntityClasses
{
	/// <summary>The older generation's vehicle names that the fitment dialog (ElviZa FCarPartsManualFitment) reads and
	/// that stand in this model under no column of their own: the power as text (the KW column) and the locale of
	/// the vehicle list. The MASTERVEHICLE table holds the German list (KType numbers, HSN/TSN, ABE numbers) and no
	/// locale column, so the locale is kept in memory.</summary>
	public partial class MasterVehicleEntity
	{
		public virtual System.String Bhp
		{
			get { return this.KW.ToString(); }
		}

		private System.String _locale = "DE";
		public virtual System.String Locale
		{
			get { return _locale; }
			set { _locale = value; }
		}
	}
}
