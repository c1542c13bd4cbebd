using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace ElviZa.Config.Data
{
    /// <summary>
    /// The shop script's login values of the older setting (xt:Commerce synchronizers). No column holds them:
    /// the temporary hash and the challenge-response flag are kept in memory; the hash is the MD5 of the password.
    /// </summary>
    public partial class SynchronizerSetting
    {
        [XmlIgnore]
        public string TemporaryPasswordHash { get; set; }

        [XmlIgnore]
        public bool ChallengeResponseSupported { get; set; }

        [XmlIgnore]
        public string PasswordHash
        {
            get { return GetMd5Hash(Password); }
        }

        public static string GetMd5Hash(string x_Text)
        {
            using (MD5 tMd5 = MD5.Create())
                return string.Concat(tMd5.ComputeHash(Encoding.UTF8.GetBytes(x_Text ?? "")).Select(b => b.ToString("x2")));
        }
    }
}
