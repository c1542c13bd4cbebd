/*
 * Turns a stack of RFC 822 tokens into RFC822Address trees. Parse reads a leading phrase and then
 * branches on the token after it: '<' gives a display name plus route-addr, '@' gives a bare
 * addr-spec, ':' gives a group whose members come from recursive Parse calls, and a separator or
 * end gives a phrase-only entry. ReadRoute consumes source-route domains. AssignLocalAndDomainPart
 * performs the final split into local part and domain. Each call consumes tokens from the shared
 * stack, so repeated calls walk through a comma-separated address list.
 */
namespace jallaTia.Net.Mail.Parsing
{
  using System;
  using System.Collections;

  internal class RFC822Address
  {
    public string m_displayName;
    public string m_localPart;
    public string m_domain;
    /// <summary>
    /// Filled only by the group branch of Parse; it stays null for single mailboxes.
    /// </summary>
    public RFC822Address[] m_mailboxes;

		public RFC822Address()
    {
    }
  }

  internal class AddressParser
  {
    /// <summary>
    /// address = mailbox / address-phrase ":" [ mailbox / #mailbox ] ";"
    /// mailbox = addr-spec / address-phrase route-addr
    /// addr-spec = local-part "@" domain
    /// </summary>
    public static RFC822Address Parse(Stack tokens)
    {
      RFC822Parser.SkipWhiteSpace(tokens);
      // A null result means there was nothing left to read; the group loop below relies on this to
      // stop.
      if (tokens.Count == 0)
        return null;

      RFC822Token[] first = RFC822Parser.ReadPhrase(tokens);
      RFC822Address address = new RFC822Address();
      RFC822Token next = RFC822Parser.Peek(tokens);

      // The token after the leading phrase decides the syntax. For "Bob <b@x>" it is '<', for
      // "b@x" it is '@' and for "Team: a@x;" it is ':'.
      switch (next.Type)
      {
        case RFC822TokenType.LeftAngleChar:
        {
          // Domain literal tokens get their square brackets back, so they appear bracketed in the
          // display name text.
          foreach (RFC822Token token in first)
            if (token.m_type == RFC822TokenType.DomainLiteral)
              token.m_value = "[" + token.m_value + "]";

          address.m_displayName = RFC822Lexer.Join("", first).Trim(new char[] {' ', '\t'});

          RFC822Parser.Next(tokens); // '<'
          RFC822Parser.SkipWhiteSpace(tokens);
          RFC822Token[] localPart = RFC822Parser.ReadPhrase(tokens);
          next = RFC822Parser.Peek(tokens);

          // After the '<' and the local part, an '@' leads to a domain and possibly a source
          // route; a separator or '>' means the mailbox has no domain.
          switch (next.Type)
          {
            case RFC822TokenType.AtChar:
              RFC822Parser.Next(tokens);
              RFC822Parser.SkipWhiteSpace(tokens);
              RFC822Token[] domain = RFC822Parser.ReadPhrase(tokens);
              next = RFC822Parser.Peek(tokens);

              ArrayList route = null;
              // A ',', ':' or another '@' after the first domain means that domain was the start
              // of a source route such as "<@a,@b:u@h>", and the real mailbox still follows.
              switch (next.Type)
              {
                case RFC822TokenType.Comma:
                  RFC822Parser.Next(tokens);
                  route = ReadRoute(tokens);
                  route.Insert(0, domain);
                  break;
                case RFC822TokenType.Colon:
                  route = new ArrayList();
                  route.Add(domain);
                  RFC822Parser.Next(tokens);
                  RFC822Parser.SkipCommentWhiteSpace(tokens);
                  break;
                case RFC822TokenType.AtChar:
                  route = ReadRoute(tokens);
                  route.Insert(0, domain);
                  break;
              }

              // The route domains are only consumed here; the local part and domain actually kept
              // are the ones read after the route. With no '@' after them, the domain is left
              // empty.
              if (route != null)
              {
                RFC822Parser.SkipCommentWhiteSpace(tokens);
                localPart = RFC822Parser.ReadPhrase(tokens);

                next = RFC822Parser.Peek(tokens);
                if (next.Type == RFC822TokenType.AtChar)
                {
                  RFC822Parser.Next(tokens);
                  RFC822Parser.SkipWhiteSpace(tokens);
                  domain = RFC822Parser.ReadPhrase(tokens);
                  next = RFC822Parser.Peek(tokens);
                }
                else
                  domain = new RFC822Token[]{};
              }

              // The closing '>' is optional, so a missing one still yields an address.
              if (next.Type == RFC822TokenType.RightAngleChar)
                RFC822Parser.Next(tokens);

              AssignLocalAndDomainPart(address, localPart, domain);
              break;

            case RFC822TokenType.Comma:
            case RFC822TokenType.SemiColon:
            case RFC822TokenType.RightAngleChar:
              RFC822Parser.Next(tokens);
              AssignLocalAndDomainPart(address, localPart, new RFC822Token[]{});
              break;
          }

          RFC822Parser.SkipTrailings(tokens);
          return address;
        }

        case RFC822TokenType.AtChar:
        {
          RFC822Parser.Next(tokens);
          RFC822Parser.SkipWhiteSpace(tokens);

          RFC822Token[] domain = RFC822Parser.ReadDomain(tokens);

          Array.Reverse(first); // comes in reverse order since comment & LWSP read in reverse order
          Stack localPartStack = RFC822Parser.StackTokens(first);

          RFC822Parser.SkipCommentWhiteSpace(localPartStack);
          // When the phrase before '@' holds more than comments and white space, one token becomes
          // the local part and the remaining tokens become the display name.
          if (RFC822Parser.Peek(localPartStack).m_type != RFC822TokenType.Eof)
          {
            AssignLocalAndDomainPart(address, new RFC822Token[]{RFC822Parser.Next(localPartStack)}, domain);

            first = RFC822Parser.ReadPhrase(localPartStack);
            Array.Reverse(first);
            foreach (RFC822Token token in first)
              if (token.m_type == RFC822TokenType.DomainLiteral)
                token.m_value = "[" + token.m_value + "]";

            address.m_displayName = RFC822Lexer.Join("", first).Trim(new char[] {' ', '\t'});
          }
          else
          {
            // The phrase has only comments or white space, so the whole phrase goes to
            // AssignLocalAndDomainPart, which falls back to the comment text as the local part.
            Array.Reverse(first);
            AssignLocalAndDomainPart(address, first, domain);
          }

          RFC822Parser.SkipTrailings(tokens);
          return address;
        }

        case RFC822TokenType.Colon:
        {
          RFC822Parser.Next(tokens);

          foreach (RFC822Token token in first)
            if (token.m_type == RFC822TokenType.DomainLiteral)
              token.m_value = "[" + token.m_value + "]";

          address.m_displayName = RFC822Lexer.Join("", first).Trim(new char[] {' ', '\t'});

          ArrayList mailboxes = new ArrayList();
          // Members are parsed recursively until Parse returns null. That happens when the tokens
          // run out or when a separator such as the closing ';' follows an empty phrase.
          for (;;)
          {
            RFC822Address mailbox = Parse(tokens);
            if (mailbox == null)
              break; // There is nothing to read anymore

            mailboxes.Add(mailbox);
          }

          address.m_mailboxes = (RFC822Address[]) mailboxes.ToArray(typeof(RFC822Address));

          RFC822Parser.SkipTrailings(tokens);
          return address;
        }

        case RFC822TokenType.Comma:
        case RFC822TokenType.SemiColon:
        case RFC822TokenType.Eof:
        {
          RFC822Parser.Next(tokens);
          RFC822Token[] nonWhitePart = RFC822Lexer.RemoveTokens(first, RFC822TokenType.WhiteSpace);
          // An empty phrase before the separator, as in ",,", yields null. The separator has
          // already been consumed.
          if (nonWhitePart.Length == 0)
            return null;

          bool domainLiteralFound = false;
          // Only the last domain literal in the phrase is wrapped in angle brackets.
          for (int i = first.Length - 1; i >= 0; i--)
          {
            if (first[i].m_type == RFC822TokenType.DomainLiteral)
            {
              first[i].m_value = " <" + first[i].m_value + ">";
              domainLiteralFound = true;
              break;
            }
          }

          // The joined text is lexed and parsed again, so the wrapped literal goes through the '<'
          // branch as the mailbox and the preceding words become its display name.
          if (domainLiteralFound)
          {
            string noLtGt = RFC822Lexer.Join("", first).Trim(new char[] {' ', '\t'});
            RFC822Lexer lexer = new RFC822Lexer(noLtGt);
            Stack tokenStack = RFC822Parser.StackTokens(lexer);
            address = Parse(tokenStack);
          }
          else
            address.m_displayName = RFC822Lexer.Join("", first).Trim(new char[] {' ', '\t'});

          RFC822Parser.SkipTrailings(tokens);

          return address;
        }

        // Any other token type gives null without consuming a token.
        default:
          return null;
      }
    }

