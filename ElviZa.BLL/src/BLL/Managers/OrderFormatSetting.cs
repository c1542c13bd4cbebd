namespace ElviZa.BLL.Managers
{
	/// <summary>
	/// An order format of the application settings, shown by its description.
	/// </summary>
	public class OrderFormatSetting
	{
		public string OrderFormatDescription { get; set; }
	}
}
