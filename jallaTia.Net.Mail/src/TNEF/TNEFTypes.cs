using System;
using System.IO;
using System.Text;

namespace jallaTia.Net.Mail.TNEF
{
	/// <summary>
	/// The level byte of a TNEF attribute; LVL_EOF marks the end of the stream.
	/// </summary>
	public enum TNEFTokenType
	{
		LVL_EOF = -1,
		LVL_MESSAGE = 1,
		LVL_ATTACHMENT = 2
	}

	/// <summary>
	/// The data type in the upper 16 bits of a TNEF attribute id.
	/// </summary>
	public enum TNEFDataType
	{
		Triples = 0x0000,
		String = 0x0001,
		Text = 0x0002,
		Date = 0x0003,
		Short = 0x0004,
		Long = 0x0005,
		Byte = 0x0006,
		Word = 0x0007,
		Dword = 0x0008
	}

	/// <summary>
	/// TNEF attribute ids: data type in the upper 16 bits, attribute number in the lower.
	/// </summary>
	public enum TNEFAttribute : uint
	{
		Null = 0x00000000,
		Owner = 0x00060000,
		SentFor = 0x00060001,
		From = 0x00008000,
		Subject = 0x00018004,
		DateSent = 0x00038005,
		MessageStatus = 0x00068007,
		MessageClass = 0x00078008,
		MessageID = 0x00018009,
		Body = 0x0002800C,
		AttachData = 0x0006800F,
		AttachTitle = 0x00018010,
		AttachTransportFilename = 0x00069001,
		AttachRenddata = 0x00069002,
		MAPIProps = 0x00069003,
		RecipTable = 0x00069004,
		Attachment = 0x00069005,
		OemCodePage = 0x00069007,
		OriginalMessageClass = 0x00070600
	}

	/// <summary>
	/// The message status flags of attMessageStatus.
	/// </summary>
	[Flags]
	public enum TNEFMessageStatus
	{
		None = 0x00,
		Modified = 0x01,
		Local = 0x02,
		Submitted = 0x04,
		Read = 0x20,
		HasAttachment = 0x80
	}

	/// <summary>
	/// How an attachment is rendered (attAttachRenddata).
	/// </summary>
	public enum RendDataType
	{
		File = 1,
		Ole = 2,
		Picture = 3
	}

	/// <summary>
	/// The rendering information of an attachment.
	/// </summary>
	public struct TNEFAttachRendData
	{
		public RendDataType Type;
		public int Position;
		public short Width;
		public short Height;
		public bool IsMacBinary;
	}

	/// <summary>
	/// The MAPI property ids the message and attachment code reads.
	/// </summary>
	public enum MAPIAttribute
	{
		Subject = 0x0037,
		RecipientType = 0x0C15,
		SenderName = 0x0C1A,
		SenderEmailAddress = 0x0C1F,
		MessageDeliveryTime = 0x0E06,
		Body = 0x1000,
		RtfCompressed = 0x1009,
		BodyHTML = 0x1013,
		DisplayName = 0x3001,
		EmailAddress = 0x3003,
		AttachDataBin = 0x3701,
		AttachFilename = 0x3704,
		AttachMethod = 0x3705,
		AttachLongFilename = 0x3707,
		ContentIdentifier = 0x3712
	}

	/// <summary>
	/// MAPI property types; MultiValue is or-ed in for arrays.
	/// </summary>
	public enum MAPIType
	{
		Unspecified = 0x0000,
		Null = 0x0001,
		Short = 0x0002,
		Long = 0x0003,
		Float = 0x0004,
		Double = 0x0005,
		Currency = 0x0006,
		AppTime = 0x0007,
		Error = 0x000A,
		Boolean = 0x000B,
		Object = 0x000D,
		Int64 = 0x0014,
		String8 = 0x001E,
		Unicode = 0x001F,
		SysTime = 0x0040,
		ClsId = 0x0048,
		Binary = 0x0102,
		MultiValue = 0x1000
	}

	/// <summary>
	/// PR_RECIPIENT_TYPE values; the upper flag bits are masked off before use.
	/// </summary>
	[Flags]
	public enum MAPIRecipientType : uint
	{
		Orig = 0,
		To = 1,
		Cc = 2,
		Bcc = 3,
		Mask = 0x0FFFFFFF
	}

	public partial class MAPIProperty
	{
		/// <summary>
		/// Reads one property of an encoded MAPI property list: type and id, for a named
		/// property its GUID and name, then the value or values, each padded to 4 bytes.
		/// </summary>
		internal void Parse(BinaryReader reader)
		{
			int type = reader.ReadUInt16();
			int id = reader.ReadUInt16();
			m_attribute = (MAPIAttribute)id;
			if (id >= 0x8000)
			{
				m_propertyGUID = new Guid(reader.ReadBytes(16));
				int kind = reader.ReadInt32();
				if (kind == 0)
				{
					m_nameId = reader.ReadInt32();
				}
				else
				{
					int length = reader.ReadInt32();
					m_name = Encoding.Unicode.GetString(reader.ReadBytes(length)).TrimEnd('\0');
					Pad(reader, length);
				}
			}
			bool multi = (type & (int)MAPIType.MultiValue) != 0;
			MAPIType baseType = (MAPIType)(type & ~(int)MAPIType.MultiValue);
			m_type = baseType;
			bool variable = baseType == MAPIType.String8 || baseType == MAPIType.Unicode || baseType == MAPIType.Binary || baseType == MAPIType.Object;
			int count = (multi || variable) ? reader.ReadInt32() : 1;
			object[] values = new object[count];
			for (int i = 0; i < count; i++)
			{
				values[i] = ReadValue(reader, baseType);
			}
			m_value = multi ? (object)values : (count > 0 ? values[0] : null);
		}

		internal static void Pad(BinaryReader reader, int length)
		{
			if (length % 4 != 0)
			{
				reader.ReadBytes(4 - length % 4);
			}
		}

		internal static object ReadValue(BinaryReader reader, MAPIType type)
		{
			switch (type)
			{
				case MAPIType.Short:
					short s = reader.ReadInt16();
					reader.ReadInt16();
					return s;
				case MAPIType.Long:
				case MAPIType.Error:
					return reader.ReadInt32();
				case MAPIType.Boolean:
					return reader.ReadInt32() != 0;
				case MAPIType.Float:
					return reader.ReadSingle();
				case MAPIType.Double:
				case MAPIType.AppTime:
					return reader.ReadDouble();
				case MAPIType.Currency:
				case MAPIType.Int64:
					return reader.ReadInt64();
				case MAPIType.SysTime:
					return DateTime.FromFileTimeUtc(reader.ReadInt64()).ToLocalTime();
				case MAPIType.ClsId:
					return new Guid(reader.ReadBytes(16));
				case MAPIType.String8:
				case MAPIType.Unicode:
				case MAPIType.Binary:
				case MAPIType.Object:
					int length = reader.ReadInt32();
					byte[] data = reader.ReadBytes(length);
					Pad(reader, length);
					if (type == MAPIType.String8)
						return Encoding.Default.GetString(data).TrimEnd('\0');
					if (type == MAPIType.Unicode)
						return Encoding.Unicode.GetString(data).TrimEnd('\0');
					return data;
				default:
					return reader.ReadInt32();
			}
		}
	}
}
