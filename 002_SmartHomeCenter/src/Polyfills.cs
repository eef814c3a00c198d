/*
 * Extension methods that supply, on .NET Framework 4.8, the string Split overloads, PEM
 * certificate loading and KeyValuePair deconstruction that the rest of the program calls as on
 * newer .NET; the PEM key is parsed with BouncyCastle.
 */
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace Smart_Home_Center
{
    /// <summary>
    /// .NET-Aufrufe, die .NET Framework 4.8 nicht hat und die der Code nutzt.
    /// </summary>
    internal static class Polyfills
    {
        /// <summary>
        /// Splits on the whole separator string, not on each of its characters, and keeps empty
        /// parts: "a--b-" split on "--" gives "a" and "b-".
        /// </summary>
        public static string[] Split(this string s, string strTrenner) => s.Split(new[] { strTrenner }, StringSplitOptions.None);

        public static string[] Split(this string s, char cTrenner, StringSplitOptions optionen) => s.Split(new[] { cTrenner }, optionen);

        /// <summary>X509Certificate2.CreateFromPem: PEM-Zertifikat mit seinem RSA-Schlüssel (PKCS#1 oder PKCS#8).</summary>
        public static X509Certificate2 CreateFromPem(string strCertPem, string strKeyPem)
        {
            object key = new PemReader(new StringReader(strKeyPem)).ReadObject();
            // PemReader gives a key pair for a PKCS#1 "RSA PRIVATE KEY" block and only the private
            // key for PKCS#8, so both end in this cast, which throws for a non-RSA key.
            var rsaKey = (RsaPrivateCrtKeyParameters)(key is AsymmetricCipherKeyPair paar ? paar.Private : key);
            using var cert = new X509Certificate2(System.Text.Encoding.ASCII.GetBytes(strCertPem));
            return cert.CopyWithPrivateKey(DotNetUtilities.ToRSA(rsaKey));
        }

        /// <summary>
        /// Lets foreach take a dictionary entry apart as (key, value).
        /// </summary>
        public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> kvp, out TKey key, out TValue value)
        {
            key = kvp.Key;
            value = kvp.Value;
        }
    }
}
