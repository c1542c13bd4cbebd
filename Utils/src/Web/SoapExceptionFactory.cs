/*
 * Builds SoapExceptions whose detail element carries message, description, error type and error
 * code as child elements, in the order SoapExceptionHelper reads them by position. The
 * six-argument Create marks the fault as a client fault and the four-argument one as a server
 * fault; the shorter overloads all end in the four-argument one, passing null for what they lack.
 * When the inner exception chain already holds a SoapException, both full overloads drop their own
 * arguments and rebuild from that exception instead.
 */
namespace Utils.Web
{
	using System;
	using System.Web;
	using System.Web.Services.Protocols;
	using System.Xml;


	public class SoapExceptionFactory
	{
		private SoapExceptionFactory()
		{
		}

		public static SoapException Create(string message, string description, Exception innerException, System.String actor, string errortype, string errorcode)
		{
			// message is just for debugging purpose, it could be message for inner exception
			Exception cause = innerException;
			// Example: for a plain exception wrapping SoapException S1, which wraps SoapException
			// S2, S1 is found, and the recursive call walks S1's inner chain and finds S2. S2's
			// message then becomes both message and description, and S2's inner exception is kept.
			while (cause != null)
			{
				if ((cause is SoapException) == true)
				{
					SoapException inner = (SoapException)cause;
					return Create(inner.Message, inner.Message, cause.InnerException, null);
				}

				cause = cause.InnerException;
			}

			XmlDocument doc = new XmlDocument();
			XmlNode detailroot = GetDetailNode(doc, message, description, errortype, errorcode);
			XmlNode rootnode = doc.CreateNode(XmlNodeType.Element,
					 SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
			rootnode.AppendChild(detailroot);
			// according to http://www.w3.org/2001/06/soap-use-cases#exceptions
			// catchn the detail inside Fault if does not exist
			return new SoapException(message, SoapException.ClientFaultCode, actor, rootnode, innerException);
		}

		private static XmlNode GetDetailNode(XmlDocument doc, string message, string description, string errortype, string errorcode)
		{
			// The root element uses the prefix app and this namespace; its four children share the
			// namespace without a prefix, in the fixed order message, description, errortype,
			// errorcode.
			XmlNode root = doc.CreateNode(XmlNodeType.Element, "app", "ApplicationException", "http://application.com/exceptions/");

			XmlNode node = doc.CreateNode(XmlNodeType.Element, "message", "http://application.com/exceptions/");
			node.InnerText = message;
			XmlNode node2 = doc.CreateNode(XmlNodeType.Element, "description", "http://application.com/exceptions/");
			node2.InnerText = description;

			XmlNode node3 = doc.CreateNode(XmlNodeType.Element, "errortype", "http://application.com/exceptions/");
			node3.InnerText = errortype;
			XmlNode node4 = doc.CreateNode(XmlNodeType.Element, "errorcode", "http://application.com/exceptions/");
			node4.InnerText = errorcode;

			root.AppendChild(node);
			root.AppendChild(node2);

			root.AppendChild(node3);
			root.AppendChild(node4);

			return root;
		}

		public static SoapException Create(string message, string description, Exception innerException, System.String actor)
		{
			// message is just for debugging purpose, it could be message for inner exception
			Exception cause = innerException;
			while (cause != null)
			{
				if ((cause is SoapException) == true)
				{
					SoapException inner = (SoapException)cause;
					return Create(inner.Message, inner.Message, cause.InnerException, null);
				}

				cause = cause.InnerException;
			}

			XmlDocument doc = new XmlDocument();
			XmlNode detailroot = GetDetailNode(doc, message, description, "", "");
			XmlNode rootnode = doc.CreateNode(XmlNodeType.Element,
					 SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
			rootnode.AppendChild(detailroot);
			// according to http://www.w3.org/2001/06/soap-use-cases#exceptions
			// catchn the detail inside Fault if does not exist
			return new SoapException(message, SoapException.ServerFaultCode, actor, rootnode, innerException);
		}


		public static SoapException Create(string message, string description, Exception innerException)
		{
			return Create(message, description, innerException, null);
		}

		public static SoapException Create(string message, string description)
		{
			return Create(message, description, null, null);
		}

		public static SoapException Create(string message, Exception innerException)
		{
			// The single string goes in as the description and the message stays null;
			// Create(string) below does the same.
			return Create(null, message, innerException, null);
		}

		public static SoapException Create(string message)
		{
			return Create(null, message, null, null);
		}


	}
}
