/*
 * Splits a Received header value into its from, by, via, with, id, for and date parts.
 * RFC822Parser.ParseReceivedField returns a table keyed by those words. Each key holds a list of
 * RFC822Token, except "date", which holds a DateTime. Parse overwrites every field on each call,
 * and the properties only read them back.
 */
using System;
using System.Collections;

using jallaTia.Net.Mail.Parsing;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// Summary description for ReceivedField.
	/// </summary>
	[Serializable]
	public class ReceivedField
	{
		/// <summary>
		/// Stays null until Parse runs; after Parse, a missing clause gives "" instead.
		/// </summary>
		internal string m_from        = null;
		internal string m_fromComment = null;
		internal string m_by          = null;	
		internal string m_byComment   = null;
		internal string m_with        = null;	
		internal string m_withComment = null;
		internal string m_via         = null;	
		internal string m_viaComment  = null;

		/// <summary>
		/// Built from the comment-free text of the "for" clause; null when that clause is absent.
		/// </summary>
		internal Address m_for        = null;

		internal string m_id          = null;
		/// <summary>
		/// DateTime.MinValue stands for "no date found".
		/// </summary>
		internal DateTime m_date     = DateTime.MinValue;


		#region Constructors
		public ReceivedField()
		{

		}
		public ReceivedField(string receivedHeader)
		{
			Parse(receivedHeader);
		}
		#endregion 

		#region Parser

		public void Parse(string receivedHeader)
		{
			Hashtable words = RFC822Parser.ParseReceivedField(receivedHeader);

			// from property
			this.m_from      = GetPureValue(words,"from");
			this.m_by        = GetPureValue(words,"by");
			this.m_via       = GetPureValue(words,"via");
			this.m_with      = GetPureValue(words,"with");
			// No comment value is read for id or for.
			this.m_id        = GetPureValue(words,"id");

			this.m_fromComment = GetCommentValue(words,"from");
			this.m_byComment   = GetCommentValue(words,"by");
			this.m_viaComment   = GetCommentValue(words,"via");
			this.m_withComment = GetCommentValue(words,"with");

			if(words.ContainsKey((object)"for"))
				this.m_for  = new Address(GetPureValue(words,"for"));
			else
				this.m_for = null;

			if(words.ContainsKey((object)"date"))
				this.m_date      = (DateTime)words[(object)"date"];
			else
				this.m_date = DateTime.MinValue;
		}

		/// <summary>
		/// Drops comment and white-space tokens and joins the rest with single spaces. For tokens
		/// a, white space, "(c)", the result is "a". A missing key gives "".
		/// </summary>
		private string GetPureValue(Hashtable values, string key)
		{
			if(values.ContainsKey((object)key))
				return RFC822Lexer.Join(" ",
					RFC822Lexer.RemoveTokens(
						((ArrayList)values[(object)key]).ToArray(typeof(RFC822Token)) as RFC822Token[],
						RFC822TokenType.Comment | RFC822TokenType.WhiteSpace));
			else
				return "";
		}

		private string GetCommentValue(Hashtable values, string key)
		{
			if(values.ContainsKey((object)key))
			{
				// Keeps only the comment tokens of the clause, joined with single spaces.
				string comment = RFC822Lexer.Join(" ",RFC822Lexer.FilterTokens(
						((ArrayList)values[(object)key]).ToArray(typeof(RFC822Token)) as RFC822Token[],
						RFC822TokenType.Comment));

				// Trim strips spaces and parentheses from the ends only. If the joined text is
				// "(x) (y)", the result is "x) (y".
				return comment.Trim( new char[]{' ','(',')'});
			}
			else
				return "";
		}
		#endregion

		#region Public properties

		public string From
		{
			get{ return this.m_from;}
		}
		public string FromComment
		{
			get{ return this.m_fromComment;}
		}

		public string By
		{
			get{ return this.m_by;}
		}
		public string ByComment
		{
			get{ return this.m_byComment;}
		}

		public string With
		{
			get{ return this.m_with;}
		}
		public string WithComment
		{
			get{ return this.m_withComment;}
		}

		public string Via
		{
			get{ return this.m_via;}
		}
		public string ViaComment
		{
			get{ return this.m_viaComment;}
		}

		public Address For
		{
			get{ return m_for;}
		}

		public string ID
		{
			get{ return m_id;}
		}
		public DateTime Date
		{
			get{ return m_date;}
		}
		#endregion 
	}
}
