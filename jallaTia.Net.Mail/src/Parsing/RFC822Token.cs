using System;

namespace jallaTia.Net.Mail.Parsing
{
	/// <summary>
	/// Represents RFC 822 rules and tokens.
	/// </summary>
	internal class RFC822Token
	{
		/// <summary>
		/// Stays Eof when produced by Peek or Next on an empty stack; Start and End are -1 in that
		/// case.
		/// </summary>
		internal RFC822TokenType m_type;
		internal int             m_start;
		internal int             m_end;
		internal string          m_value;

        
		public RFC822Token(RFC822TokenType type,int start,int end,string value)
		{
			m_type  = type;
			m_start = start;
			m_end   = end;
			m_value = value;
		}

		#region Properties Implementation

		/// <summary>
		/// Gets token type.
		/// </summary>
		public RFC822TokenType Type
		{
			get{ return m_type; }
		}

		/// <summary>
		/// Gets token start index.
		/// </summary>
		public int Start
		{
			get{ return m_start; }
		}

		/// <summary>
		/// Gets token end index.
		/// </summary>
		public int End
		{
			get{ return m_end; }
		}

		/// <summary>
		/// Gets token value.
		/// </summary>
		public string Value
		{
			get{ return m_value; }
		}

		#endregion

		#region Method ToString

		/// <summary>
		/// Returns string why which this token was created.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("{0} [{1}]",m_type,this.m_value);
		}

		#endregion

	}
}
