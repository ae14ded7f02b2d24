/*
 * Talks to the licensing server over HTTP, sending JSON bodies built by string concatenation and
 * storing the results in the shared global settings. Registration obtains a code and a computer
 * ID, and every later request sends both. KeepActiveAsync then pings the server, driven by a
 * 15-minute timer and by resume from sleep, and updates edition, license status and expiry from a
 * reply split into lines. FinalizeSession closes the session on suspend and on Dispose, and the
 * static GetCalculationStatus asks for permission to calculate, sending a summary of the model.
 * The timer, flags and settings are static, so all instances share one session state.
 */
using MelteRio.Data;
using MelteRio.Protection;
using MelteRio.Data.Enums;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using Microsoft.Win32;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MelteRio.BL
{
    /// <summary>
    /// Работа с веб сервером
    /// </summary>
    public class WebHelper : IDisposable
    {
        /// <summary>
        /// Обработка ошибок сервера
        /// </summary>
        public event EventHandler<string> Error = (a, b) => { };

        /// <summary>
        /// Each instance adds handlers to the static timer and to the system power event. On
        /// suspend an open session is finalized. On resume after a finalize, KeepActiveAsync sends
        /// at once, because a finalized session skips the 10-minute throttle.
        /// </summary>
        public WebHelper()
        {
            // Each timer tick starts a keep-alive without awaiting it. KeepActiveAsync enables the
            // timer and FinalizeSession disables it.
            activeTimer.Tick += (s, e) => KeepActiveAsync();
            SystemEvents.PowerModeChanged += (s, e) =>
            {
                if (e.Mode == PowerModes.Suspend && !isFinalizeSession)
                {
                    FinalizeSession();
                }
                else if (e.Mode == PowerModes.Resume && isFinalizeSession)
                {
                    KeepActiveAsync();
                }
            };
        }

        /// <summary>
        /// Создает запись в бд сервера, посоле получения ключа, сохраняет в настройки
        /// </summary>
        public async Task<string> RegisterComputerAsync()
        {
            var vers = Assembly.GetExecutingAssembly().GetName().Version;
            var version = String.Format("{0}.{1}.{2}", vers.Major, vers.Minor, vers.Build);
            var key = Encryptor.GetKey4(version);

            var url = serverUrl + "/GetRegisterCode";
            var content = new StringContent("{\"Key\":\"" + key + "\"}", Encoding.UTF8, "application/json");

            using (var client = new HttpClient())
            {
                // A non-OK response returns null. Network exceptions are not caught here, so they
                // reach the caller.
                var response = await client.PostAsync(url, content);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var text = await response.Content.ReadAsStringAsync();
                    // The reply is expected as a registration code line followed by a computer ID
                    // line. A reply with fewer lines throws IndexOutOfRangeException.
                    var splitText = text.Split('\n');
                    settings.RegistrationCode = splitText[0];
                    settings.ComputerId = splitText[1];

                    // Saved before returning, so later requests and later runs use the new
                    // identity.
                    SettingsGlobal.Save();
                    return settings.RegistrationCode;
                }
            }

            return null;
        }

        /// <summary>
        /// Запись зарегистрирована на сервере
        /// </summary>
        public async Task<bool> IsRegisterComputerAsync()
        {
            // Any exception, including a network failure, is reported as not registered.
            try
            {
                var id = settings.ComputerId;
                var code = settings.RegistrationCode;
                var url = serverUrl + "/IsRegistered";
                var content = new StringContent("{\"CompId\":\"" + id + "\",\"RegistrationCode\":\"" + code + "\"}", Encoding.UTF8, "application/json");

                using (var client = new HttpClient())
                {
                    var response = await client.PostAsync(url, content);
                    return (response.StatusCode == HttpStatusCode.OK);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// This is async void, so exceptions escaping it would not reach the caller. The catch
        /// below handles them all.
        /// </summary>
        public async void KeepActiveAsync(bool isLoading = false)
        {
            try
            {
                // Calls made with isLoading are skipped once a first reply or error has set
                // isLoaded.
                if (isLoading && isLoaded)
                {
                    return;
                }

                // Enabling the timer on the first call starts the periodic keep-alives.
                activeTimer.Enabled = true;

                // Unless the session was finalized, a call within 10 minutes of the last attempt
                // returns without sending a request. Example: the 15-minute ticks always pass, but
                // a second call 3 minutes after the first does not.
                if (!isFinalizeSession)
                {
                    if (Math.Abs((DateTime.Now - lastActiveTime).TotalMinutes) < 10)
                    {
                        return;
                    }
                }

                isFinalizeSession = false;
                // The time is stamped before the request, so a failed attempt also starts the
                // 10-minute wait.
                lastActiveTime = DateTime.Now;

                // With no computer ID no request is sent. OnError marks the license as NoLicense
                // and shows the message.
                if (string.IsNullOrEmpty(settings.ComputerId))
                {
                    var error = "Компьютер не добавлен в систему лицензирования.\n" +
                        "Добавьте компьютер при помощи меню Сервис -> Активация -> Добавить этот компьютер в систему лицензирования.";
                    OnError(error);
                    return;
                }

                var id = settings.ComputerId;
                var code = settings.RegistrationCode;
                var vers = Assembly.GetExecutingAssembly().GetName().Version;
                var version = String.Format("{0}.{1}.{2}", vers.Major, vers.Minor, vers.Build);
                var url = serverUrl + "/KeepActive";
                var content = new StringContent("{\"CompId\":\"" + id + "\",\"RegistrationCode\":\"" + code + "\",\"Version\":\"" + version + "\"}", Encoding.UTF8, "application/json");

                using (var client = new HttpClient())
                {
                    var response = await client.PostAsync(url, content);
                    var result = await response.Content.ReadAsStringAsync();

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // An OK reply has three lines: the edition name, the expiry date and the
                        // system manufacturer. Enum.Parse throws on an unknown edition name; that
                        // exception lands in the catch below and is reported.
                        var text = result.Split('\n');
                        var ed = (Edition)Enum.Parse(typeof(Edition), text[0]);

                        // Settings are reloaded only when the status or edition changes. The
                        // expiry date and manufacturer are assigned without a reload.
                        if (settings.LicenseStatus != LicenseStatus.Ok || settings.Edition != ed)
                        {
                            settings.LicenseStatus = LicenseStatus.Ok;
                            settings.Edition = ed;
                            settings.DemoUsed = true;

                            settings.Reload();
                        }

                        var expireDate = text[1];
                        // An empty expiry date from the server keeps the stored one.
                        if (!string.IsNullOrEmpty(expireDate) && !expireDate.Equals(settings.ExpireDate))
                        {
                            settings.ExpireDate = expireDate;
                        }
                        settings.SystemManufacturer = text[2];
                    }
                    else
                    {
                        // Only the exact reply "Not found computer" adds the NotFoundComputer flag
                        // and saves it; from then on FinalizeSession sends nothing. Any other
                        // error text is passed to OnError unchanged.
                        if (result.Equals("Not found computer"))
                        {
                            var error = "Компьютер не найден в системе лицензирования.\n" +
                                "Добавьте компьютер при помощи меню Сервис -> Активация -> Добавить этот компьютер в систему лицензирования.";
                            OnError(error);
                            settings.LicenseStatus |= LicenseStatus.NotFoundComputer;

                            SettingsGlobal.Save();

                            settings.Reload();
                        }
                        else
                        {
                            OnError(result);
                        }
                    }
                    // Set after any server reply, whether OK or not.
                    isLoaded = true;
                }
            }
            catch (Exception ex)
            {
                // If the exception or any exception in its inner chain is a WebException, the
                // connection is marked as down. The walk stops as soon as IsWebConnect is false.
                if (ex is WebException)
                {
                    settings.IsWebConnect = false;
                }

                var innerEx = ex.InnerException;
                while (innerEx != null && settings.IsWebConnect)
                {
                    if (innerEx is WebException)
                    {
                        settings.IsWebConnect = false;
                    }

                    innerEx = innerEx.InnerException;
                }

                // The exception is reported through the message service. OnError, called with
                // showError false, then sets NoLicense without raising Error.
                messageService.ReportException(ex, isDebug, true);
                OnError(ex.Message, showError: false);
            }
        }

        /// <summary>
        /// Waits on the request task, so the call blocks until the server request completes or
        /// fails before Dispose or the suspend handler goes on.
        /// </summary>
        private void FinalizeSession()
        {
            try
            {
                // Does nothing with no computer ID, with a computer unknown to the server, or when
                // the session is already finalized. A suspend followed by Dispose therefore sends
                // only one request.
                if (string.IsNullOrEmpty(settings.ComputerId) || settings.LicenseStatus.HasFlag(LicenseStatus.NotFoundComputer) || isFinalizeSession)
                {
                    return;
                }

                // The flag is set before sending, so repeated calls return early. Stopping the
                // timer keeps ticks from reopening the session until KeepActiveAsync is called
                // again.
                isFinalizeSession = true;
                activeTimer.Enabled = false;
                var id = settings.ComputerId;
                var code = settings.RegistrationCode;
                var url = serverUrl + "/FinalizeSession";
                var data = "{\"CompId\":\"" + id + "\",\"RegistrationCode\":\"" + code + "\"}";
                var content = new StringContent(data, Encoding.UTF8, "application/json");

                using (var client = new HttpClient())
                {
                    var task = Task.Run(() => client.PostAsync(url, content));
                    try
                    {
                        task.Wait();
                    }
                    catch (TaskCanceledException)
                    {
                        Task.Run(() => client.PostAsync(url, content)).Wait();
                    }
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug, true);
                OnError(ex.Message, false);
            }
        }

        /// <summary>
        /// Once a non-OK status has been recorded after loading, later errors are dropped. A
        /// successful keep-alive resets the status to Ok and lets errors through again.
        /// </summary>
        private void OnError(string error, bool showError = true)
        {
            if (settings.LicenseStatus != LicenseStatus.Ok && isLoaded)
            {
                return;
            }

            isLoaded = true;
            // Adds the flag to the existing status rather than replacing it, so NotFoundComputer
            // stays set.
            settings.LicenseStatus |= LicenseStatus.NoLicense;
            settings.Reload();

            if (showError)
            {
                // Error texts longer than 1000 characters are replaced by a short generic internal
                // server error message.
                if (error.Length > 1000)
                {
                    Error(this, "Внутренняя ошибка сервера");
                }
                else
                {
                    Error(this, error);
                }
            }
        }

        /// <summary>
        /// Получить разрешение на рассчет
        /// </summary>
        public static async Task<CalculationStatus> GetCalculationStatus(Model.Model model)
        {
            // Declared outside the try so that the catch can put the server reply, if one arrived,
            // into the exception.
            string result = null;

            try
            {
                var id = settings.ComputerId;
                var code = settings.RegistrationCode;
                var url = serverUrl + "/Status2";

                var cd = model.CommonData;

                // Most numeric inputs are sent only as whether they are positive. Both flags and
                // comparisons are sent as the "True"/"False" strings that bool formatting
                // produces.
                var content = new StringContent("{\"CompId\":\"" + id + "\",\"RegistrationCode\":\"" + code + "\"," +
                    string.Format("\"IsIntermediateProfile\":\"{0}\",\"IntermediateProfileCoef\":\"{1}\",", cd.IsIntermediateProfile, cd.IntermediateProfileCoef > 0) +
                    string.Format("\"IsResponsibility\":\"{0}\",\"ResponsibilityCoef\":\"{1}\",", cd.IsResponsibility, cd.ResponsibilityCoef > 0) +
                    string.Format("\"UserParamOfSNIP\":\"{0}\",\"IsBetweenFloor\":\"{1}\",", cd.UserParamOfSNIP, model.IsBetweenFloor) +
                    string.Format("\"VProfilesCalcCount\":\"{0}\",\"StepVProfile\":\"{1}\",", model.VProfilesCalcCount, cd.StepVProfile > 0) +
                    string.Format("\"HasHProfile\":\"{0}\",", cd.SubSystemDB.HasHProfile) +
                    string.Format("\"IsHProfile1\":\"{0}\",\"HP1Visibility\":\"{1}\",\"HProfiles1CalcCount\":\"{2}\",", cd.IsHProfile1, model.HpState.HP1Visibility, model.HProfiles1CalcCount) +
                    string.Format("\"IsHProfile2\":\"{0}\",\"HP2Visibility\":\"{1}\",\"HProfiles2CalcCount\":\"{2}\",", cd.IsHProfile2, model.HpState.HP2Visibility, model.HProfiles2CalcCount) +
                    string.Format("\"WindMode\":\"{0}\",\"WindSquare\":\"{1}\",", cd.WindMode, cd.WindSquare > 0) +
                    string.Format("\"WindSquareDeflect\":\"{0}\",\"WindCoefAero\":\"{1}\",", cd.WindSquareDeflect > 0, cd.WindCoefAero > 0) +
                    string.Format("\"FacingDBWeight\":\"{0}\",\"Lever\":\"{1}\",", cd.FacingDB.Weight > 0, cd.Lever > 0) +
                    string.Format("\"IsMinLever\":\"{0}\",\"IsSystemLeverDB\":\"{1}\",\"IsLeverDB\":\"{2}\",", cd.SubSystemDB.IsMinLever, cd.SubSystemDB.SystemLeverDB != null, cd.SubSystemDB.LeverDB != null) +
                    string.Format("\"IsLeverDBByHand\":\"{0}\",\"LeverDBByHand\":\"{1}\",", SystemLeverDB.IsByHand(cd.SubSystemDB.SystemLeverDB), cd.SubSystemDB.LeverDBByHand > 0) +
                    string.Format("\"LenghtsVProfilesCount\":\"{0}\",", cd.LengthsVProfiles.Count) +
                    string.Format("\"IsSameBrackets\":\"{0}\",", cd.IsSameBrackets) +
                    string.Format("\"Brackets1CalcCount\":\"{0}\",\"StepHBrackets1\":\"{1}\",", model.Brackets1Calc.Length, cd.StepHBrackets1 > 0) +
                    string.Format("\"Brackets2CalcCount\":\"{0}\",\"StepHBrackets2\":\"{1}\",", model.Brackets2Calc.Length, cd.StepHBrackets2 > 0) +
                    string.Format("\"HasTopProfiles\":\"{0}\",\"TopProfilesCalcCount\":\"{1}\",", cd.SubSystemDB.HasTopProfiles, model.TopProfilesCalcCount) +
                    string.Format("\"IsTopWind\":\"{0}\",\"StepTopWind\":\"{1}\",", cd.IsTopWind, cd.StepTopWind > 0) +
                    string.Format("\"IsTopIntermediaWind\":\"{0}\",\"TopIntermediaWindCoef\":\"{1}\",", cd.IsTopIntermediaWind, cd.TopIntermediaWindCoef > 0) +
                    string.Format("\"IsTopWeight\":\"{0}\",\"StepTopWeight\":\"{1}\",", cd.IsTopWeight, cd.StepTopWeight > 0) +
                    "}",
                    Encoding.UTF8, "application/json");

                using (var client = new HttpClient())
                {
                    var response = await client.PostAsync(url, content);
                    result = await response.Content.ReadAsStringAsync();

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // The OK reply body is the integer value of a CalculationStatus.
                        return (CalculationStatus)int.Parse(result);
                    }
                    else
                    {
                        // This exception is also caught by the catch below. Every failure
                        // therefore ends in a new LicenseException that carries the reply text, or
                        // null when no reply arrived.
                        throw new LicenseException(result);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleCalculationException(ex);
                throw new LicenseException(result);
            }
        }

        /// <summary>
        /// Runs the same connection check as the catch in KeepActiveAsync, then adds NoLicense. It
        /// neither reports the exception nor raises Error.
        /// </summary>
        private static void HandleCalculationException(Exception ex)
        {
            if (ex is WebException)
            {
                settings.IsWebConnect = false;
            }

            var innerEx = ex.InnerException;
            while (innerEx != null && settings.IsWebConnect)
            {
                if (innerEx is WebException)
                {
                    settings.IsWebConnect = false;
                }

                innerEx = innerEx.InnerException;
            }

            settings.LicenseStatus |= LicenseStatus.NoLicense;
        }

        /// <summary>
        /// The session is finalized first, then statistics are sent, then the static timer is
        /// stopped and disposed. Because the timer is static, disposing it affects every instance.
        /// </summary>
        public void Dispose()
        {
            FinalizeSession();

            MelteRio.Services.StatisticsManager.Instance.Send();

            activeTimer.Enabled = false;
            activeTimer?.Stop();
            activeTimer?.Dispose();
        }

        private void Log(string message)
        {
            // Appends a line with the timestamp, the server address and the message to log.txt in
            // the current working directory.
            File.AppendAllText("log.txt", string.Format("{0} | {1} | {2}\n", DateTime.Now, serverUrl, message));
        }

        /// <summary>
        /// The shared settings singleton: every method reads the computer identity from it and
        /// writes license state back to it.
        /// </summary>
        private static SettingsGlobal settings = Settings<SettingsGlobal>.Instance;
        private static readonly string serverUrl = "http://licensing.example/validate";
        /// <summary>
        /// The interval is 900000 ms, that is 15 minutes. This is a Windows Forms timer, so its
        /// ticks run on the UI message loop.
        /// </summary>
        private static Timer activeTimer = new Timer { Interval = 900000/*15 минут*/};
        private static bool isDebug = false;
        /// <summary>
        /// Set by the first server reply or the first error. It gates calls made with isLoading and
        /// the error suppression in OnError.
        /// </summary>
        private static bool isLoaded = false;
        /// <summary>
        /// True between a finalize and the next keep-alive that sends. It lets that next keep-alive
        /// skip the 10-minute throttle and stops duplicate finalize requests.
        /// </summary>
        private static bool isFinalizeSession = false;
        /// <summary>
        /// Starting at DateTime.MinValue lets the first keep-alive pass the 10-minute throttle.
        /// </summary>
        private static DateTime lastActiveTime = DateTime.MinValue;
        private static readonly IMessageService messageService = new MessageService();
    }
}
