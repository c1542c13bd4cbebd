using System.Reflection;
using System.Text;
using ElviZa.Helpers.Misc;
using Xunit;

namespace ElviZa.Tests.Helpers
{
    public class GoogleAuthenticatorTests
    {
        // The login's second factor: the base32 secret the user's app is given must decode to the
        // key the pins are made from, and the pins must be the standard HOTP values (RFC 4226).
        [Fact]
        public void Base32SecretDecodesToTheKeyAndPinsFollowTheStandard()
        {
            var ga = new GoogleAuthenticator("ElviZa", "gezd gnbv gy3t qojq gezd gnbv gy3t qojq==");
            Assert.Equal(Encoding.ASCII.GetBytes("12345678901234567890"), ga.Key);
            Assert.Equal("GEZDGNBVGY3TQOJQGEZDGNBVGY3TQOJQ", ga.KeyEncoded);

            var pinAt = typeof(GoogleAuthenticator).GetMethod("GeneratePin", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal("755224", pinAt.Invoke(null, new object[] { ga.Key, 0L }));
            Assert.Equal("287082", pinAt.Invoke(null, new object[] { ga.Key, 1L }));
            Assert.Equal("520489", pinAt.Invoke(null, new object[] { ga.Key, 9L }));

            Assert.True(ga.VerifyPin(ga.GeneratePin()));
        }
    }
}
