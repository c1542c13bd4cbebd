using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using jallaTia.Net.Mail.Parsing;
using jallaTia.Net.Mail.Codecs;
using jallaTia.Net.Mail.DSN;
using jallaTia.Net.Mail.DesignTime;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// mailbox address of an email <p/>
	/// 
	/// implements the address syntax as described at <a href='http://www.ietf.org/rfc/rfc0822.txt'>RFC 822</a>,
	/// revised by section 6.2 of RFC 2822<p/>
	/// 
	/// beware of the fact, that this is not the pure address, but includes the email as well. An explicit
	/// distinction is made by the EMail property.<p/>
	/// 
	/// the format is:<br/>
	/// 
	/// <code>[displayName] &lt;[localPart]@[domain]&gt;</code><p/> 
	/// 
	/// where displayName consists of an optional unencoded quoted- or dot-atom string (%22John Doe%22) plus an
	/// optional encoded word (=?iso-8859-1?q?J_Doe?=)<p/>
	/// 
	/// Normal email addresses include the following forms:<br/>
	/// <br/>
	/// <code>
	/// [localPart@domain]<br/> 
	/// [localPart@domain] (display name) (in comments)<br/> 
	/// [localPart@domain] display name (at end)<br/> 
	/// [localPart@domain] &quot;display name&quot; (comma not allowed inside)<br/> 
	/// 	&lt;[localPart@domain]&gt;<br/> 
	/// display name &lt;[localPart@domain]&gt;<br/> 
	/// 	&quot;display name&quot; &lt;[localPart@domain]&gt;<br/> 
	/// &lt;[localPart@domain]&gt; (display name)<br/> 
	/// 	&lt;[localPart@domain]&gt; (in comments)<br/> 
	/// </code>
	/// <br/>
	/// Most of the time (not the exception) there is at most one @domain.  It is possible to create exceptions by
	/// using quoted strings as [localPart] or domain literals [\[123\] ip \[123.21.45.12\]] as [domain] part.<br/>
	/// </summary>
	[Serializable, TypeConverter(typeof(AddressConverter))]
	public class Address : ICloneable
	{
		/// <summary>
		/// Captured once when the type loads; changing DefaultCharset afterwards affects only
		/// addresses constructed later, since each constructor copies the value into m_charset.
		/// </summary>
		private static string m_defaultCharset = System.Text.Encoding.Default.BodyName;
		private string m_charset;
		private string m_name = null;
		private string m_localPart = "";
		private string m_domain = "";
		private string m_email = null;
		private bool   m_modified = false;
		private AddressCollection m_mailboxes = null;

		internal DSNCondition m_deliveryStatusNotificationCondition = DSNCondition.None;
		internal string m_smtpResponse = "";
		internal string m_smtpResponseCode = "";

		/// <summary>
		/// constructs an empty mailbox where charset is initialized to the default charset
		/// </summary>
		public Address()
		{
			m_charset = m_defaultCharset;
		}

		/// <summary>
		/// constructs an mailbox by name and email address 
		/// </summary>
		/// <param name="name">display name of the mailbox which may contain non ASCII characters</param>
		/// <param name="email">email address</param>
		public Address(string name, string email) : this()
		{
			m_name = name;
			m_email = email;

			// Splits at the first '@' only, so "a@b@c" gets local part "a" and domain "b@c";
			// m_email itself is rewritten with surrounding blanks and tabs removed.
			SetLocalPartAndDomain(ref m_email, ref m_localPart, ref m_domain);			
		}

		/// <summary>
		/// constructs an mailbox by name, email address and DSN condition
		/// </summary>
		/// <param name="name">display name of the mailbox which may contain non ASCII characters</param>
		/// <param name="email">email address</param>
		/// <param name="dsnCondition">condition requested for delivery status notification</param>
		public Address(string name, string email, DSNCondition dsnCondition) : this()
		{
			m_deliveryStatusNotificationCondition = dsnCondition;
			m_name = name;
			m_email = email;

			SetLocalPartAndDomain(ref m_email, ref m_localPart, ref m_domain);			
		}

		/// <summary>
		/// constructs a mailbox from a string describing an address i.e. display name &lt;email&gt;
		/// </summary>
		/// <param name="raw">address as string</param>
		public Address(string raw) : this() 
		{ 
			Parse(raw);
		}

		/// <summary>
		/// constructs a mailbox from a string describing an address
		/// </summary>
		/// <param name="raw">address as string</param>
		/// <param name="dsnCondition">condition requested for delivery status notification</param>
		public Address(string raw, DSNCondition dsnCondition) : this() 
		{ 
			m_deliveryStatusNotificationCondition = dsnCondition;
			Parse(raw);
		}

		/// <summary>
		/// constructs an mailbox by name and a collection of addresses
		/// </summary>
		/// <param name="name">display name of the mailbox which may contain non ASCII characters</param>
		/// <param name="groupAddresses">collection of addresses</param>
		public Address(string name, Address[] groupAddresses)
		{
			// This constructor does not chain to this(), so m_charset stays null here and no
			// default charset is applied to the group name.
			m_name = name;
			// GroupAddresses creates the collection on first access, so the group list exists
			// before AddRange runs.
			GroupAddresses.AddRange(groupAddresses);
		}
		
		/// <summary>
		/// constructs an mailbox by name and a collection of addresses
		/// </summary>
		/// <param name="name">display name of the mailbox which may contain non ASCII characters</param>
		/// <param name="groupAddresses">collection of addresses</param>
		public Address(string name, AddressCollection groupAddresses)
		{
			m_name = name;
			GroupAddresses.AddRange(groupAddresses);
		}

		/// <param name="address">address token which was parsed before from a mail header</param>
		internal Address(RFC822Address address)
		{
			// Also skips this(), so the charset is null unless Assign picks one up while decoding
			// the display name.
			Assign(address);
		}

		/// <param name="address">address token which was parsed before from a mail header</param>
		/// <param name="charset">charset to use for the mailbox namepart </param>
		internal Address(RFC822Address address, string charset)
		{
			// the default charset must not be set, it comes with the part
			m_charset = charset;

			// The charset is set before Assign because decoding the display name reads it and may
			// replace it with the charset found in an encoded word.
			Assign(address);
		}

		/// <summary>
		/// gets or sets default charset to use for new Address objects, initialized with the body name of the system's default encoding
		/// </summary>
		public static string DefaultCharset
		{
			get { return m_defaultCharset; }
			set { m_defaultCharset = value; }
		}

		/// <summary>
		/// gets or sets charset to use to encode the address name.<br/>
		///
		/// beware: changing the charset doesn't change the name.
		/// </summary>
		public string Charset
		{
			get { return m_charset; }
			set { m_charset = value; }
		}

		/// <summary>
		/// gets or sets display name
		/// </summary>
		public string Name
		{
			get { return m_name; }
			set
			{
				m_name		 = value;
				// Only Name and EMail mark the address as modified; LocalPart, Domain and Charset
				// change state without setting the flag.
				this.m_modified = true;
			}
		}

		
		/// <summary>
		/// gets or sets the senders email, as defined in ADDR-SPEC, SMTP
		/// </summary>
		public string EMail
		{
			get
			{
				// Appending to an empty string turns a null m_email into "", so null and empty
				// both fall through to rebuilding the address from its parts.
				if(((object)m_email + "").Length > 0)
					return m_email;

				// Trimming '@' keeps a missing half from leaving a stray separator, e.g. local
				// part "info" with no domain gives "info" and not "info@"; both parts empty gives
				// "".
				return (m_localPart + '@' + m_domain).Trim(' ', '\t', '@');
			}
			set
			{
				m_email = value;
				// Setting EMail rewrites LocalPart and Domain from the new value, so any parts set
				// separately before are lost.
				SetLocalPartAndDomain(ref m_email, ref m_localPart, ref m_domain);			
				m_modified = true;
			}
		}

		/// <summary>
		/// gets the mailbox as unencoded display name followed by the email in square brackets
		/// ([ display name ] [email]).
		/// </summary>
		public string Raw
		{
			get
			{
				return this.ToString(m_name, this.EMail, false, "[", "]");
			}
		}


		/// <summary>
		/// gets or sets the mailbox address' local-part, find more details in explanation for class Address
		/// </summary>
		public string LocalPart
		{
			get { return m_localPart; }
			// Changing the local part does not update m_email; when m_email is non-empty EMail
			// still returns the old value.
			set { m_localPart = value; }
		}

		/// <summary>
		/// gets or sets the mailbox address' domain, find more details in explanation for class Address.
		/// domain names are usually queried by DNS server for their mail exchanger.
		/// </summary>
		public string Domain
		{
			get { return m_domain; }
			set { m_domain = value; }
		}


		/// <summary>
		/// gets address specification of a whole group, name as found between {group-name:mail-address; address@domain.xy}
		/// </summary>
		public AddressCollection GroupAddresses
		{
			get
			{
				if(m_mailboxes != null)
					return m_mailboxes;
		
				// Created lazily so that single mailboxes carry no collection; simply reading this
				// property makes m_mailboxes non-null but still empty.
				return m_mailboxes = new AddressCollection();
			}
		}

		/// <summary>
		/// gets a value indicating whether this address refers to a group or to a single mailbox
		/// </summary>
		public bool IsGroup
		{
			// A group needs at least one member, so an empty collection left by a read of
			// GroupAddresses does not count as a group.
			get { return m_mailboxes != null && m_mailboxes.Count > 0; }
		}

		
		/// <summary>
		/// gets or sets a value indicating whether address name or email has been modified
		/// </summary>
		internal bool Modified
		{
			get { return m_modified; }
			set { m_modified = value; }
		}

		/// <summary>
		/// gets or sets the delivery status nofification condition, see chapter 5 of RFC 1891 or chapter 4.1.1 of RFC 3464
		/// </summary>
		public DSNCondition DeliveryStatusNotificationCondition
		{
			get { return m_deliveryStatusNotificationCondition; }
			set { m_deliveryStatusNotificationCondition = value; }
		}

		/// <summary>
		/// Gets the SMTP server's response while transferring the mail
		/// </summary>
		public string SmtpResponse
		{
			get { return m_smtpResponse; }
		}

		/// <summary>
		/// Gets 3 digit code returned by SMTP server
		/// </summary>
		public string SmtpResponseCode
		{
			get { return m_smtpResponseCode; }
		}


		/// <summary>
		/// gets the mailbox or group with the unencoded name and email
		///</summary>
		/// <returns>a string containing 'n [m]'</returns>
		public override string ToString()
		{
			// Group form is "name: members;", following the group syntax of the address grammar;
			// an unnamed group prints only its members.
			if(this.IsGroup)
			{
				string name = GetName(this.m_name, false, this.m_charset);

				if(name.Length > 0)
					return name + ": " + m_mailboxes.ToString() + ";";
					
				return m_mailboxes.ToString();
			}

			return this.ToString(this.m_name, this.EMail, false, "[", "]");
		}

		internal string ToString(string name, string email, bool encodeName, string bracketLeft, string bracketRight)
		{
			// Null becomes "", so a missing email is treated like an empty one instead of causing
			// an exception.
			email = ((object) email) + "";
			name = GetName(name, encodeName, this.m_charset);
			if(name.Length > 0)
			{
				if(email.Length > 0)
					return string.Format("{0} {1}{2}{3}", name, bracketLeft, email, bracketRight);

				return name;
			}

			if(email.Length > 0)
				return email;

			return  "";
		}

		/// <summary>
		/// parses the mail address by using RFC822Parser stack <p/>
		/// fills address properties
		/// </summary>
		/// <param name="value">address as string</param>
		public void Parse(string value)
		{
			RFC822Lexer lexer = new RFC822Lexer(value);

			Stack stack = RFC822Parser.StackTokens(lexer);

			Parse(stack);
		}

		/// <summary>
		/// parses the mail address by using RFC822Parser stack <p/>
		/// fills address properties
		/// </summary>
		/// <param name="tokens">set of tokens as generated by RFC822Parser</param>
		internal void Parse(Stack tokens)
		{
			// The raw text may hold several addresses; exactly one becomes this mailbox, and more
			// than one turns this object into an unnamed group.
			AddressCollection addresses = new AddressCollection();
			addresses.Parse(tokens, m_charset);

			if(addresses.Count > 0)
			{
				if(addresses.Count == 1)
					this.Assign(addresses[0]);
				else
				{
					// Reset comes first so that no name or email from an earlier value is left on
					// the new group.
					this.Reset();
					m_mailboxes = addresses;
				}
			}
			else
				Reset();

			return;
		}


		/// <summary>
		/// parses the mail address by using RFC822Parser stack <p/>
		/// fills address properties
		/// </summary>
		/// <param name="raw">address as string</param>
		/// <param name="charset">initial charset to decode address name namepart</param>
		public static Address Parse(string raw, string charset)
		{
			Address address = new Address();
			// Set before parsing so that encoded display names are decoded starting from the given
			// charset.
			address.m_charset = charset;
			
			address.Parse(raw);

			return address;
		}

		/// <summary>
		/// Leaves the charset, the DSN condition and the SMTP response fields unchanged.
		/// </summary>
		internal void Reset()
		{
			m_name = "";
			m_localPart = "";
			m_domain = "";
			m_email = "";
			m_mailboxes = null;
		}

		/// <summary>
		/// assigns the address object properties by another address object
		/// </summary>
		internal void Assign(Address address)
		{
			m_name  = address.m_name;
			m_email = address.m_email;
			m_localPart = address.m_localPart;
			m_domain = address.m_domain;
			m_charset = address.m_charset;
			// The collection is shared by reference, so both addresses then see the same group
			// members.
			m_mailboxes = address.m_mailboxes;
		}

		/// <summary>
		/// assigns the address object properties by a previously parsed RFC822Address object
		/// </summary>
		internal void Assign(RFC822Address address)
		{
			if(address == null)
			{
				Reset();
			}
			else
			{
				// Passing the charset by ref lets the decoder replace it with the charset named in
				// an encoded word of the header.
				m_name = WordCodec.DecodeLine(((object) address.m_displayName) + "", ref m_charset);
				m_localPart = ((object) address.m_localPart) + "";
				m_domain = ((object) address.m_domain) + "";
				// Emptied so that EMail is rebuilt from the parsed local part and domain.
				m_email = "";

				// When the token has no members, m_mailboxes keeps its earlier value.
				if(address.m_mailboxes != null && address.m_mailboxes.Length > 0)
				{
					m_mailboxes = new AddressCollection(address.m_mailboxes);
				}
			}
		}

		#region ICloneable Members

		/// <summary>
		/// clones the address and returns a shallow copy
		/// </summary>
		/// <returns>object this is to be casted by Clone()</returns>
		object ICloneable.Clone()
		{
			// This is a shallow copy: the clone shares the group collection with the original.
			return this.MemberwiseClone();
		}

		/// <summary>
		/// clones the address and returns a shallow copy
		/// </summary>
		/// <returns>copy of address object</returns>
		public Address Clone()
		{
			return (Address) ((ICloneable) this).Clone();
		}

		#endregion

		#region toString methods and merge methods

		internal string MergedName(MailPart mailPart)
		{
			return mailPart.ReplaceTags(this.m_name);
		}

		internal string MergedEMail(MailPart mailPart)
		{
			if(((object) m_email + "").Length > 0)
				return mailPart.ReplaceTags(m_email);

			// Merge tags in the local part and the domain are replaced one by one before joining,
			// and the same trimming as EMail applies.
			return (mailPart.ReplaceTags(m_localPart) + '@' + mailPart.ReplaceTags(m_domain)).Trim(' ', '\t', '@');
		}

		internal string MergedRaw(MailPart mailPart)
		{
			if(this.IsGroup)
			{
				string mailboxes = m_mailboxes.MergedRaw(mailPart);

				if(mailboxes.Length > 0)
				{				
					// Unlike ToString, the merged group name is encoded because this text goes
					// into a mail header.
					string name  = GetName(MergedName(mailPart), true, m_charset);

					if(name.Length > 0)
						return name + ": " + mailboxes + ";";
					else
						return mailboxes;
				}
			}

			return ToString(this.MergedName(mailPart), EncodeEMail(this.MergedEMail(mailPart)), true, "<", ">");
		}

		internal string ToRFC822AddressString()
		{
			if(this.IsGroup)
			{
				// For a group, only the member mailboxes appear in this form; the group name is
				// left out.
				return m_mailboxes.ToRFC822AddressString();
			}

			if(((object) m_email + "").Length > 0)
			{
				return "<" + EncodeEMail(m_email) + ">";
			}
			
			// With no stored email, the parts are quoted separately, so a local part outside
			// dot-atom text is written as a quoted string.
			return ("<" + (MakeLocalPart(m_localPart) + '@' + MakeDomain(m_domain)).Trim(' ', '\t', '@') + ">");
		}

		private static void SetLocalPartAndDomain(ref string email, ref string localPart, ref string domain)
		{
			int pos;

			email = ((object) email + "").Trim(' ',	'\t');

			if(email.Length == 0)
			{
				localPart = "";
				domain = "";
				return;
			}


			if((pos = email.IndexOf("@")) >= 0)
			{
				localPart = email.Substring(0, pos);
				domain = email.Substring(pos + 1);
			}
			else
			{
				localPart = email;
				domain = "";
			}
		}

		/// <summary>
		/// Encodes localpart and domain Part of the email. The localpart won't be encoded in
		/// every way.
		/// </summary>
		/// <param name="email">email string which was maybe already parsed.</param>
		/// <returns>encoded and correctly quoted email address</returns>
		internal static string EncodeEMail(string email)
		{
			string localPart = "";
			string domain = "";

			SetLocalPartAndDomain(ref email, ref localPart, ref domain);

			return (MakeLocalPart(localPart) + '@' + MakeDomain(domain)).Trim(' ', '\t', '@');
		}

		internal static string MakeDomain(string domain)
		{
			domain = ((object) domain) + "";
			if(CharacterSets.HasInvalidChars(domain, CharacterSets.DotAtomText))
			{
				// A domain outside dot-atom text becomes a domain literal in square brackets, with
				// brackets, backslash, quote and '@' escaped inside.
				return "[" + CharacterSets.MakeQuotedPair(domain, "[]\\\"@") + "]";
			}

			return domain;
		}

		internal static string MakeLocalPart(string localPart)
		{
			localPart = ((object) localPart) + "";
			if(CharacterSets.HasInvalidChars(localPart, CharacterSets.DotAtomText))
			{
				// A local part outside dot-atom text becomes a quoted string, with brackets,
				// backslash, quote and '@' escaped inside.
				return "\"" + CharacterSets.MakeQuotedPair(localPart, "[]\\\"@") + "\"";
			}

			return localPart;
		}

		internal static string GetName(string name, bool encode, string charset)
		{
			name = ((object) name) + "";
			// Names made only of dot-atom characters and spaces are left as they are; only other
			// names are quoted or encoded.
			if(encode && name.Length > 0 && CharacterSets.HasInvalidChars(name, CharacterSets.DotAtomText + " "))
			{
				if(CharacterSets.HasInvalidChars(name, CharacterSets.AddressNameText))
				{
					// RFC 2047 is recommended by RFC 822, but performs better if limited to the extent it is absolutely necessary
					name = WordCodec.EncodeLine(name, MimeEncoding.QuotedPrintable, charset, 45, true, "\t");

					// Quoting is needed when the encoded words still contain characters outside
					// dot-atom text and the whitespace between words.
					if(CharacterSets.HasInvalidChars(name, CharacterSets.DotAtomText + " \t\r\n"))
					{
						name = "\"" + CharacterSets.MakeQuotedPair(name, "\"\\") + "\""; 
					}
				}
				else
				{
					// Names with only characters allowed in address names are quoted without
					// encoded words, e.g. Doe, John becomes "Doe, John".
					name = "\"" + CharacterSets.MakeQuotedPair(name, "\"\\") + "\""; 
				}
			}

			return name;
		}

		#endregion
	}
}
