using System;
using System.IO;
using System.Text;

namespace jallaTia.Net.Mail.TNEF
{
	/// <summary>
	/// Address stored in a TNEF stream.
	/// </summary>
	[Serializable]
	public struct TNEFAddress 
	{
		public string DisplayName;
		public string Address;
		public string AddressType;

		public TNEFAddress(string displayName,string address,string addressType)
		{
			DisplayName = displayName;
			Address = address;
			AddressType = addressType;
		}

		internal TNEFAddress(string displayName,string addressPart)
		{
			DisplayName = displayName;
			int pos = addressPart.IndexOf(":");
			string addrType = addressPart.Substring(pos+1);
			string addr = addressPart.Substring(0,pos);

			Address = addrType;
			AddressType = addr;
		}

		internal static TNEFAddress MakeAddress(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			BinaryReader br = new BinaryReader(ms);
			// The layout is a 16-bit length, the display name, a 16-bit length, then the address;
			// trailing NUL bytes are trimmed from both strings.
			int length = br.ReadUInt16();
			string displayName = System.Text.Encoding.Default.GetString(br.ReadBytes(length));
			displayName = displayName.TrimEnd('\0');
			length = br.ReadUInt16();
			string addr = System.Text.Encoding.Default.GetString(br.ReadBytes(length));			
			addr = addr.TrimEnd('\0');
			
			// The address text is split at its first colon by the two-argument constructor.
			return new TNEFAddress(displayName,addr);
		}

		internal static TNEFAddress MakeAddressFromTRP(byte[] data)
		{
			MemoryStream ms = new MemoryStream(data);
			BinaryReader br = new BinaryReader(ms);

			/* TRP-ID */ br.ReadUInt16();
			/* Type  */ br.ReadUInt16();
			
			int displayNameSize = br.ReadUInt16();
			int addrSize = br.ReadUInt16();

			string displayName = Encoding.Default.GetString(br.ReadBytes(displayNameSize));
			displayName = displayName.TrimEnd('\0');
			
			string addr = Encoding.Default.GetString(br.ReadBytes(addrSize));			
			addr = addr.TrimEnd('\0');
			
			return new TNEFAddress(displayName,addr);
		}
	}

	/// <summary>
	/// Helper methods for reading TNEF data.
	/// </summary>
	internal class TNEFUtils 
	{
		internal static byte[] ReadBytes(Stream stream,int size)
		{
			// Shared by the fixed-width readers below, which all read little-endian values.
			if(!stream.CanRead){ 
				throw new IOException("Unable to read from the stream.");
			}
			
			// read specified size of bytes from the stream
			if(size > 0){		
				byte[] data = new byte[size];
				// A short read is treated as the end of data and raised as an exception.
				if(stream.Read(data,0,size) < size){ 
					throw new Exception("Unable to read specified count of bytes from the stream.");
				}
						
				return data;
			}			
			
			// if size==0, then return empty byte array
			else if(size == 0){
				return new byte[0];
			}

			// if size <0, then read all available data
			else{
				// A negative size means all bytes from the current position to the end; this needs
				// a seekable stream.
				return ReadBytes(stream,(int)(stream.Length - stream.Position));
			}
		}

		internal static int ReadInt32(Stream stream)
		{
			byte[] data = ReadBytes(stream,4);
 			// Little-endian: bytes 01 00 00 00 give 1.
 			return (data[3] << 24) + (data[2] << 16) + (data[1] << 8) + data[0];
		}

		internal static uint ReadUInt32(Stream stream)
		{											    			  
			return (uint)ReadInt32(stream);
		}

		internal static short ReadInt16(Stream stream)
		{
			byte[] data = ReadBytes(stream,2);
			return (short)((data[1] << 8) + data[0]);
		}

		internal static ushort ReadUInt16(Stream stream)
		{
			return (ushort)ReadInt16(stream);
		}

		internal static byte ReadByte(Stream stream)
		{
			if(!stream.CanRead){ 
				throw new IOException("Unable to read from the stream.");
			}
			
			int b = stream.ReadByte();
			if(b == -1){ 
				throw new IOException("Unable to read a byte from the stream.");
			}
    
			return (byte)b;
		}

		/// <summary>
		/// The decompressor preloads this text as its dictionary, so back-references at the start
		/// of compressed data point into it; its bytes must stay as they are.
		/// </summary>
		internal static byte[] m_compressedRTFPreBuffer = jallaTia.Net.Mail.Utils.MailUtils.sm_ansiEncoding.GetBytes(
			"{\\rtf1\\ansi\\mac\\deff0\\deftab720" + 
			"{\\fonttbl;}" + 
			"{\\f0\\fnil \\froman \\fswiss \\fmodern \\fscript " +
			"\\fdecor MS Sans SerifSymbolArialTimes New RomanCourier" +
			"{\\colortbl\\red0\\green0\\blue0" +
			"\r\n\\par \\pard\\plain\\f0\\fs20\\b\\i\\u\\tab\\tx");


