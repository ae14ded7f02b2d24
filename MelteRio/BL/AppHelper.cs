/*
 * Runs the app's startup and licensing chores against one per-user data folder (appDir) and the
 * shared SettingsGlobal instance. LoadApp reads keys.txt from that folder, decrypts it with an
 * embedded RSA key, matches an MD5 of a WMI hardware string against the key, checks the key's date
 * against a web server's Date header, then records edition, expiry and status in settings. LoadKey
 * extracts a chosen archive's files into that same folder, which is where LoadApp looks for
 * keys.txt. FirstLoad seeds the folder with database files from the install directory and recopies
 * system databases when the stored version changes. The remaining methods build WMI hardware
 * strings, migrate profile records, fetch a video list and report OS details.
 */
using Microsoft.Win32;
using System;
using System.IO;
using MelteRio.Market;
using System.Collections.Generic;
using MelteRio.Data;
using MelteRio.Data.Enums;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.Protection;
using MelteRio.Services;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Net;
using System.Security.Principal;
using System.Management;
using System.Text;
using System.Security;
using System.Xml.Serialization;
using System.Net.Http;

namespace MelteRio.BL
{
    public class AppHelper
    {
        /// <summary>
        /// Every path below is built by appending backslash-separated names to this folder, so
        /// Windows separators are assumed throughout.
        /// </summary>
        static readonly String appDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\MelteRio\\StatUs";
        /// <summary>
        /// Taken once when the type initialises; every method mutates this same object and persists
        /// it with Settings&lt;SettingsGlobal&gt;.Save().
        /// </summary>
        static SettingsGlobal settings = Settings<SettingsGlobal>.Instance;

        /// <summary>
        /// A missing key file makes this return quietly with NoLicense set. Every other outcome,
        /// including a valid license that is close to expiry, ends in a LicenseException, so
        /// callers must catch it even on success.
        /// </summary>
        public static void LoadApp()
        {
            #region solid
            // The flag is set before any check, so an early return or a throw leaves NoLicense in
            // the status. The |= keeps any other flags already present.
            settings.LicenseStatus |= LicenseStatus.NoLicense;
            settings.IsWebConnect = true;
            if (!File.Exists(appDir + "\\keys.txt"))
                return;

            string input = File.ReadAllText(appDir + "\\keys.txt");
            int to32 = To.ToI(input, 62);
            string keys = To.ToS(to32, 16, false);

            // ToBytes turns each pair of hex digits into one byte, e.g. "1f" becomes 0x1F.
            byte[] b_crypt = ToBytes(keys);

            RSAParameters priv_key = DeserializeKey(@"<?xml version=""1.0"" encoding=""utf-16""?><RSAParameters xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema""><Exponent>AQAB</Exponent><Modulus>RSA_MODULUS_PLACEHOLDER</Modulus><P>RSA_P_PLACEHOLDER</P><Q>RSA_Q_PLACEHOLDER</Q><DP>RSA_DP_PLACEHOLDER</DP><DQ>RSA_DQ_PLACEHOLDER</DQ><InverseQ>RSA_INVERSEQ_PLACEHOLDER</InverseQ><D>RSA_D_PLACEHOLDER</D></RSAParameters>");
            byte[] b_plaintext;
            string result;

            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(priv_key);
                // false selects PKCS#1 v1.5 padding. A key file that fails to decrypt throws a
                // CryptographicException, which the WebException handler below does not catch.
                b_plaintext = rsa.Decrypt(b_crypt, false);
            }

