using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using jallaTia.Net.Mail;
using Xunit;

namespace ElviZa.Tests.Mail
{
	/// <summary>
	/// The mail library (jallaTia.Net.Mail) against the SMTP and POP3 servers that tests/Mail/start-mail-servers.sh
	/// starts on 127.0.0.1 (one mailbox for the user). No licence is installed, so everything
	/// runs with the free licence the library's own check hands out.
	/// </summary>
	public class MailTests
	{
		/// <summary>
		/// The credentials come from MAIL_TEST_USER and MAIL_TEST_PASSWORD, each defaulting to
		/// "mailtest". User is also the local part of every recipient address.
		/// </summary>
		static readonly string User = Environment.GetEnvironmentVariable("MAIL_TEST_USER") ?? "mailtest";
		static readonly string Password = Environment.GetEnvironmentVariable("MAIL_TEST_PASSWORD") ?? "mailtest";

		static MailMessage NewMessage(string subject, string body)
		{
			MailMessage message = new MailMessage();
			message.From = new Address("Test Sender", "sender@localhost");
			message.To.Add("Test Recipient", User + "@localhost");
			message.Subject = subject;
			message.Body = body;
			return message;
		}

		static POP3 OpenMailbox()
		{
			POP3 pop3 = new POP3("127.0.0.1", 110, User, Password);
			// With DisableExceptions false the library throws on failure, which the
			// unreachable-port test relies on. LastError still serves as the assert message here.
			pop3.DisableExceptions = false;
			Assert.True(pop3.Connect(), pop3.LastError);
			return pop3;
		}

		[Fact]
		public void SentMessageWithAttachmentIsListedAndDownloadedThroughPop3()
		{
			string subject = "Order confirmation " + Guid.NewGuid().ToString("N");
			byte[] attachmentData = Encoding.ASCII.GetBytes("invoice line 1\r\ninvoice line 2\r\n");
			MailMessage message = NewMessage(subject, "Thank you for your order.");
			Attachment attachment = new Attachment(new MemoryStream(attachmentData));
			attachment.FileName = "invoice.txt";
			message.Attachments.Add(attachment);

			SMTP smtp = new SMTP("127.0.0.1", 25);
			smtp.DisableExceptions = false;
			Assert.True(smtp.SendMessage(message), smtp.LastError);

			// the message is fetched lazily, so everything is read while the session is open
			string from = null, body = null, fileName = null;
			int attachments = -1;
			byte[] data = null;
			// Tries up to 50 times with 200 ms between tries, about ten seconds in all, and stops
			// as soon as the message with this run's unique subject has been read.
			for (int attempt = 0; attempt < 50 && from == null; attempt++)
			{
				using (POP3 pop3 = OpenMailbox())
				{
					Assert.Equal(pop3.Count, pop3.Inbox.ToArray().Length);
					for (int i = 0; i < pop3.Count; i++)
					{
						// The indexer is zero-based, while DeleteMessage takes one-based numbers.
						MailMessage received = pop3[i];
						if (received.Subject == subject)
						{
							from = received.From.EMail;
							body = received.Body;
							attachments = received.Attachments.Count;
							fileName = received.Attachments[0].FileName;
							data = received.Attachments[0].GetBinaryData();
						}
					}
					pop3.Disconnect();
				}
				if (from == null)
				{
					System.Threading.Thread.Sleep(200);
				}
			}

			Assert.Equal("sender@localhost", from);
			// Trim drops line breaks that the transfer may add around the body.
			Assert.Equal("Thank you for your order.", body.Trim());
			Assert.Equal(1, attachments);
			Assert.Equal("invoice.txt", fileName);
			Assert.Equal(attachmentData, data);
		}

		[Fact]
		public void SendToPortWithoutServerFailsWithLibraryError()
		{
			// a port that was free a moment ago
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();

			SMTP smtp = new SMTP("127.0.0.1", port);
			smtp.DisableExceptions = false;
			SMTPConnectionException error = Assert.Throws<SMTPConnectionException>(() => smtp.SendMessage(NewMessage("unreachable", "body")));
			// The exception message has to name the port that could not be reached.
			Assert.Contains(port.ToString(), error.Message);
		}

