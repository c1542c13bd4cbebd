using System.Collections.Generic;

namespace ElviZa.DAL.EntityClasses
{
	/// <summary>
	/// The older document detail's named parameters the Amazon SP-API proxy (ElviZa SpcFrameworkCommandProxyAmazonSPA)
	/// reads and sets on an order's rows. This DAL has no column for them, so they stand in memory.
	/// </summary>
	public partial class TransactionsEntity
	{
		private readonly Dictionary<string, string> _Parameters = new Dictionary<string, string>();

		public bool HasParameter(string x_Name)
		{
			return _Parameters.ContainsKey(x_Name);
		}

		public string GetParameter(string x_Name)
		{
			_Parameters.TryGetValue(x_Name, out string p_Value);
			return p_Value;
		}

		public void SetParameter(string x_Name, string x_Value)
		{
			_Parameters[x_Name] = x_Value;
		}
	}
}