            // The plaintext is read as UTF-16, and the code below relies on this layout:
            // characters 0–31 hold the hash, character 32 the edition letter and characters 33–42
            // the date.
            result = new UnicodeEncoding().GetString(b_plaintext);
            try
            {
                var client = new WebClient();
                // The request serves only to obtain the server's Date header, so expiry is
                // measured against network time rather than the local clock. Any connection
                // failure raises the WebException handled below.
                client.OpenRead("http://yandex.ru");

                DateTime dt = DateTime.Parse(client.ResponseHeaders["Date"]);
                // Both dates are parsed with the current culture.
                DateTime date = DateTime.Parse(result.Substring(33, 10));
                settings.ExpireDate = date.ToShortDateString();

                // Days truncates toward zero. For example, expiry on the 10th against server time
                // of the 5th at 12:00 gives 4 days 12 hours, so Days is 4.
                TimeSpan ts = date - dt;
                // The hash is compared with GetID first, then GetID2, and whichever matches
                // selects the calculator and the IsNewTechnology flag. The compare is
                // case-sensitive, so the key must carry the uppercase hex that MD5 returns. The
                // calculator is loaded before the expiry check below.
                if (MD5(GetID()) == result.Substring(0, 32))
                {
                    settings.IsNewTechnology = false;
                    new Calculator().Load();
                }
                else if (MD5(GetID2()) == result.Substring(0, 32))
                {
                    settings.IsNewTechnology = true;
                    new CalculatorNT().Load();
                }
                else
                    throw new LicenseException("Ключ не соответствует компьютеру");

                // A negative value means the expiry date is already behind the server date.
                // Settings are saved before the throw so NoLicense is persisted.
                if (ts.Days < 0)
                {
                    settings.LicenseStatus |= LicenseStatus.NoLicense;
                    Settings<SettingsGlobal>.Save();
                    throw new LicenseException("Срок действия лицензии истек");
                }

                settings.LicenseStatus = LicenseStatus.Ok;

                // An unrecognised letter leaves settings.Edition as it was.
                string edition = result.Substring(32, 1);

                if (edition == "D")
                    settings.Edition = Edition.Demo;
                else if (edition == "S")
                    settings.Edition = Edition.Standard;
                else if (edition == "P")
                    settings.Edition = Edition.Professional;
                else if (edition == "B")
                    settings.Edition = Edition.Business;

                settings.DemoUsed = true;
                Settings<SettingsGlobal>.Save();

                // This throw comes after the status is Ok and settings are saved, so it is only a
                // warning. The message adds one to the count: with Days equal to 4 it reports 5.
                if (ts.Days < 7)
                    throw new LicenseException(string.Format("До окончания срока действия лицензии осталось дней: {0}", ts.Days + 1));
            }
            catch (WebException)
            {
                // Only WebException is handled here. LicenseExceptions thrown inside the try pass
                // straight to the caller.
                settings.IsWebConnect = false;
                throw new LicenseException("Отсутствует подключение к интернету.\nПроверка лицензии невозможна!\nУбедитесь, что соединение установлено и перезапустите программу.");
            }
            #endregion
        }

        /// <summary>
        /// Creates the data folders and copies each database that is missing from the install's
        /// Input\DataBaseFiles folder. It must run before anything reads those files.
        /// </summary>
        public static void FirstLoad(Version nowVersion)
        {
            DirectoryInfo inputData = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Input\DataBaseFiles\"));
            DirectoryInfo systemDB = new DirectoryInfo(Path.Combine(appDir, "SystemsDB\\"));

            if (!systemDB.Exists)
                systemDB.Create();

            DirectoryInfo userDB = new DirectoryInfo(Constants.LocalAppPath);

            if (!userDB.Exists)
                userDB.Create();

            #region copy DB
            if (!File.Exists(appDir + "\\AnkersDB.xml"))
                File.Copy(string.Format("{0}\\AnkersDB.xml", inputData), appDir + "\\AnkersDB.xml", true);

            // RivetsDB is also overwritten whenever the running version is below 3.23, even when
            // the file already exists.
            if (!File.Exists(appDir + "\\RivetsDB.xml") || nowVersion < new Version("3.23"))
                File.Copy(string.Format("{0}\\RivetsDB.xml", inputData), appDir + "\\RivetsDB.xml", true);

            if (!File.Exists(appDir + "\\FacingDB.xml"))
                File.Copy(string.Format("{0}\\FacingDB.xml", inputData), appDir + "\\FacingDB.xml", true);

            // Unlike the other copies, this target is not inside appDir but in a sibling folder.
            // File.Copy needs that folder to exist.
            string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) +
                          "\\MelteRio\\StatUs 2016\\StatUsVideos.xml";
            if (!File.Exists(path))
                File.Copy(string.Format("{0}\\StatUsVideos.xml", inputData), path, true);
            if (!File.Exists(appDir + "\\SystemLeversDB.xml"))
                File.Copy(string.Format("{0}\\SystemLeversDB.xml", inputData), appDir + "\\SystemLeversDB.xml", true);
            if (!File.Exists(appDir + "\\LeversDB.xml"))
                File.Copy(string.Format("{0}\\LeversDB.xml", inputData), appDir + "\\LeversDB.xml", true);
            #endregion