		[Fact]
		public void NonAsciiSubjectAndQuotedPrintableBodySurviveMimeRoundTrip()
		{
			string subject = "Grüße aus Köln – Bestellung Nr. 42";
			string body = "Sehr geehrte Kundin, Ihre Bestellung über 99 € ist unterwegs. Schöne Grüße!";
			MailMessage message = NewMessage(subject, body);
			message.PlainMessage.Charset = "utf-8";
			message.PlainMessage.Encoding = MimeEncoding.QuotedPrintable;

			byte[] mime = message.GetBinaryMime(true);
			// Decoding the raw MIME as ASCII and not finding "Köln" shows that the non-ASCII text
			// was encoded rather than written out.
			string text = Encoding.ASCII.GetString(mime);
			Assert.DoesNotContain("Köln", text);
			Assert.Contains("quoted-printable", text.ToLowerInvariant());

			MailMessage parsed = new MailMessage();
			parsed.SetBinaryMime(mime);
			Assert.Equal(subject, parsed.Subject);
			// Parsing may add trailing line breaks, so only those are trimmed before comparing.
			Assert.Equal(body, parsed.Body.TrimEnd('\r', '\n'));
		}

		/// <summary>Sends the number of messages and waits until the mailbox holds them.</summary>
		static void SendAndWait(int count)
		{
			// The tag makes the subjects unique, so only this call's messages are counted even
			// when the mailbox still holds older ones.
			string tag = Guid.NewGuid().ToString("N");
			SMTP smtp = new SMTP("127.0.0.1", 25);
			smtp.DisableExceptions = false;
			for (int i = 0; i < count; i++)
				Assert.True(smtp.SendMessage(NewMessage("Mailbox " + i + " " + tag, "body")), smtp.LastError);
			// Polls up to 50 times with 200 ms pauses and fails the test if the count never
			// matches.
			for (int attempt = 0; attempt < 50; attempt++)
			{
				int found = 0;
				using (POP3 pop3 = OpenMailbox())
				{
					for (int i = 0; i < pop3.Count; i++)
						if (pop3[i].Subject.EndsWith(tag))
							found++;
					pop3.Disconnect();
				}
				if (found == count)
					return;
				System.Threading.Thread.Sleep(200);
			}
			Assert.Fail("the sent messages did not arrive");
		}

		[Fact]
		public void DeletingAllMessagesAfterOneOfThemSucceeds()
		{
			SendAndWait(3);
			using (POP3 pop3 = OpenMailbox())
			{
				try
				{
					// Number 2 marks the second message. DeleteAllMessages must still succeed
					// after one message has already been marked.
					Assert.True(pop3.DeleteMessage(2, false), pop3.LastError);
					Assert.True(pop3.DeleteAllMessages(false), pop3.LastError);
				}
				finally
				{
					// nothing is deleted on the server
					pop3.Reset();
					pop3.Disconnect();
				}
			}
		}

		[Fact]
		public void AfterDeletingAHigherMessageThenALowerOneTheListHoldsTheNextMessages()
		{
			SendAndWait(4);
			using (POP3 pop3 = OpenMailbox())
			{
				try
				{
					// Worked example: numbers 1 to 4 hold the first to fourth messages. Deleting
					// number 3 leaves first, second and fourth, and deleting number 1 then leaves
					// second and fourth at indexes 0 and 1.
					string second = pop3[1].UID, fourth = pop3[3].UID;
					Assert.True(pop3.DeleteMessage(3, false), pop3.LastError);
					Assert.True(pop3.DeleteMessage(1, false), pop3.LastError);
					Assert.Equal(second, pop3[0].UID);
					Assert.Equal(fourth, pop3[1].UID);
				}
				finally
				{
					pop3.Reset();
					pop3.Disconnect();
				}
			}
		}

