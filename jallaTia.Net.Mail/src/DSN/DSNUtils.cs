/*
 * Builds SMTP delivery status notification parameter text: NOTIFY and RET keywords from enum
 * values, and xtext escaping for free-form values. An empty string from any method means there is
 * no parameter to emit.
 */
using System.Text;
using jallaTia.Net.Mail;

namespace jallaTia.Net.Mail.DSN
{
	internal class DSNUtils
	{
        public static string ToNotifyCommand(DSNCondition condition)
		{
			// Never overrides every other flag. Success|Delay gives "NOTIFY=SUCCESS,DELAY". A
			// value with none of the four known bits falls through to an empty string.
			if(condition != DSNCondition.None)
			{
				if((condition & DSNCondition.Never) > 0)
				{
					return "NOTIFY=NEVER";
				}

				StringBuilder buffer = new StringBuilder("NOTIFY=");

				bool needComa = false;

				if((condition & DSNCondition.Success) > 0)
				{
					buffer.Append("SUCCESS");
					needComa = true;
				}

				if((condition & DSNCondition.Failure) > 0)
				{
					if(needComa)
					{
						buffer.Append(",");
					}

					buffer.Append("FAILURE");

					needComa = true;
				}

				if((condition & DSNCondition.Delay) > 0)
				{
					if(needComa)
					{
						buffer.Append(",");
					}

					buffer.Append("DELAY");

					needComa = true;
				}

				if(needComa)
				{
					return buffer.ToString();
				}
			}
				
			return "";
		}

		public static string ToRetCommand(PartOfMessage retOption)
		{
			switch(retOption)
			{
				case PartOfMessage.Full:
					return "RET=FULL";

				case PartOfMessage.Headers:
					return "RET=HDRS";
			}

			// Any value other than Full or Headers yields an empty string.
			return "";
		}

        public static string ToXText(string value)
		{
			if(value == null || value.Length == 0)
			{
				return "";
			}

			// Bytes come from the platform default code page, so non-ASCII characters become bytes
			// above 126 and get escaped. '+', '=' and every byte outside 33 to 126 become '+' plus
			// two uppercase hex digits: "a=b c" becomes "a+3Db+20c".
			byte[] data = Encoding.Default.GetBytes(value);

			System.IO.MemoryStream stream = new System.IO.MemoryStream();

			for(int i = 0;i < data.Length;i++)
			{
				byte b = data[i];
				switch(b)
				{
					case (byte)'+':
					case (byte)'=':
						stream.Write(System.Text.Encoding.ASCII.GetBytes(string.Format("+{0:X2}",(int)b)),0,3);
						break;

					default:
						if(b < 33 || b > 126)
						{
							stream.Write(System.Text.Encoding.ASCII.GetBytes(string.Format("+{0:X2}",(int)b)),0,3);
						}
						else
						{
							stream.WriteByte(b);
						}

						break;
				}
			}
			stream.Close();

			return System.Text.Encoding.ASCII.GetString(stream.ToArray());
		}

	}
}
