using System;
using System.IO;

namespace jallaTia.Net.Mail.TNEF
{
 /// <summary>
 /// Summary description for TNEFParser.
 /// </summary>
 [Serializable]
 public class TNEFParser
 {
  internal System.Collections.ArrayList m_properties = null;
  internal System.Collections.ArrayList m_messageProperties = null; 
  internal System.Collections.ArrayList m_attachments = null;
  public TNEFParser(Stream stream)
  {
   ProcessTNEFStream(stream);
  }

  public TNEFParser(byte[] tnefStream)
  {
   MemoryStream stream = new MemoryStream(tnefStream);
   ProcessTNEFStream(stream);
  }

  /// <summary>
  /// Gets all TNEF properties.
  /// </summary>
  public TNEFProperty[] TNEFProperties
  {
   get
   {
    return (TNEFProperty[])m_properties.ToArray(typeof(TNEFProperty));
   }
  }

  /// <summary>
  /// Gets all TNEF properties associated with the message,  not its attachments.
  /// </summary>
  public TNEFProperty[] TNEFMessageProperties
  {
   get
   {
    return (TNEFProperty[])m_messageProperties.ToArray(typeof(TNEFProperty));
   }
  }

  /// <summary>
  /// Gets all TNEF properties associated with each attachment.
  /// </summary>
  [CLSCompliant(false)]
  public TNEFProperty[][] TNEFAttachments
  {
   get
   {
    TNEFProperty[][] attachments = new TNEFProperty[m_attachments.Count][];
    int i = 0;

    foreach (System.Collections.ArrayList list in m_attachments)
    {
     attachments[i++] =  (TNEFProperty[])list.ToArray(typeof(TNEFProperty));
    }

    return attachments;
   }
  }

  /// <summary>
  /// A utility method used internally for loading the TNEF message from
  /// a stream.
  /// </summary>
  /// <param name="stream"></param>
  public void ProcessTNEFStream(Stream stream)
  {
   TNEFLexer lexer = new TNEFLexer(stream, true);
   m_properties = new System.Collections.ArrayList();
   m_messageProperties = new System.Collections.ArrayList();
   m_attachments = new System.Collections.ArrayList();
   System.Collections.ArrayList currentAttachmentProperties = null;
   TNEFProperty prop = null;
   bool loop = true;

   do
   {
    prop = lexer.NextToken();

    switch (prop.m_tokenType)
    {
     case TNEFTokenType.LVL_MESSAGE:
     {
      m_properties.Add(prop);
      m_messageProperties.Add(prop);
     }
      break;

     case TNEFTokenType.LVL_ATTACHMENT:
     {
      m_properties.Add(prop);

      if (prop.m_attribute == TNEFAttribute.AttachRenddata)
      {
       m_attachments.Add(currentAttachmentProperties = new System.Collections.ArrayList());
      }

      if (currentAttachmentProperties != null)
      {
       currentAttachmentProperties.Add(prop);
      }
     }
      break;

     case TNEFTokenType.LVL_EOF:
      loop = false;
      break;
    }
   } while (loop);
  }

  /// <summary>
  /// Finds TNEF property for the current attribute in TNEFProperties list.
  /// </summary>
  /// <param name="attribute">A TNEF attribute for the property to find.</param>
  /// <returns>A TNEF property or null</returns>
  [CLSCompliant(false)]
  public TNEFProperty FindTNEFProperty(TNEFAttribute attribute)
  {
   return FindTNEFProperty(attribute, m_properties);
  }

  /// <summary>
  /// A utility method used for retrieving the value of a TNEF property
  /// delegated to a FindTNEFProperty method.
  /// </summary>
  /// <param name="attribute"></param>
  /// <param name="defaultValue"></param>
  /// <returns></returns>
  internal object GetTNEFPropertyValue(TNEFAttribute attribute, object defaultValue)
  {
   return GetTNEFPropertyValue(attribute, m_properties, defaultValue);
  }

  /// <summary>
  /// A utility method used for retrieving the value of a TNEF property
  /// delegated to a FindTNEFProperty method.
  /// </summary>
  /// <param name="attribute"></param>
  /// <param name="defaultValue"></param>
  /// <returns></returns>
  internal static object GetTNEFPropertyValue(TNEFAttribute attribute, System.Collections.ICollection properties, object defaultValue)
  {
   TNEFProperty prop = FindTNEFProperty(attribute, properties);
  
   if (prop != null)
   {
    return prop.m_value;
   }

   return defaultValue;
  }

  /// <summary>
  /// Finds TNEF property for the current attribute in TNEFProperties list.
  /// </summary>
  /// <param name="attribute">A TNEF attribute for the property to find.</param>
  /// <returns>A TNEF property or null</returns>
  internal static TNEFProperty FindTNEFProperty(TNEFAttribute attribute, System.Collections.ICollection properties)
  {
   foreach (TNEFProperty prop in properties)
   {
    if (prop.m_attribute == attribute)
    {
     return prop;
    }
   }

   return null;
  }
 }
}
