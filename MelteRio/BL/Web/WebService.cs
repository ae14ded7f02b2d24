using MelteRio.BL.Web.Model.Statistics;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace MelteRio.BL.Web
{
    /// <summary>
    /// Client of the licence server: registers the computer, keeps the session active and
    /// finalizes it, with the requests of WebHelper. Every answer is written to SettingsGlobal
    /// (LicenseStatus, IsWebConnect, WebError); the windows show the licence state from there.
    /// The server address is the setting "LicenseServerUrl" (MelteRio.exe.config).
    /// </summary>
    public static class WebService
    {
        private static readonly Timer activeTimer = new Timer { Interval = 900000 /*15 минут*/ };
        private static bool isLoaded;
        private static DateTime lastActiveTime = DateTime.MinValue;

        static WebService()
        {
            activeTimer.Tick += (s, e) => Ping(false, false, true);
        }

        /// <summary>
        /// Address of the licence server and of its site (account, help, version history).
        /// </summary>
        public static string ServerUrl => (ConfigurationManager.AppSettings["LicenseServerUrl"] ?? "http://localhost:5055").TrimEnd('/');

        public static string UrlHttps => ServerUrl;

        /// <summary>
        /// Messages of the server's last answer.
        /// </summary>
        public static List<WebMessage> Messages { get; } = new List<WebMessage>();

        /// <summary>
        /// Asks the server for a registration code of this computer and stores it.
        /// </summary>
        public static void RegisterComputer()
        {
            var vers = Assembly.GetExecutingAssembly().GetName().Version;
            var settings = Settings<SettingsGlobal>.CopyInstance;
            var data = "{\"ComputerName\":\"" + Environment.MachineName + "\",\"Version\":\"" + $"{vers.Major}.{vers.Minor}.{vers.Build}"
                + "\",\"DemoUsed\":\"" + settings.DemoUsed + "\"}";

            if (Post("/GetRegisterCode", data, settings, out string text))
            {
                var splitText = text.Split('\n');
                settings.RegistrationCode = splitText[0];
                settings.ComputerId = splitText[1];
                settings.LicenseStatus &= ~LicenseStatus.NotFoundComputer;
                settings.ComputerName = Environment.MachineName;
                Settings<SettingsGlobal>.Instance.Reload(settings);
                Ping(false, true, false);
                return;
            }

            Settings<SettingsGlobal>.Instance.Reload(settings);
            MessageService.Error("Не удалось добавить компьютер в систему лицензирования.\n" + text);
        }

        /// <summary>
        /// Asks the server for the licence of this computer (KeepActive) and writes the answer to
        /// the settings.
        /// </summary>
        /// <param name="isLoading">The start's check: done once.</param>
        /// <param name="isShowError">Show a refusal to the user.</param>
        /// <param name="isTimer">The keep-alive timer's check: skipped within 10 minutes of the last one.</param>
        public static void Ping(bool isLoading, bool isShowError, bool isTimer)
        {
            if (isLoading && isLoaded)
            {
                return;
            }

            if (isTimer && Math.Abs((DateTime.Now - lastActiveTime).TotalMinutes) < 10)
            {
                return;
            }

            isLoaded = true;
            lastActiveTime = DateTime.Now;
            activeTimer.Enabled = true;

            var settings = Settings<SettingsGlobal>.CopyInstance;
            var vers = Assembly.GetExecutingAssembly().GetName().Version;
            var data = "{\"CompId\":\"" + settings.ComputerId + "\",\"RegistrationCode\":\"" + settings.RegistrationCode
                + "\",\"Version\":\"" + $"{vers.Major}.{vers.Minor}.{vers.Build}" + "\"}";

            if (Post("/KeepActive", data, settings, out string text))
            {
                // Edition, expiry date, system manufacturer, the modules the licence grants ("Russia, Seismic").
                var lines = text.Split('\n');
                settings.LicenseStatus = LicenseStatus.Ok;
                settings.Edition = (Edition)Enum.Parse(typeof(Edition), lines[0]);
                settings.ExpireDate = lines.Length > 1 ? lines[1] : null;
                settings.SystemManufacturer = lines.Length > 2 ? lines[2] : null;
                settings.Modules = lines.Length > 3 && Enum.TryParse(lines[3], out Modules modules) ? modules : Modules.None;
            }

            Settings<SettingsGlobal>.Instance.Reload(settings);

            if (isShowError && !settings.IsSuccessLicense)
            {
                MessageService.Error(settings.IsWebConnect ? text : "Нет подключения к серверу лицензирования.\n" + settings.WebError);
            }
        }

        /// <summary>
        /// Ends the session on the server, so the licence is free for another computer.
        /// </summary>
        public static bool TryFinalizeSession()
        {
            var settings = Settings<SettingsGlobal>.Instance;
            if (string.IsNullOrEmpty(settings.ComputerId))
            {
                return false;
            }

            activeTimer.Enabled = false;
            var data = "{\"CompId\":\"" + settings.ComputerId + "\",\"RegistrationCode\":\"" + settings.RegistrationCode + "\"}";
            return Post("/FinalizeSession", data, Settings<SettingsGlobal>.CopyInstance, out _);
        }

        /// <summary>
        /// Counts one use of a function (sent with the statistics).
        /// </summary>
        public static void AddStatisticService(ServiceName serviceName)
        {
            StatisticsManager.Instance.Add(serviceName.ToString());
        }

        public static void GoToHistoryVersions()
        {
            Process.Start(UrlHttps + "/Support/History");
        }

        /// <summary>
        /// Program exit: the session ends and the keep-alive timer stops.
        /// </summary>
        public static void Close()
        {
            TryFinalizeSession();
            activeTimer.Enabled = false;
        }

        /// <summary>
        /// Posts a JSON request. A refusal's text goes to <paramref name="text"/>, its licence
        /// problem to the settings' LicenseStatus; no answer at all clears IsWebConnect.
        /// </summary>
        private static bool Post(string path, string json, SettingsGlobal settings, out string text)
        {
            Messages.Clear();
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
                using (var content = new StringContent(json, Encoding.UTF8, "application/json"))
                {
                    var response = client.PostAsync(ServerUrl + path, content).Result;
                    text = response.Content.ReadAsStringAsync().Result;
                    settings.IsWebConnect = true;
                    settings.WebError = null;

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        return true;
                    }

                    // A refusal: "<LicenseStatus names>\n<message>".
                    var lines = text.Split(new[] { '\n' }, 2);
                    settings.LicenseStatus = Enum.TryParse(lines[0], out LicenseStatus status) && status != LicenseStatus.Ok
                        ? status
                        : LicenseStatus.Other;
                    text = lines.Length > 1 ? lines[1] : lines[0];

                    if (settings.LicenseStatus.HasFlag(LicenseStatus.ExceededUsersLimit))
                    {
                        Messages.Add(new WebMessage(Category.UsersInVersion, text));
                    }

                    if (settings.LicenseStatus.HasFlag(LicenseStatus.CriticalBug))
                    {
                        Messages.Add(new WebMessage(Category.CriticalBug, text));
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                // No answer: the licence can't be confirmed.
                var inner = ex;
                while (inner.InnerException != null)
                {
                    inner = inner.InnerException;
                }

                text = inner.Message;
                settings.IsWebConnect = false;
                settings.WebError = $"{DateTime.Now:G} {ServerUrl}{path}: {inner.Message}";
                settings.LicenseStatus = LicenseStatus.Other;
                return false;
            }
        }
    }
}
