using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

using jallaTia.Net.Mail.Utils;

namespace jallaTia.Net.Mail.Codecs
{
	/// <summary>
	/// Decodes MIME body content.
	/// </summary>
	internal class MimeBodyEncoder
	{
		/// <summary>
		/// 768 bytes of output correspond to 1024 base64 characters. Each group of 4 characters
		/// decodes to 3 bytes.
		/// </summary>
		internal const int m_b64OutBlock = 768; //Multiple of 3
		internal const int m_b64InBlock = m_b64OutBlock * 4 / 3; //Multiple of 4
        		
		public static void Decode(Stream source,Stream dest,MimeEncoding mimeEncoding,bool eraseDest)
		{			
			if(eraseDest){
				// When eraseDest is false, decoded data is appended after the existing content of
				// dest.
				dest.SetLength(0);
			}

			StreamReader srReader = null;
			switch(mimeEncoding)
			{
				case MimeEncoding.Bit7:
				case MimeEncoding.Bit8:
				case MimeEncoding.AsIs:
					MailUtils.CopyStream(source,dest,false);
					break;
				case MimeEncoding.Base64:
					// Note:If we specify what encoding to use in reader, then StreamReader autodetects encoding werched and 
					// it won't give ASCII as encoding unless we seek stream to begin first time !!!
					srReader = new StreamReader(source,Encoding.ASCII);
					FromBase64Transform transform = new FromBase64Transform();
					byte[] line = new byte[m_b64InBlock];
					byte[] dec64 = new byte[m_b64OutBlock];
					int read = 0;
					while(srReader.Peek() > -1){
						try{						
							// Each line is decoded separately. A line that fails is logged and
							// skipped, and decoding goes on with the next line.
							line = Encoding.ASCII.GetBytes(srReader.ReadLine());
							if(line.Length > dec64.Length){
								dec64 = new byte[line.Length];
							}
							if(line.Length > 0){							
								read = transform.TransformBlock(line,0,line.Length,dec64,0);
								dest.Write(dec64,0,read);
							}
						}
						catch(Exception x){
                            devMailLogger.WriteToLog("ERROR: {0}", x);
						}
					}

					try{
						// The final call flushes characters the transform still holds from earlier
						// lines. line is passed only as a buffer, with length 0.
						dec64 = transform.TransformFinalBlock(line,0,0);
						dest.Write(dec64,0,dec64.Length);
						transform.Clear();
					}
					catch(Exception x){
						devMailLogger.WriteToLog("ERROR: {0}",x);
					}

					break;
				case MimeEncoding.QuotedPrintable:
					// QP decode is bit heavy process, but it will do it anyway
					QPCodec.Decode(source,dest);

					break;
				case MimeEncoding.XUUEncode:
					srReader = new StreamReader(source,Encoding.ASCII);
					while(srReader.Peek() > -1){
						string uuEncodedLine = srReader.ReadLine().Trim();
						// skip 'begin ###' and 'end' tokens
						if(!uuEncodedLine.StartsWith("begin ")){
							if(uuEncodedLine.StartsWith("end")){ 
								break;
							}
							else{							
								try{
									byte[] data = UUCodec.DecodeLine(uuEncodedLine);
									dest.Write(data,0,data.Length);
								}
								catch(Exception x){
                                    devMailLogger.WriteToLog("ERROR: {0}", x);
								}
							}
						}
					}
				break;
			} 

		}
	}
}
