namespace ElviZa.BLL
{
	/// <summary>
	/// A payment import setting, the value type of PaymentImportSettingHashtable (the
	/// hashtable's members are hollow and read none of its members).
	/// </summary>
	public class PaymentImportSetting
	{
	}
}