    private static ArrayList ReadRoute(Stack tokens)
    {
      bool cont = true;
      ArrayList route = new ArrayList();

      while (cont)
      {
        RFC822Parser.SkipWhiteSpace(tokens);
        RFC822Token next = RFC822Parser.Peek(tokens);

        switch (next.Type)
        {
          case RFC822TokenType.Comma:
            RFC822Parser.Next(tokens);
            break;

          case RFC822TokenType.Colon:
            RFC822Parser.Next(tokens);
            RFC822Parser.SkipCommentWhiteSpace(tokens);
            cont = false;
            break;

          case RFC822TokenType.AtChar:
            RFC822Parser.Next(tokens);
            RFC822Parser.SkipWhiteSpace(tokens);
            RFC822Token[] domain = RFC822Parser.ReadPhrase(tokens);
            route.Add(domain);
            break;

          default:
            cont = false;
            break;
        }
      }
      return route;
    }

    /// <summary>
    /// Removes white space and, when other tokens remain, comments. The joined text then has its
    /// parentheses stripped, so a comment-only local part "(joe)" becomes "joe".
    /// </summary>
    private static void AssignLocalAndDomainPart(RFC822Address address, RFC822Token[] localPart, RFC822Token[] domain)
    {
      localPart = RFC822Lexer.RemoveTokens(localPart, RFC822TokenType.WhiteSpace);
      domain = RFC822Lexer.RemoveTokens(domain, RFC822TokenType.WhiteSpace);

      RFC822Token[] localPartWithoutComments = RFC822Lexer.RemoveTokens(localPart, RFC822TokenType.Comment);
      localPart = localPartWithoutComments.Length > 0 ? localPartWithoutComments : localPart;

      RFC822Token[] domainWithoutComments = RFC822Lexer.RemoveTokens(domain, RFC822TokenType.Comment);
      domain = domainWithoutComments.Length > 0 ? domainWithoutComments : domain;

      if (localPart.Length > 0 && domain.Length > 0)
      {
        address.m_localPart = RFC822Lexer.Join("", localPart).Replace("(", "").Replace(")", "");
        address.m_domain = RFC822Lexer.Join("", domain).Replace("(", "").Replace(")", "");
      }
      else if (localPart.Length > 0 && domain.Length == 0)
      {
        // With no separate domain, the text is split at its first '@'. For example, "joe@host"
        // gives local part "joe" and domain "host", because Substring yields "@host" and Trim then
        // removes the '@'.
        string localPartAndDomain = RFC822Lexer.Join("", localPart).Replace("(", "").Replace(")", "");
        int at = localPartAndDomain.IndexOf("@");
        if (at >= 0)
        {
          address.m_localPart = localPartAndDomain.Substring(0, at);
          address.m_domain = localPartAndDomain.Substring(at).Trim(new char[]{'@'});
        }
        else
        {
          address.m_localPart = localPartAndDomain;
          address.m_domain = "";
        }
      }
      else if (localPart.Length == 0 && domain.Length > 0)
      {
        // A domain-only text is split at its first '@' in the same way. Without an '@', the whole
        // text becomes the domain and the local part is empty.
        string localPartAndDomain = RFC822Lexer.Join("", domain).Replace("(", "").Replace(")", "");
        int at = localPartAndDomain.IndexOf("@");
        if (at >= 0)
        {
          address.m_localPart = localPartAndDomain.Substring(0, at);
          address.m_domain = localPartAndDomain.Substring(at).Trim(new char[]{'@'});
        }
        else
        {
          address.m_localPart = "";
          address.m_domain = localPartAndDomain;
        }
      }
      else
      {
        address.m_localPart = "";
        address.m_domain = "";
      }
    }
  }
}
