/*
 * Signs a RestSharp request in place with AWS Signature Version 4. Sign builds the canonical
 * request from the method, the filled path, the sorted query, the signed headers and the payload
 * hash. It hashes that into the string to sign and derives a key for the day, region and service
 * through a chain of HMACs. It then writes the x-amz-date and Authorization headers and returns
 * the same request. The private helpers hash, compute HMACs and hex-encode.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Amazon.Runtime;
using RestSharp;

namespace ElviZa.Connectors.SellingPlatforms.Amazon
{
    /// <summary>
    /// Signs a request with AWS signature version 4 (host, x-amz-date and the security token are signed).
    /// </summary>
    public class AmazonAWS4Signer
    {
        public IRestRequest Sign(IRestRequest x_Request, string x_Host, string x_Region, string x_Service, DateTime x_UtcNow, ImmutableCredentials x_Credentials)
        {
            // Both stamps come from one instant, so the scope date always matches x-amz-date; no
            // time-zone conversion happens, so the caller must pass UTC.
            string amzDate = x_UtcNow.ToString("yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture);
            string dateStamp = x_UtcNow.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            SetHeader(x_Request, "x-amz-date", amzDate);

            // Ordinal sorting fixes the lowercase header order, and the canonical header lines and
            // the SignedHeaders list both follow it.
            var headers = new SortedDictionary<string, string>(StringComparer.Ordinal) { ["host"] = x_Host, ["x-amz-date"] = amzDate };
            if (x_Credentials.UseToken)
                headers["x-amz-security-token"] = x_Credentials.Token;

            string path = x_Request.Resource ?? "";
            // Each {name} placeholder is replaced by its escaped value, and a leading slash is
            // added if it is missing.
            foreach (var p in x_Request.Parameters.Where(p => p.Type == ParameterType.UrlSegment))
                path = path.Replace("{" + p.Name + "}", Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
            if (!path.StartsWith("/"))
                path = "/" + path;

            // Names and values are escaped first, then whole pairs are sorted ordinally; no query
            // parameters gives an empty line.
            string query = string.Join("&", x_Request.Parameters.Where(p => p.Type == ParameterType.QueryString)
                .Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(Convert.ToString(p.Value, CultureInfo.InvariantCulture) ?? ""))
                .OrderBy(q => q, StringComparer.Ordinal));

            object body = x_Request.Parameters.FirstOrDefault(p => p.Type == ParameterType.RequestBody)?.Value;
            // A byte[] body is hashed as is, any other body as its UTF-8 text, and a missing body
            // as an empty string.
            byte[] payload = body as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(body, CultureInfo.InvariantCulture) ?? "");

            string signedHeaders = string.Join(";", headers.Keys);
            string canonicalRequest = x_Request.Method.ToString() + "\n" + path + "\n" + query + "\n"
                + string.Concat(headers.Select(h => h.Key + ":" + h.Value.Trim() + "\n")) + "\n"
                + signedHeaders + "\n" + Hex(Sha256(payload));

            string scope = $"{dateStamp}/{x_Region}/{x_Service}/aws4_request";
            string stringToSign = "AWS4-HMAC-SHA256\n" + amzDate + "\n" + scope + "\n" + Hex(Sha256(Encoding.UTF8.GetBytes(canonicalRequest)));

            // The HMAC chain starts from the secret prefixed with AWS4 and folds in the date,
            // region, service and terminator, in that order.
            byte[] key = Hmac(Encoding.UTF8.GetBytes("AWS4" + x_Credentials.SecretKey), dateStamp);
            key = Hmac(key, x_Region);
            key = Hmac(key, x_Service);
            key = Hmac(key, "aws4_request");

            SetHeader(x_Request, "Authorization",
                $"AWS4-HMAC-SHA256 Credential={x_Credentials.AccessKey}/{scope}, SignedHeaders={signedHeaders}, Signature={Hex(Hmac(key, stringToSign))}");
            return x_Request;
        }

        private static void SetHeader(IRestRequest x_Request, string x_Name, string x_Value)
        {
            // Earlier headers of that name are removed regardless of case, so signing the same
            // request twice leaves one value.
            x_Request.Parameters.RemoveAll(p => p.Type == ParameterType.HttpHeader && string.Equals(p.Name, x_Name, StringComparison.OrdinalIgnoreCase));
            x_Request.AddHeader(x_Name, x_Value);
        }

        private static byte[] Sha256(byte[] x_Data)
        {
            using (var sha = SHA256.Create())
                return sha.ComputeHash(x_Data);
        }

        private static byte[] Hmac(byte[] x_Key, string x_Data)
        {
            using (var hmac = new HMACSHA256(x_Key))
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(x_Data));
        }

        private static string Hex(byte[] x_Data)
        {
            // Each byte becomes two lowercase hex digits, e.g. 10 gives 0a.
            return string.Concat(x_Data.Select(b => b.ToString("x2")));
        }
    }
}