            // The stored version is written only after the copies and the price conversion finish.
            // If ConvertPrices throws, the version is not saved and this block runs again on the
            // next start.
            if (IsNewVersion(nowVersion))
            {
                foreach (var f in inputData.GetFiles("*.stusdb"))
                {
                    f.CopyTo(appDir + "\\SystemsDB\\" + f.Name, true);
                }

                FileConverter converter = new FileConverter();
                converter.ConvertPrices();

                settings.Version = nowVersion.ToString();
                Settings<SettingsGlobal>.Save();
            }

        }

        /// <summary>
        /// Splits profiles that carry horizontal or top subsystem IDs. Returns false when the file
        /// is missing or no profile has such IDs, and true after the list is rewritten.
        /// </summary>
        public static bool TryTurnUserProfiles()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"MelteRio\StatUs\ProfilesDB.xml");
            if (!File.Exists(path))
                return false;

            List<ProfileDB> profiles = XMLSerializer.Load<List<ProfileDB>>(path);

            if (!profiles.Any(p => (p.SubSysIdAsHor != null && p.SubSysIdAsHor.Length > 0) ||
                                    (p.SubSysIdAsTop != null && p.SubSysIdAsTop.Length > 0)))
                return false;

            List<ProfileDB> profilesNew = new List<ProfileDB>();

            // Worked example: Vert=[1], Hor=[2] becomes two entries, the original with only
            // Vert=[1] and a copy with Vert null and Hor=[2]. A profile with Vert null and Hor=[2]
            // becomes only the copy. A profile with neither Hor nor Top is kept unchanged.
            for (int i = 0; i < profiles.Count; i++)
            {
                var p = profiles[i];
                if ((p.SubSysIdAsHor != null && p.SubSysIdAsHor.Length > 0) ||
                    (p.SubSysIdAsTop != null && p.SubSysIdAsTop.Length > 0))
                {
                    // The deep copy is taken before the original's Hor and Top are cleared, so the
                    // copy keeps them and shares no arrays with the original.
                    var p2 = BinarySerializer.DeepCopy(p);
                    p2.SubSysIdAsVert = null;
                    // Any non-null Vert array, even an empty one, keeps the original as a separate
                    // entry.
                    if (p.SubSysIdAsVert != null && p.SubSysIdAsVert.Length >= 0)
                    {
                        p.SubSysIdAsHor = null;
                        p.SubSysIdAsTop = null;
                        profilesNew.Add(p);
                    }
                    profilesNew.Add(p2);
                }
                else
                    profilesNew.Add(p);
            }

            // The whole file is replaced with the rebuilt list, and the original order is kept.
            XMLSerializer.Save<List<ProfileDB>>(path, profilesNew);

            return true;
        }

        /// <summary>
        /// Returns false when the dialog is cancelled. Otherwise it extracts the chosen archive and
        /// copies its top-level files into appDir, overwriting files with the same names.
        /// </summary>
        public static bool LoadKey()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                #region solid
                dlg.Filter = "Ключи (*.stuskey)|*.stuskey";
                dlg.DefaultExt = ".stuskey";
                dlg.AddExtension = true;
                dlg.Title = "Загрузить ключ";
                dlg.Multiselect = false;
                dlg.CheckPathExists = true;
                dlg.CheckFileExists = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    DirectoryInfo key = new DirectoryInfo(appDir + "\\temp");
                    // The temp folder is emptied first because ExtractToDirectory throws if a file
                    // it extracts already exists, and leftovers would otherwise be copied too.
                    if (key.Exists)
                        Directory.Delete(key.FullName, true);

                    key.Create();

                    ZipFile.ExtractToDirectory(dlg.FileName, key.FullName);

                    // GetFiles does not recurse, so files inside subfolders of the archive are
                    // ignored.
                    foreach (FileInfo file in key.GetFiles())
                        File.Copy(file.FullName, appDir + "\\" + file.Name, true);

                    Directory.Delete(key.FullName, true);
                    return true;
                }
                return false;
                #endregion
            }
        }

        /// <summary>
        /// Downloads to a temporary file first, so a failed download never replaces the saved copy.
        /// The finally block loads whatever copy is saved. Only WebException is swallowed; other
        /// errors still propagate after that load runs.
        /// </summary>
        public static StatUsVideo[] GetVideos()
        {
            StatUsVideo[] videos = null;

            const string videosUrl = "http://downloads.example/download/StatUsVideos.xml";

            try
            {
                var onlinePath = Path.Combine(Constants.LocalAppPath, "StatUsVideos.xml");
                var tempPath = Path.Combine(Constants.LocalAppPath, "StatUsVideosTemp.xml");

                using (WebClient client = new WebClient())
                    client.DownloadFile(videosUrl, tempPath);

                File.Copy(tempPath, onlinePath, true);
            }
            catch (WebException)
            {
            }
            finally
            {
                videos = XMLSerializer.LoadFromAppData<StatUsVideo[]>("StatUsVideos");
            }

            return videos;
        }

        /// <summary>
        /// Concatenates the ProcessorId of every processor with no separator. LoadApp hashes this
        /// result.
        /// </summary>
        public static string GetID()
        {
            string data = "";
            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    data += Convert.ToString(prMO["ProcessorId"]);
            }
            return data;
        }
        /// <summary>
        /// The processor loop assigns instead of appending, so only the last processor's ID
        /// survives. BIOS, video and baseboard values are then appended without separators, and any
        /// per-item failure is silently skipped.
        /// </summary>
        public static string GetID2()
        {
            string data = "";
            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data = Convert.ToString(prMO["ProcessorId"]); }
                    catch { }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Description"]); }
                    catch { }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_VideoController"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Description"]); }
                    catch { }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Product"]); }
                    catch { }
            }
            return data;
        }

        /// <summary>
        /// Same sources as GetID2, but each value ends with "\n". A failed read adds only the "\n",
        /// so the number of separators still matches the number of objects.
        /// </summary>
        public static string GetID3()
        {
            string data = "";

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data = Convert.ToString(prMO["ProcessorId"]) + "\n"; }
                    catch { data = "\n"; }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Description"]) + "\n"; }
                    catch { data += "\n"; }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_VideoController"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Description"]) + "\n"; }
                    catch { data += "\n"; }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Product"]) + "\n"; }
                    catch { data += "\n"; }
            }
            return data;
        }

        /// <summary>
        /// Same as GetID3 with "@" as the terminator.
        /// </summary>
        public static string GetID4()
        {
            string data = "";

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data = Convert.ToString(prMO["ProcessorId"]) + "@"; }
                    catch { data = "@"; }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BIOS"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Description"]) + "@"; }
                    catch { data += "@"; }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_VideoController"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Description"]) + "@"; }
                    catch { data += "@"; }
            }

            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_BaseBoard"))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try { data += Convert.ToString(prMO["Product"]) + "@"; }
                    catch { data += "@"; }
            }

            return data;
        }

        public static string GetID5()
        {
            string data = GetIdItem("Win32_Processor", "ProcessorId")
                        + GetIdItem("Win32_BIOS", "Description")
                        + GetIdItem("Win32_VideoController", "Description")
                        + GetIdItem("Win32_BaseBoard", "Product");

            return data;
        }

        /// <summary>
        /// "@" is appended in finally, so it follows every object, even when reading the property
        /// throws. With no catch, that exception then escapes. A "\n" goes between non-empty
        /// values: controllers "A" and "B" give "A@\nB@", while an empty first value and then "B"
        /// give "@\nB@".
        /// </summary>
        private static string GetIdItem(string name, string item)
        {
            string data = "";
            using (ManagementObjectSearcher managmentObjectSeacherPR = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM " + name))
            {
                ManagementObjectCollection prMOC = managmentObjectSeacherPR.Get();
                foreach (ManagementObject prMO in prMOC)
                    try
                    {
                        string text = Convert.ToString(prMO[item]);
                        if (!string.IsNullOrEmpty(data) && !string.IsNullOrEmpty(text))
                            data += "\n";
                        data += text;
                    }
                    finally { data += "@"; }
            }
            return data;
        }

        /// <summary>
        /// Returns the first interface's physical address as hex digits with no separators. It
        /// returns an empty string when there are no interfaces or when enumeration throws.
        /// </summary>
        public static string GetMacAddress()
        {
            string MACAddress = string.Empty;
            try
            {
                foreach (System.Net.NetworkInformation.NetworkInterface nic in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (MACAddress == string.Empty)
                    {
                        nic.GetIPProperties();
                        MACAddress = nic.GetPhysicalAddress().ToString();
                    }
                }
            }
            catch { }
            return MACAddress;
        }

        /// <summary>
        /// Returns 32 uppercase hex characters, because BitConverter emits uppercase pairs and the
        /// dashes are removed.
        /// </summary>
        public static string MD5(string text)
        {
            string hashString = string.Empty;
            using (System.Security.Cryptography.MD5 md5Hash = new System.Security.Cryptography.MD5CryptoServiceProvider())
            {
                hashString = BitConverter.ToString(md5Hash.ComputeHash(System.Text.Encoding.UTF8.GetBytes(text))).Replace("-", string.Empty);
            }
            return hashString;
        }

        /// <summary>
        /// Returns the Caption of the first Win32_OperatingSystem object, or "Unknown" when that
        /// value is null. First throws InvalidOperationException if the query returns nothing, and
        /// that exception is not caught here.
        /// </summary>
        public static string GetOSVersion()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");

            object os;
            try
            {
                os = searcher.Get().Cast<ManagementObject>().Select(x => x.GetPropertyValue("Caption")).First();
            }
            catch (NotImplementedException)
            {
                // Mono has no WMI: the runtime's own OS description stands in.
                return Environment.OSVersion.VersionString;
            }

            return os == null ? "Unknown" : os.ToString();
        }


        /// <summary>
        /// Reads two characters per byte, so a trailing odd character is ignored.
        /// </summary>
        private static byte[] ToBytes(string text)
        {
            byte[] a = new byte[text.Length / 2];

            for (int i = 0; i < a.Length; i++)
            {
                a[i] = (byte)(Hex(text[i * 2]) << 4 | Hex(text[i * 2 + 1]));
            }
            return a;
        }

        /// <summary>
        /// Order matters: in ASCII, lowercase letters sort above uppercase, which sort above
        /// digits. So 'f' gives 15, 'F' gives 15 and '7' gives 7.
        /// </summary>
        private static int Hex(char c)
        {
            if (c >= 'a') return 10 + (c - 'a');
            if (c >= 'A') return 10 + (c - 'A');
            return c - '0';
        }

        /// <summary>
        /// XmlSerializer maps the public RSAParameters fields by element name and reads the base64
        /// element text into byte arrays.
        /// </summary>
        private static RSAParameters DeserializeKey(string xml)
        {
            XmlSerializer ser = new XmlSerializer(typeof(RSAParameters));

            using (var sr = new StringReader(xml))
            {
                object obj = ser.Deserialize(sr);
                return (RSAParameters)obj;
            }
        }

        /// <summary>
        /// True when no version is stored. Version.Parse throws on a malformed stored value. The
        /// comparison includes all components, so "3.23" and "3.23.0" count as different because
        /// their Build values are -1 and 0.
        /// </summary>
        static bool IsNewVersion(Version nowVersion)
        {
            var settingVersion = settings.Version;

            if (string.IsNullOrEmpty(settingVersion))
                return true;

            Version settingsVer = Version.Parse(settingVersion);

            return nowVersion != settingsVer;
        }
    }
}
