using System;
using System.IO;

namespace jallaTia.Net.Mail.TNEF
{
 /// <summary>
 /// Summary description for TNEFProperty.
 /// </summary>
 [Serializable]
 public class TNEFProperty
 {
  internal TNEFTokenType m_tokenType;
  internal TNEFDataType m_dataType;
  internal TNEFAttribute m_attribute;
  internal byte[] m_data;
  internal int m_size; // not used.
  internal object m_value;

  /// <summary>
  /// Create an empty property for marks lvl_message or lvl_attachment.
  /// </summary>
  /// <param name="tokenType"></param>
  public TNEFProperty(TNEFTokenType tokenType)
  {
   m_tokenType = tokenType;
   m_attribute = TNEFAttribute.Null;
   m_dataType = TNEFDataType.Triples;
   m_data = null;
   m_size = 0;
  }

  /// <summary>
  /// Used internally to create a property read from a TNEF stream.
  /// </summary>
  [CLSCompliant(false)]
  public TNEFProperty(TNEFTokenType tokenType, uint attribute, int size, byte[] data, ushort checksum)
  {
   // read an attribute.
   m_tokenType = tokenType;
   m_attribute = (TNEFAttribute)attribute;
   m_dataType = (TNEFDataType)((ushort)(attribute >> 16));
   m_size = size;
   m_data = data;

   if (checksum != GenerateCheckSum())
   {
    throw new Exception("Invalid checksum value.");
   }

   m_value = ParseElement();
  }
  
  /// <summary>
  /// Gets the token type associated with this attribute.
  /// </summary>
  public TNEFTokenType TokenType
  {
   get
   {
    return m_tokenType;
   }
  }

  /// <summary>
  /// Gets the TNEF data type for this property.
  /// </summary>
  [CLSCompliant(false)]
  public TNEFDataType DataType
  {
   get 
   {
    return m_dataType;
   }
  }

  /// <summary>
  /// Gets the TNEF attribute for this property.
  /// </summary>
  [CLSCompliant(false)]
  public TNEFAttribute Attribute
  {
   get
   {
    return m_attribute;
   }
  }

  /// <summary>
  /// Gets the raw binary of this TNEF property.
  /// </summary>
  public byte[] BinaryData
  {
   get
   {
    return m_data;
   }
  }

  /// <summary>
  /// Gets the parsed value of this TNEF property.
  /// </summary>
  public object Value
  {
   get
   {
    return m_value;
   }
  }









  /// <summary>
  /// Called internally to generate check sum based on binary data
  /// associated with this property.
  /// </summary>
  private ushort GenerateCheckSum()
  {
   ushort checksum = 0;

   for (int i=0; i<m_data.Length; i++)
   {
    checksum += m_data[i];
   }

   return checksum;
  }

  /// <summary>
  /// Called internally to generate and return an actual value for this TNEF
  /// property based on the binary data retrieved from the TNEF stream.
  /// </summary>
  internal object ParseElement()
  {
   MemoryStream ms = new MemoryStream(m_data);

   switch (m_dataType)
   {
    case TNEFDataType.Date:
    {
     int year = TNEFUtils.ReadInt16(ms);
     int month = TNEFUtils.ReadInt16(ms);
     int day = TNEFUtils.ReadInt16(ms);
     int hour = TNEFUtils.ReadInt16(ms);
     int minute = TNEFUtils.ReadInt16(ms);
     int second = TNEFUtils.ReadInt16(ms);

     return new DateTime(year, month, day, hour, minute, second, 0);
    }
     
    case TNEFDataType.Dword:
     return TNEFUtils.ReadUInt32(ms);

    case TNEFDataType.Long:
     return TNEFUtils.ReadInt32(ms);

    case TNEFDataType.Word:
    {
     switch (m_attribute)
     {
      case TNEFAttribute.OriginalMessageClass:
      case TNEFAttribute.MessageClass:
      {
       string messageClass = System.Text.Encoding.ASCII.GetString(m_data);
       return messageClass.TrimEnd(new char[1]);
      }
     }

     return TNEFUtils.ReadInt16(ms);
    }
    
    case TNEFDataType.Short:
     return TNEFUtils.ReadByte(ms);

    case TNEFDataType.String:
    case TNEFDataType.Text:
    {
     string text = System.Text.Encoding.Default.GetString(m_data);
     return text.TrimEnd(new char[1]);
    }

    case TNEFDataType.Byte:
    {
     switch (m_attribute)
     {
      case TNEFAttribute.MAPIProps:
      case TNEFAttribute.Attachment:
       return MAPIProperties.Parse(m_data);
      
      case TNEFAttribute.Owner:
      case TNEFAttribute.SentFor:
       return TNEFAddress.MakeAddress(m_data);

      case TNEFAttribute.MessageStatus:
      {
       if (m_data == null)
       {
        return default(TNEFMessageStatus);
       }
       else if (m_data.Length == 1)
       {
        return (TNEFMessageStatus)m_data[0];
       }
       else if (m_data.Length == 2)
       {
        return (TNEFMessageStatus)BitConverter.ToInt16(m_data, 0);
       }
       else
       {
        return (TNEFMessageStatus)BitConverter.ToInt32(m_data, 0);
       }
      }

      case TNEFAttribute.OemCodePage:
       return BitConverter.ToUInt64(m_data, 0);

      case TNEFAttribute.AttachRenddata:
      {
       TNEFAttachRendData att;
       att.Type = (RendDataType)TNEFUtils.ReadInt16(ms);
       att.Position = TNEFUtils.ReadInt32(ms);
       att.Width = TNEFUtils.ReadInt16(ms);
       att.Height = TNEFUtils.ReadInt16(ms);
       att.IsMacBinary = TNEFUtils.ReadInt32(ms) == 1;
       return att;
      }

      case TNEFAttribute.RecipTable:
      {
       BinaryReader br = new BinaryReader(ms);
       int recipientCount = br.ReadInt32();
       System.Collections.ArrayList list = new System.Collections.ArrayList();

       for (int i=0; i<recipientCount; i++)
       {
        list.Add(MAPIProperties.Parse(br));
       }

       return (MAPIProperty[][])list.ToArray(typeof(MAPIProperty[]));
      }

      default:
       return m_data;
     }
    }

    case TNEFDataType.Triples:
    {
     switch (m_attribute)
     {
      case TNEFAttribute.From:
       return TNEFAddress.MakeAddressFromTRP(m_data);
     }

     return null;
    }
   }

   return m_data;
  }
 }
}
