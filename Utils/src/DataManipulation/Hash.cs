/*
 * Static hashing helpers that turn strings, byte arrays or files into digests and format them as
 * text. The variants differ in text encoding and output. The plain MD5 and SHA1 string methods
 * hash UTF-8 bytes and return lowercase hex, and the file methods return uppercase hex. The
 * Compatible methods hash UTF-16 bytes, or bytes in a given encoding, and return Base64, and
 * Base64HashToCompatible turns such Base64 back into uppercase hex. A CRC-16 lookup table is built
 * once when the class is initialized and is shared by every ComputeCRC16Hash call.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Utils.DataManipulation
{
    public sealed class Hash
    {
        private static ushort[] crc16_table = CreateCRC16Table();

        /// <summary>
        /// Private constructor: every member is static, so no instance is needed.
        /// </summary>
        private Hash()
        {
        }

        public static string ComputeMD5FileHash(string filePath)
        {
            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing.
            using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (HashAlgorithm hashAlgorithm = new MD5CryptoServiceProvider())
            {
                byte[] hash = hashAlgorithm.ComputeHash(fs);
                string result = BitConverter.ToString(hash).Replace("-", "");
                return result;
            }
        }

        private static ushort[] CreateCRC16Table()
        {
            // Each entry is the CRC register after shifting byte i through eight rounds. The byte
            // starts in the high 8 bits, and each round shifts left and XORs in 0x1021 whenever
            // the bit shifted out was set.
            ushort[] table = new ushort[256];

            for (int i = 0; i < 256; i++)
            {
                ushort data = (ushort)(i << 8);

                for (int j = 0; j < 8; ++j)
                {
                    if ((data & 0x8000) != 0)
                    {
                        data = (ushort)((ushort)(data << 1) ^ 0x1021);
                    }
                    else
                    {
                        data <<= 1;
                    }
                }

                table[i] = data;
            }

            return table;
        }
        
        //CRC1021 Polynome x^16 + x^12 + x^5 + x^0
        public static string ComputeCRC16Hash(string s)
        {
            // The register starts at 0xFFFF. Only the low 8 bits of each char enter the update, so
            // chars above 255 are folded onto their low byte. The result is the register written
            // in decimal, so 0x1234 gives "4660".
            ushort crc = 0xFFFF;
            foreach (char c in s)
            {
                byte cTmp = (byte)c;
                // The register's high byte XOR the input byte selects the table entry, which is
                // XORed into the register shifted left by one byte.
                crc = (ushort)((ushort)((ushort)(crc << 8) & (ushort)0xFFFF) ^ crc16_table[(crc >> 8) ^ cTmp]);
            }
            return Convert.ToString(crc);
        }

        public static string ComputeMD5Hash(string s)
        {
            return ComputeMD5Hash(Encoding.UTF8.GetBytes(s));
        }

        public static string ComputeMD5Hash(byte[] data)
        {
            using (HashAlgorithm hashAlgorithm = new MD5CryptoServiceProvider())
            {
                return BitConverter.ToString(hashAlgorithm.ComputeHash(data)).Replace("-", "").ToLower();
            }
        }


        public static string ComputeHMACSHA256Hash(string x_Data, string x_SecretKey)
        {
            string hashString = string.Empty;

            // Null, empty or whitespace-only data or key yields an empty string instead of a hash.
            if (string.IsNullOrWhiteSpace(x_Data) || string.IsNullOrWhiteSpace(x_SecretKey))
                return hashString;

            // Key and data are both encoded as UTF-16 little-endian before hashing, and the output
            // is uppercase hex without dashes.
            Encoding encodingUnicode = Encoding.Unicode;

            // Convert to byte array.
            byte[] secretKeyBytes = encodingUnicode.GetBytes(x_SecretKey);
            byte[] dataBytes = encodingUnicode.GetBytes(x_Data);

            // Get the hash value for the provided data
            using (HMACSHA256 hmac = new HMACSHA256(secretKeyBytes))
            {
                byte[] hashValue = hmac.ComputeHash(dataBytes);
                hashString = BitConverter.ToString(hashValue).Replace("-", string.Empty);
            }

            return hashString;
        }



        public static string ComputeMD5HashCompatible(string s)
        {
            using (HashAlgorithm hashAlgorithm = new MD5CryptoServiceProvider())
            {
                return Convert.ToBase64String(hashAlgorithm.ComputeHash(Encoding.Unicode.GetBytes(s)));
            }
        }

        public static string ComputeMD5HashCompatible(string s, Encoding x_Encoding)
        {
            using (HashAlgorithm hashAlgorithm = new MD5CryptoServiceProvider())
            {
                return Convert.ToBase64String(hashAlgorithm.ComputeHash(x_Encoding.GetBytes(s)));
            }
        }


        public static string ComputeSHA1FileHash(string filePath)
        {
            using (FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (HashAlgorithm hashAlgorithm = new SHA1CryptoServiceProvider())
            {
                byte[] hash = hashAlgorithm.ComputeHash(fs);
                string result = BitConverter.ToString(hash).Replace("-", "");
                return result;
            }
        }

        /// <summary>
        /// Decodes the Base64 and writes each byte as two uppercase hex digits, so "AQI=" gives the
        /// bytes 01 02 and then "0102".
        /// </summary>
        public static string Base64HashToCompatible(string x_SHA1Hash)
        {
            byte[] byteBuff = Convert.FromBase64String(x_SHA1Hash);
            string sbinary = "";

            for (int i = 0; i < byteBuff.Length; i++)
            {
                sbinary += byteBuff[i].ToString("X2"); // hex format
            }

            return sbinary;
        }

        public static string ComputeSHA1HashCompatible(string s)
        {
            using (HashAlgorithm hashAlgorithm = new SHA1CryptoServiceProvider())
            {
                return Convert.ToBase64String(hashAlgorithm.ComputeHash(Encoding.Unicode.GetBytes(s)));
            }
        }

        public static string ComputeSHA512HashCompatible(string s)
        {
            using (HashAlgorithm hashAlgorithm = new SHA512Managed())
            {
                return Convert.ToBase64String(hashAlgorithm.ComputeHash(Encoding.Unicode.GetBytes(s)));
            }
        }

        public static string ComputeSHA1Hash(string s)
        {
            return ComputeSHA1Hash(Encoding.UTF8.GetBytes(s));
        }

        public static string ComputeSHA1Hash(byte[] data)
        {
            using (HashAlgorithm hashAlgorithm = new SHA1CryptoServiceProvider())
            {
                return BitConverter.ToString(hashAlgorithm.ComputeHash(data)).Replace("-", "").ToLower();
            }
        }

        /// <summary>
        /// Runs EksBlowfishCrypt on a Blowfish instance built with Blowfish32CustomHandler, and
        /// disposes that instance before returning the result.
        /// </summary>
        public static string ComputePHPCryptCompatibleBlowfishHash(string x_Value, string x_Salt)
        {
            string result = "";
            using (var memory = new Blowfish(new Blowfish32CustomHandler()))
            {
                result = memory.EksBlowfishCrypt(x_Value, x_Salt);
            }
            return result;
        }
    }
}
