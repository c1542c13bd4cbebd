using System;
using System.IO;
using System.Collections;

using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.TNEF
{
	/// <summary>
	/// MAPI object value: interface id and content.
	/// </summary>
	[Serializable]
	public class MAPIObject 
	{
		internal Guid	m_iid;
		internal byte[]	m_content;

		internal MAPIObject(Guid iid,byte[] content)
		{
			m_iid = iid;
			m_content = content;
		}

		/// <summary>
		/// Gets IID. "GUID-part of the string".
		/// </summary>
		public Guid IID 
		{
			get{ return m_iid; }
		}

		/// <summary>
		/// Gets IID string. "GUID-part of the string", string means that returned value is string type.
		/// </summary>
		public string IIDString 
		{
			get{ return m_iid.ToString(); }
		}

		/// <summary>
		/// Gets content.
		/// </summary>
		public byte[] Content
		{
			get{ return m_content; }
		}
	}

	/// <summary>
	/// Helper methods for MAPI property collections.
	/// </summary>
	[Serializable]
	internal class MAPIProperties
	{
		public static MAPIProperty[] Parse(byte[] data)
		{
			
			MemoryStream ms = new MemoryStream(data);
						
			BinaryReader reader = new BinaryReader(ms);
				
			return MAPIProperties.Parse(reader);
		}

		public static MAPIProperty[] Parse(BinaryReader reader)
		{
			// The count comes first, then that many properties are read in order from the same
			// reader.
			int count = reader.ReadInt32();
			ArrayList propsList = new ArrayList();
						
			for(int i=0;i<count;i++){
				MAPIProperty prop = new MAPIProperty(reader);
				propsList.Add(prop);
			}

			return (MAPIProperty[])propsList.ToArray(typeof(MAPIProperty));
		}

		public static MAPIProperty FindMAPIProperty(MAPIAttribute attribute,ICollection properties)
		{
			if(properties == null){
				return null;
			}

			// The first matching property wins; later duplicates are ignored.
			foreach(MAPIProperty prop in properties){
				if(prop.m_attribute == attribute){
					return prop;
				}
			}

			return null;
		}

		/// <summary>
		/// Gets specified MAPI property value.
		/// </summary>
		/// <param name="attribute">MAPI property to get. See MAPIProperty.</param>
		/// <param name="properties">MAPI properties collection.</param>
		/// <param name="defaultValue">Default value what to return if specified property does not exist.</param>
		/// <returns>MAPI property value. If property does not exist, then defaultValue is returned.</returns>
		public static object GetMAPIPropertyValue(MAPIAttribute attribute,ICollection properties,object defaultValue)
		{				
			MAPIProperty prop = FindMAPIProperty(attribute,properties);
			if(prop != null){
				return prop.m_value;
			}

			return defaultValue;
		}
	}

	/// <summary>
	/// MAPI property read from a TNEF stream.
	/// </summary>
	[Serializable]
	public partial class MAPIProperty 
	{
		
		internal MAPIAttribute m_attribute;
		internal MAPIType	   m_type;
		internal Guid		   m_propertyGUID=new Guid();
		internal int		   m_nameId=0;
		internal string		   m_name=null;		
		internal object		   m_value=null;

		internal MAPIProperty()
		{
		}

		internal MAPIProperty(BinaryReader reader)
		{
			Parse(reader);
		}

		/// <summary>
		/// Gets MAPI attribute type.
		/// </summary>
		public MAPIAttribute Attribute 
		{
			get{ return m_attribute; }
		}

		/// <summary>
		/// Gets MAPI type.
		/// </summary>
		public MAPIType Type 
		{
			get{ return m_type; }
		}

		/// <summary>
		/// Gets MAPI Property GUID.
		/// </summary>
		public Guid PropertyGUID 
		{
			get{ return m_propertyGUID; }
		}

		/// <summary>
		/// Gets MAPI Property name Id.
		/// </summary>
		public int NameId 
		{
			get{ return m_nameId; }
		}

		/// <summary>
		/// Gets MAPI Property name.
		/// </summary>
		public string Name 
		{
			get{ return m_name; }
		}

		/// <summary>
		/// Gets MAPI value.
		/// </summary>
		public object Value 
		{
			get{ return m_value; }
		}		
	}

	/// <summary>
	/// Attachment read from a TNEF stream.
	/// </summary>
	[Serializable]
	public class TNEFAttachment : Attachment 
	{
		internal TNEFProperty[] m_tnefProperties;
		internal MAPIProperty[] m_mapiProperties;
		
		internal MAPIAttachMethod m_attachMethod = MAPIAttachMethod.NoAttachment;
		internal MAPIProperty	  m_attachData = null;
		internal TNEFMessage	  m_embeddedMessage = null;

		internal TNEFAttachment(ICollection properties)
		{
			PopulateAttachment(properties);
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TNEFAttachment()
		{
		}

		/// <summary>
		/// Gets embedded TNEF properties.
		/// </summary>
		public TNEFProperty[] TNEFProperties
		{
			get{ return m_tnefProperties; }
		}

		/// <summary>
		/// Gets embedded MAPI properties.
		/// </summary>
		public MAPIProperty[] MAPIProperties
		{
			get{ return m_mapiProperties; }
		}

		/// <summary>
		/// Gets MAPI attach-method.
		/// </summary>
		public MAPIAttachMethod AttachMethod
		{
			get{ return m_attachMethod; }
		}

		/// <summary>
		/// Gets MAPI ATTACH_DATA_BIN property. Later MSDN documents refer this property as PR_ATTACH_DATA_BIN.
		/// </summary>
		public MAPIProperty AttachData
		{
			get{ return m_attachData; }
		}

		/// <summary>
		/// Gets embedded message. Returns null if there is no embedded msg.
		/// </summary>
		public TNEFMessage EmbeddedMessage
		{
			get{ return m_embeddedMessage; }
		}

		/// <summary>
		/// Initializes attachment from TNEF.
		/// </summary>
		/// <param name="properties">TNEF properties of the attachment.</param>
		internal void PopulateAttachment(ICollection properties)
		{
			// Accepts an ArrayList or an array of TNEF properties; any other collection leaves the
			// list empty, although the attachment lookup below still searches it.
			if(properties is ArrayList){
				m_tnefProperties = (TNEFProperty[])((ArrayList)properties).ToArray(typeof(TNEFProperty));
			}
			else if(properties is TNEFProperty[]){
				m_tnefProperties = (TNEFProperty[])properties;
			}
			else{
				m_tnefProperties = new TNEFProperty[0];
			}

			// Get mapi properties collection
			TNEFProperty tnefProp = TNEFParser.FindTNEFProperty(TNEFAttribute.Attachment,properties);
			if(tnefProp != null){
				m_mapiProperties = (MAPIProperty[])tnefProp.m_value;
			}
						
			// Get File name
			foreach(TNEFProperty prop in m_tnefProperties){
				// When several title or data attributes appear, the last one read wins; the MAPI
				// values below override them anyway.
				switch(prop.m_attribute){
					case TNEFAttribute.AttachTitle:
						this.FileName = (string)prop.m_value;
						break;
					case TNEFAttribute.AttachTransportFilename:
						this.FileName = (string)prop.m_value;
						break;
					case TNEFAttribute.AttachData:
						SetBinaryData(prop.m_data);
						break;
				}
			}
						
			this.m_attachMethod = (MAPIAttachMethod)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.AttachMethod,m_mapiProperties,MAPIAttachMethod.NoAttachment);
			this.ContentID = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.ContentIdentifier,m_mapiProperties,"");
			
			// Get Alt-Name
			this.AltName = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.DisplayName,m_mapiProperties,ProposedFilename);

			// Get File name(simple)
			this.FileName = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.AttachFilename,m_mapiProperties,this.AltName);
			
			// Get Long file name(override simple)
			this.FileName = (string)jallaTia.Net.Mail.TNEF.MAPIProperties.GetMAPIPropertyValue(MAPIAttribute.AttachLongFilename,m_mapiProperties,ProposedFilename);

			// Get attachment data (one of the methods: By value, object)
			this.m_attachData = jallaTia.Net.Mail.TNEF.MAPIProperties.FindMAPIProperty(MAPIAttribute.AttachDataBin,m_mapiProperties);

			// Update MIME.NET attachment byte array, if attach method is By value.
			if(this.m_attachData != null && this.m_attachMethod == MAPIAttachMethod.ByValue && this.m_attachData.m_type == MAPIType.Binary && this.m_attachData.m_value != null){
				SetBinaryData((byte[])this.m_attachData.m_value);
			}
			

			// This is embedded msg file.
			if(this.m_attachMethod == MAPIAttachMethod.EmbeddedMessage){
									
				// A bad embedded message is logged and skipped, leaving EmbeddedMessage null while
				// the rest of the attachment stays usable.
				try{
					MemoryStream ms = new MemoryStream(((MAPIObject)this.m_attachData.m_value).Content);
					this.m_embeddedMessage = new TNEFMessage(ms);							
				}
				catch(Exception x){
					devMailLogger.WriteToLog("ERROR in PopulateAttachment: {0}",x);
				}
			}
		}
	}


	/// <summary>
	/// Reads tokens from a TNEF stream.
	/// </summary>
	internal class TNEFLexer 
	{	
		internal const int TNEF_SIGNATURE =0x223e9f78;
		internal BinaryReader m_reader;
		internal ushort		m_key;		
		
		public TNEFLexer(Stream stream,bool readSignature)
		{
			m_reader = new BinaryReader(stream);
			if(readSignature){
				ReadSignature();
			}
		}

		public void ReadSignature()
		{
			// The stream starts with a 32-bit signature followed by a 16-bit key, which is stored
			// but not used further here.
			int signature = m_reader.ReadInt32();
			if(signature != TNEF_SIGNATURE){
				throw new Exception("Invalid TNEF stream. TNEF_SIGNATURE is not found.");
			}
	
			m_key = m_reader.ReadUInt16();
		}

		public TNEFProperty NextToken()
		{
			// As of MS outlook 2003, TNEF doesn't contain EOF-BOT-HEAD-BLK.
			// So, if we have 2 bytes left in stream, then and those bytes are \r\n, then it's EOF
			long origPos = m_reader.BaseStream.Position;
			// Exactly two bytes left that are CR LF mark the end; otherwise the position is
			// restored and parsing continues.
			if((m_reader.BaseStream.Length - m_reader.BaseStream.Position) == 2){
				if(m_reader.ReadByte() == '\r' && m_reader.ReadByte() == '\n'){
					return new TNEFProperty(TNEFTokenType.LVL_EOF);
				}
				else{
					m_reader.BaseStream.Position = origPos;
				}
			}
			
			// Each token is a level byte, a 32-bit attribute, a 32-bit length, the data and a
			// 16-bit checksum.
			if(m_reader.BaseStream.CanRead && m_reader.PeekChar() >= 0){
				
				// Level
				byte level = m_reader.ReadByte();
				//Type
				uint attribute = m_reader.ReadUInt32();
				// Lenght
				int length = m_reader.ReadInt32();

				// This needs seekable streams; the data must end before the stream does, leaving
				// room for the checksum.
				if(m_reader.BaseStream.Position + length >= m_reader.BaseStream.Length){
					throw new Exception("Invalid TNEF stream. Unable to read beyond the end of the stream.");
				}

				// Read data
				byte[] data  = m_reader.ReadBytes(length);
				
				// Checksum
				ushort checkSum = m_reader.ReadUInt16();
				return new TNEFProperty((TNEFTokenType)level,attribute,length,data,checkSum);
			}
			else{
				return new TNEFProperty(TNEFTokenType.LVL_EOF);
			}
		}
	}
}
