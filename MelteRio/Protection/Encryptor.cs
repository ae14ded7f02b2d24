/*
 * Builds license and machine codes as text. Each GetKey variant joins AppHelper identifiers,
 * license fields or the DemoUsed setting with fixed separators, then passes the string to
 * StringToCode. StringToCode hex-encodes the UTF-16 bytes, hands that hex to To.ToI with 16, and
 * hands its result to To.ToS with 62 and true. Encrypt ends with the same conversion, but first
 * RSA-encrypts the bytes with a public key that DeserializeKey reads from embedded XML. No state
 * is kept between calls.
 */
using MelteRio.BL;
using MelteRio.Services;
using System;
using System.Text;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MelteRio.Protection
{
    public class Encryptor
    {
        /// <summary>
        /// Fields are separated by newlines, and monthCount is padded to two digits, so 7 becomes
        /// "07" while 123 stays "123". Only the first character of edition is kept, so a null or
        /// empty edition throws.
        /// </summary>
        public static string GetKey(string edition, int monthCount,
           string userMail, string version, string moreData)
        {
            string text = AppHelper.MD5(AppHelper.GetID2()) + "\n";
            string edition2 = string.Format("{0}\n", edition[0]);
            string monthCount2 = monthCount.ToString("D2") + "\n";
            string userMail2 = userMail + "\n";
            string version2 = version + "\n";
            string moreData2 = moreData;

            return StringToCode(text + edition2 + monthCount2 + userMail2 + version2 + moreData2);
        }

        public static string GetKey3(string version)
        {
            // A null ID3 contributes nothing, and a newline separates version from the DemoUsed
            // value.
            string text = (AppHelper.GetID3() ?? "") + version + "\n";
            string text2 = string.Format("{0}",
                MelteRio.Settings.Settings<MelteRio.Settings.SettingsGlobal>.Instance.DemoUsed);
            return StringToCode(text + text2);
        }

        public static string GetKey4(string version)
        {
            // Follows the GetKey3 scheme but uses ID5, uses "@" separators and appends the MAC
            // address last.
            string text = (AppHelper.GetID5() ?? "") + version + "@";
            string text2 = string.Format("{0}@",
                MelteRio.Settings.Settings<MelteRio.Settings.SettingsGlobal>.Instance.DemoUsed);
            string text3 = AppHelper.GetMacAddress();
            return StringToCode(text + text2 + text3);
        }

        private static string Encrypt(string keyIn)
        {
            var unicodeEncoding = new UnicodeEncoding();
            byte[] bytes = unicodeEncoding.GetBytes(keyIn);
            byte[] inArray;
            RSAParameters key = DeserializeKey(@"<?xml version=""1.0"" encoding=""utf-16""?><RSAParameters xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><Exponent>AQAB</Exponent><Modulus>nmv8iKhi49IsPA9ZyPtuGLijjcRSk1wA3iUADz6plWkAL9vxvy+11fIE8AlfT88f7OSXql6WWMlUST9xW9UKpT8hG9K0CXuxsJRTwwv+wmf3QNHew2I9lEPAhLXmjbyXQ6CkJ/sRoCKFDJjRYueiXvHQLHX1ZewvhgPLVSM=</Modulus></RSAParameters>");
            using (RSACryptoServiceProvider rsacryptoServiceProvider = new RSACryptoServiceProvider())
            {
                rsacryptoServiceProvider.ImportParameters(key);
                // Passing false selects PKCS#1 v1.5 padding; input longer than the key allows
                // makes Encrypt throw a CryptographicException.
                inArray = rsacryptoServiceProvider.Encrypt(bytes, false);
            }
            return To.ToS(To.ToI(BitConverter.ToString(inArray).Replace("-", ""), 16), 62, true);
        }

        private static string StringToCode(string text)
        {
            var unicodeEncoding = new UnicodeEncoding();
            string text2 = BitConverter.ToString(unicodeEncoding.GetBytes(text)).Replace("-", "");
            return To.ToS(To.ToI(text2, 16), 62, true);
        }

        private static RSAParameters DeserializeKey(string xml)
        {
            var serializer = new XmlSerializer(typeof(RSAParameters));
            using (var sr = new System.IO.StringReader(xml))
                return (RSAParameters)serializer.Deserialize(sr);
        }
    }
}
