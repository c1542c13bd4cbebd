/*
 * Converts between raw bytes and uuencoded text. Encode cuts the input into 45-byte lines, and
 * EncodeLine writes each one as a length character followed by one four-character group for every
 * three bytes. Decoding works line by line: it reads the length character, turns each group back
 * into three bytes and trims the last group to the declared length. Both directions map six-bit
 * values through the same UUAlphabet table.
 */
using System;
using System.Text;
using System.Collections.Specialized;
using System.IO;

namespace jallaTia.Net.Mail.Codecs 
{
	/// <summary>
	/// This class implements the UUEncoding/Decoding support
	/// </summary>
	public class UUCodec{

		/// <summary>
		/// A character's position in this string is its six-bit value; index 0 also pads short
		/// groups and marks an empty line.
		/// </summary>
		internal const string UUAlphabet="`!\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_";
		private UUCodec()	{
		}

		internal static byte ByteFromUUTable(char ch){
			int ind=0;
			// Characters not in the table decode as 0, the same as the first table character.
			if ((ind=UUAlphabet.IndexOf(ch)) >=0){
				return (byte)ind;
			}
			return 0;
		}

		internal static byte[] UUKwartetToTriplet(string Kwartet){
			if (Kwartet.Length>4){
				Kwartet=Kwartet.Substring(0,4);
			}
			else if(Kwartet.Length < 4){
				// Padding with the zero character means the shifts below always read four values.
				Kwartet=Kwartet.PadRight(4, UUAlphabet[0]);
			}
			byte[] Res=new byte[3];
			byte   b0,b1,b2;
			b0=ByteFromUUTable(Kwartet[0]);
			b1=ByteFromUUTable(Kwartet[1]);
			b2=ByteFromUUTable(Kwartet[2]);
			byte b3 =ByteFromUUTable(Kwartet[3]);
			
			// The four six-bit values form 24 bits that are split into three bytes; the byte casts
			// drop the bits pushed past bit 7.
			Res[0]=(byte)( b0<<2 | b1>>4);
			Res[1]=(byte)( b1<<4  | b2>>2);
			Res[2]=(byte)( b2<<6 | b3 );
			return Res;
		}

		internal static string UUTripletToKwartet(ref byte[] Input){
			int len;
			if (Input == null || ((len=Input.Length) < 1)){
				return "";
			}
			byte[] Tri=new byte[3];
			for(int i=0; i<3;i++){
				// Missing bytes count as zero, so a one-byte input still yields four characters.
				Tri[i] = i < len ? Input[i] : (byte)0;
			};
			
			char[] Q4=new char[4];
			Q4[0]=UUAlphabet[ Tri[0] >> 2];
			Q4[1]=UUAlphabet[((Tri[0] & 3 ) << 4)  + (Tri[1] >> 4)];
			Q4[2]=UUAlphabet[((Tri[1] & 15) << 2 ) + (Tri[2] >> 6) ];
			Q4[3]=UUAlphabet[ Tri[2] & 63 ];
			return new string(Q4);
		}

		public static byte[] DecodeLine(string Input){
			int count;
			// The first character holds the number of decoded bytes for the line.
			if (Input == null || Input.Length == 0 || (count=ByteFromUUTable(Input[0])) == 0)	{
				return new byte[] {};
			}
			byte[] res = new byte[count];
			int pos=1;
			int rpos=0;
			string wxy= string.Empty;
			while( pos < Input.Length){
				try{
					wxy=Input.Substring(pos,4);
					Buffer.BlockCopy(UUKwartetToTriplet(wxy), 0, res, rpos, 3);
					rpos += 3;
				} catch{
					wxy=Input.Substring(pos);
					Buffer.BlockCopy(UUKwartetToTriplet(wxy), 0, res, rpos, count - rpos);
				}
				pos+=wxy.Length;
			}
			return res;
		}
		
		public static byte[] Decode(StringCollection Input){
			return Decode(Input, 0, Input.Count -1);
		}

		public static byte[] Decode(StringCollection Input, int StartLine, int EndLine){
			MemoryStream memStr=new MemoryStream();
			for(int i=StartLine; i <= EndLine ; i++){
				byte[] line = DecodeLine(Input[i]);
				if (line.Length > 0){
					memStr.Write(line, 0, (int)line.Length);
				}
			}

			byte[] res = memStr.ToArray();
			return res;
		}

		public static byte[] Decode(string Input){
			StringReader  strRdr = new StringReader(Input);
			MemoryStream memStr  = new MemoryStream();

			while(strRdr.Peek() >= 0){
				byte[] line = DecodeLine(strRdr.ReadLine());
				if (line.Length > 0){
					memStr.Write(line, 0, (int)line.Length);
				}
			}
			
			byte[] res = memStr.ToArray();
			return res;
		}

		public static string EncodeLine(byte[] input){
			return EncodeLine(input, 0, input.Length);
		}

		internal static string EncodeLine(byte[] input, int startIndex, int count){
			if (input == null || count == 0){
				return  "" + UUAlphabet[0];
			}
			if (count + startIndex > input.Length) { count = input.Length - startIndex; }

			// Caps a line at 63 bytes, the largest value the length character can hold.
			int CharCount  = ByteFromUUTable(UUAlphabet[UUAlphabet.Length - 1]);
			if (count < CharCount){
				CharCount = count;
			}

			StringBuilder sb=new StringBuilder((CharCount * 3) / 2);  // follow '*3/2'-notation
			sb.Append(UUAlphabet[CharCount]);
			int pos=startIndex;
			int step=3;
			byte[] tmp=new byte[step];
			while(CharCount > 0){
				// The final group may be shorter than three bytes; UUTripletToKwartet pads it with
				// zeros.
				if (CharCount < step){
					step=CharCount;
					tmp=new byte[step];
				}
				CharCount -= step;
				Buffer.BlockCopy(input, pos, tmp, 0, step);
				sb.Append(UUTripletToKwartet(ref tmp));
				pos += step;
			}
			return sb.ToString();
		}


		public static string Encode(byte[] Input){
			return Encode(ref Input);
		}


		internal static string Encode(ref byte[] Input){
			if (Input == null){ 
				return "";
			}
			int         count = Input.Length;		//remains
			// For example, 100 bytes give lines of 45, 45 and 10 bytes, each ended by CRLF.
			int         codestep = 45;
			int         pos =0;
			StringBuilder sb=new StringBuilder((count * 3) / 2);  // follow '*3/2'-notation
			byte[] buffer=new byte[codestep];

			while(count > 0){
				if (count < codestep){
					codestep=count;
					buffer=new byte[codestep];
				}
				count -= codestep;
				Buffer.BlockCopy(Input, pos, buffer, 0, codestep);
				sb.Append(EncodeLine(buffer));
				sb.Append("\r\n");
				pos += codestep;
			}
			return sb.ToString();
		}


	}
}
