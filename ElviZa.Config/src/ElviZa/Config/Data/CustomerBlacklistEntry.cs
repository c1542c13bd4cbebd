namespace ElviZa.Config.Data
{
	using eBay.Service.Core.Soap;

	/// <summary>
	/// Provides a customer entry.
	/// Customer entry can be a complete match or just a "contains" string.
	/// Comparisons will be done after removing vowels, after turning everything to upper case and by eliminating whitespace.
	/// </summary>
	public class CustomerBlacklistEntry : Utils.DataManipulation.SerializeableObject
	{
		string m_Name;
		string m_Street;
		string m_StreetNr;
		string m_PostalCode;
		bool m_CompareExact;

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public string Street
		{
			get { return m_Street; }
			set { m_Street = value; }
		}

		public string StreetNr
		{
			get { return m_StreetNr; }
			set { m_StreetNr = value; }
		}

		public string PostalCode
		{
			get { return m_PostalCode; }
			set { m_PostalCode = value; }
		}

		/// <summary>
		/// true: compare exact
		/// false: compare using StringContains
		/// </summary>
		public bool CompareExact
		{
			get { return m_CompareExact; }
			set { m_CompareExact = value; }
		}

		public bool IsEmpty
		{
			get
			{
				// An entry with every address field null or empty has nothing to compare against;
				// CompareExact is not considered.
				return (string.IsNullOrEmpty(Name) && string.IsNullOrEmpty(Street) && string.IsNullOrEmpty(StreetNr) && string.IsNullOrEmpty(PostalCode));
			}
		}
	}
}