		/// <summary>
		/// Decodes compressed RTF. The 16-byte header holds the compressed size, the uncompressed
		/// size, a magic number and a CRC, all as little-endian 32-bit values.
		/// </summary>
		internal static byte[] DecompressRTF(byte[] compressed)
		{
			if(compressed == null || compressed.Length < 16){  
				throw new ArgumentException("<compressed>"); 
			}

			int index = 0,outputPos = 0;
			int compressedSize = BitConverter.ToInt32(compressed,index);
			// The stored size counts everything after its own 4 bytes, so a 100-byte array must
			// store 96.
			if(compressedSize != compressed.Length - 4){ 
				throw new ArgumentException("<compressed> invalid compressed RTF size."); 
			}

			int uncompressedSize = BitConverter.ToInt32(compressed,index = index + 4);
			int magic = BitConverter.ToInt32(compressed,index = index + 4);
			int crc32 = BitConverter.ToInt32(compressed,index = index + 4);
			index = index + 4;

			if(uncompressedSize < 0){
				throw new ArgumentException("<compressed> invalid uncompressed RTF size.");
			}

			byte[] paddedUncompressed = null;
			
			switch(magic){ // determine the compression type
			case 0x414c454d: // uncompressed				
				// In the uncompressed form the data is copied starting right after the header.
				if(uncompressedSize > compressed.Length - index){
					throw new ArgumentException("<compressed> invalid uncompressed RTF size.");
				}
				paddedUncompressed = new byte[uncompressedSize];
				Buffer.BlockCopy(compressed,index,paddedUncompressed,outputPos,uncompressedSize);
				break;
			case 0x75465a4c: // compressed

				// each input byte expands to at most 17/2 output bytes
				if((long)uncompressedSize > (long)(compressed.Length - index) * 17 / 2){
					throw new ArgumentException("<compressed> invalid uncompressed RTF size.");
				}

				// load the dictionary for decompressing
				paddedUncompressed = new byte[m_compressedRTFPreBuffer.Length + uncompressedSize];
				Buffer.BlockCopy(m_compressedRTFPreBuffer,0,paddedUncompressed,0,m_compressedRTFPreBuffer.Length);
				outputPos = m_compressedRTFPreBuffer.Length;

				// start decompressing
				for(int flagCount = 0, flags = 0;outputPos < paddedUncompressed.Length;  ) {
					if(flagCount % 8 == 0 && index >= compressed.Length){
						throw new ArgumentException("<compressed> unexpected end of compressed RTF data.");
					}
					// A new flag byte is read for every 8 items; otherwise the next bit is shifted
					// down. A clear bit means one literal byte follows.
					flags = flagCount++ % 8 == 0? compressed[index++]: flags >> 1;
					// check if it's compressed
					if((flags & 1) == 0){
						if(index >= compressed.Length){
							throw new ArgumentException("<compressed> unexpected end of compressed RTF data.");
						}
						paddedUncompressed[outputPos++] = compressed[index++];
						continue;
					}

					if(index + 1 >= compressed.Length){
						throw new ArgumentException("<compressed> unexpected end of compressed RTF data.");
					}

					// Format from rtfcomp v1.0: token is 12-bits of offset, 4 bits of length.
					int  token = compressed[index++];
					int  tmp   = compressed[index++];
					 
					// Each reference has a 12-bit offset and a 4-bit length plus 2, so copies are
					// 2 to 17 bytes long.
					token  = (token << 4) | (tmp >> 4);
					tmp    = (tmp & 0xF) + 2;
					// The offset is relative to a 4096-byte window. At output 5000 an offset of
					// 100 gives 4196; an offset of 1000 gives 5096, which is not behind the
					// output, so 4096 is subtracted to get 1000.
					token  = (outputPos / 4096) * 4096 + token; // buffer len...
					// This is tricky.  Our position in the buffer is higher than
					// the token position, and we wrapped around.  That means that
					// the real token is the preceding one (4096 back).
					if(token >= outputPos){  
						token -= 4096;
					}
					if(token < 0){
						throw new ArgumentException("<compressed> invalid compressed RTF reference.");
					}

					// Now that we've got that little issue out of the way, we just replicate
					// the text we've already seen.
					for(int end = token + tmp; token < end && outputPos < paddedUncompressed.Length; ) {
						paddedUncompressed[outputPos++] = paddedUncompressed[token++];
					}
				} // next

				// Make array of only uncompressed RTF data, cut off the prefix buffer
				compressed = paddedUncompressed;
				// The dictionary prefix is removed, leaving exactly uncompressedSize bytes.
				paddedUncompressed = new byte[uncompressedSize];
				Buffer.BlockCopy(compressed,m_compressedRTFPreBuffer.Length,paddedUncompressed,0,uncompressedSize);
				break;						
			}

			// Unknown magic values fall through the switch and give null.
			return paddedUncompressed;
		}
	}
}
