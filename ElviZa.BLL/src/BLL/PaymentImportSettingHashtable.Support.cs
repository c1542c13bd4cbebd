namespace ElviZa.BLL
{
	/// <summary>
	/// A payment import setting, the value type of PaymentImportSettingHashtable (written from its calls; the
	/// hashtable's members are hollow in this source and read none of its members).
	/// </summary>
	public class PaymentImportSetting
	{
	}
}