		[Fact]
		public void LongNonAsciiRecipientNameIsSentAsEncodedWordsOutsideQuotes()
		{
			string name = "Jürgen Müller-Lüdenscheidt Großhandel für Bürobedarf";
			MailMessage message = NewMessage("name", "body");
			message.To.Clear();
			message.To.Add(name, User + "@localhost");

			// RFC 2047: mail programs leave encoded words inside a quoted string undecoded
			byte[] mime = message.GetBinaryMime(true);
			// No quote may stand directly before an encoded word in the To header.
			Assert.DoesNotContain("\"=?", Encoding.ASCII.GetString(mime));
			MailMessage parsed = new MailMessage();
			parsed.SetBinaryMime(mime);
			Assert.Equal(name, parsed.To[0].Name);
		}

		[Fact]
		public void AttachmentNameSplitIntoNumberedParametersIsJoined()
		{
			// The attachment name is split into the RFC 2231 continuation parameters filename*0
			// and filename*1, which the parser must join in order.
			string mime = "From: sender@localhost\r\nTo: " + User + "@localhost\r\nSubject: invoice\r\nMIME-Version: 1.0\r\n"
				+ "Content-Type: multipart/mixed; boundary=\"b1\"\r\n\r\n--b1\r\nContent-Type: text/plain\r\n\r\nSee attachment.\r\n"
				+ "--b1\r\nContent-Type: application/pdf\r\nContent-Transfer-Encoding: base64\r\nContent-Disposition: attachment;\r\n"
				+ " filename*0=\"Invoice_2024_000123_\";\r\n filename*1=\"Customer_4711.pdf\"\r\n\r\nJVBERi0=\r\n--b1--\r\n";

			MailMessage parsed = new MailMessage();
			parsed.SetBinaryMime(Encoding.ASCII.GetBytes(mime));
			Assert.Equal(1, parsed.Attachments.Count);
			Assert.Equal("Invoice_2024_000123_Customer_4711.pdf", parsed.Attachments[0].FileName);
		}

		[Fact]
		public void UuencodedFileInAPlainBodyBecomesAnAttachment()
		{
			// Ordinary text is followed by a uuencoded block between "begin 644 hello.txt" and
			// "end".
			string mime = "From: sender@localhost\r\nTo: " + User + "@localhost\r\nSubject: file\r\n\r\n"
				+ "See the file.\r\nbegin 644 hello.txt\r\n+:&5L;&\\@=V]R;&0`\r\n`\r\nend\r\n";

			MailMessage parsed = new MailMessage();
			parsed.SetBinaryMime(Encoding.ASCII.GetBytes(mime));
			Assert.Equal(1, parsed.Attachments.Count);
			Assert.Equal("hello.txt", parsed.Attachments[0].FileName);
			Assert.Equal("hello world", Encoding.ASCII.GetString(parsed.Attachments[0].GetBinaryData()));
		}

		[Fact]
		public void RtfBodyToTextKeepsTheTextAfterGeneratorAndPictureGroupsAndEscapedBraces()
		{
			// The generator and picture groups, including the one nested in \*\shppict, must
			// disappear. Escaped braces become literal braces and \par becomes a CRLF.
			Assert.Equal("Hello {world}\r\nThank you", new jallaTia.Net.Mail.Codecs.RtfCodec().ToText(
				@"{\rtf1{\*\generator Riched20;}Hello \{world\}{\pict\pngblip{\*\blipuid 1a2b}89504e47}\par Thank"
				+ @"{\*\shppict{\pict\pngblip{\*\blipuid 3c4d}89504e47}} you}"));
		}

		[Fact]
		public void SslAndDirectSendStayBehindTheLicenceCheck()
		{
			// Without an installed licence, an SSL socket connection and DirectSend both throw
			// LicenseException.
			Assert.Throws<LicenseException>(() => new SMTP("127.0.0.1", 465, "", "", ConnectionSecurity.SslSocket));
			Assert.Throws<LicenseException>(() => NewMessage("direct", "body").DirectSend());
		}
	}
}
