// Stand-in for the vendor service's message cipher (Http.EncryptString/DecryptString, which WebMessage
// calls): its algorithm is not part of the tree and is not written here. Both calls throw, so
// WebMessage ends with an empty payload and every exchange with the vendor service fails closed.
using System;

namespace ElviZa.Web {
  internal static class Http {
    public static string EncryptString(string x_Content, string x_Key) {
      throw new NotSupportedException("The vendor service's message cipher is not available.");
    }

    public static string DecryptString(string x_Content, string x_Key) {
      throw new NotSupportedException("The vendor service's message cipher is not available.");
    }
  }
}
