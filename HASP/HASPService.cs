/*
 * Checks for a hardware licence key through the Aladdin HASP API. A login with the vendor code
 * opens a session, the key information is read from it as XML, and the session is logged out again
 * before that XML is parsed. KeyHasFeature first tries a login limited to one feature. When that
 * login fails it falls back to MasterKeyAttached, so a key whose haspid reads "0" passes for any
 * feature. Failed logins and unreadable XML come back as false or an empty string instead of as
 * exceptions.
 */
using System;
using Aladdin.HASP;
using System.Xml;

namespace HASP
{
    static class HASPService
    {
        const string vendorCodeString = "HASP_VENDOR_CODE_PLACEHOLDER";

        /// <summary>
        /// True only when a default-feature login succeeds and the haspid element in the key info
        /// XML reads exactly "0". A failed login, XML that will not parse, or a missing haspid node
        /// (its null dereference is caught) all give false.
        /// </summary>
        static bool MasterKeyAttached
        {
            get
            {
                Hasp sytarexEclipse;
                String sessionInfo = "";

                try { sytarexEclipse = HaspLogin(); }
                catch { return false; }

                HaspStatus? keyInfo = sytarexEclipse.GetSessionInfo(Hasp.KeyInfo, ref sessionInfo);
                // Logging out before parsing closes the session whether or not the XML turns out
                // to be valid.
                sytarexEclipse.Logout();

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(sessionInfo);
                    XmlNode haspidNode = doc.SelectSingleNode("//haspid");
                    return haspidNode.InnerText == "0";
                }
                catch { return false; }
            }
        }

        /// <summary>
        /// Gives the haspid text of the attached key, or an empty string if the login, the session
        /// query or the XML parsing fails, or if the node is missing.
        /// </summary>
        public static String KeyID
        {
            get
            {
                Hasp sytarexEclipse;
                String sessionInfo = "";

                try { sytarexEclipse = HaspLogin(); }
                catch { return ""; }

                try
                {
                    HaspStatus? keyInfo = sytarexEclipse.GetSessionInfo(Hasp.KeyInfo, ref sessionInfo);
                    sytarexEclipse.Logout();
                }
                catch { return ""; }

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(sessionInfo);
                    XmlNode haspidNode = doc.SelectSingleNode("//haspid");
                    return haspidNode.InnerText;
                }
                catch { return ""; }
            }
        }

        public static bool KeyHasFeature(EclipseFeatures Feature)
        {
            Hasp sytarexEclipse;

            sytarexEclipse = new Hasp(HaspFeature.FromFeature((int)Feature));

            // The feature number is the enum's integer value. A successful login shows the key
            // carries that feature, and the session is closed straight away.
            HaspStatus loginStatus = sytarexEclipse.Login(vendorCodeString);
            if (loginStatus == HaspStatus.StatusOk)
            {
                sytarexEclipse.Logout();
                return true;
            }
            else if (MasterKeyAttached) return true;
            else return false;
        }

        /// <summary>
        /// Opens a default-feature session and hands it to the caller, who must call Logout. Any
        /// status other than StatusOk is thrown as an Exception whose message is the status name,
        /// and the callers turn that into their fallback values.
        /// </summary>
        private static Hasp HaspLogin()
        {
            Hasp result = new Hasp(HaspFeature.Default);
            HaspStatus loginStatus = result.Login(vendorCodeString);

            if (loginStatus != HaspStatus.StatusOk)
            {
                throw new Exception(loginStatus.ToString());
            }

            return result;
        }
    }
}
