/*
 * Keeps per-day usage counters keyed by name and stores them in app data under "Statistics". They
 * are loaded once, when the shared instance is first used. Each Add increments today's counter and
 * saves straight away. Send posts the counts for every day as JSON, clears them only on an OK
 * response, and saves in every case.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MelteRio.Settings;

namespace MelteRio.Services
{
    public class StatisticsManager
    {
        private static StatisticsManager instance;

        /// <summary>
        /// If the stored data is absent or loading throws, the manager starts from an empty
        /// dictionary.
        /// </summary>
        private StatisticsManager()
        {
            try
            {
                if (BinarySerializer.AppDataFileExists("Statistics"))
                {
                    Statistics = BinarySerializer.LoadFromAppData<Dictionary<DateTime, Statistic>>("Statistics");
                }
                else
                {
                    Statistics = new Dictionary<DateTime, Statistic>();
                }
            }
            catch
            {
                Statistics = new Dictionary<DateTime, Statistic>();
            }
        }

        /// <summary>
        /// Created lazily on first access, with no locking around the check and assignment.
        /// </summary>
        public static StatisticsManager Instance => instance ?? (instance = new StatisticsManager());

        public Dictionary<DateTime, Statistic> Statistics { get; private set; }

        public void Add(string name)
        {
            Statistic statistic;

            // Days are keyed by DateTime.Today, a midnight value, so every call on one calendar
            // day shares one Statistic.
            if (Statistics.ContainsKey(DateTime.Today))
            {
                statistic = Statistics[DateTime.Today];
            }
            else
            {
                statistic = new Statistic();
                Statistics.Add(DateTime.Today, statistic);
            }

            // Example: calling Add("Print") twice on one day leaves "Print" at 2 under today's
            // date.
            if (statistic.Statistics.ContainsKey(name))
            {
                statistic.Statistics[name]++;
            }
            else
            {
                statistic.Statistics.Add(name, 1);
            }
            // Every call writes the whole dictionary to storage, not just the changed counter.
            Save();
        }

        /// <summary>
        /// Счётчик работы с учётом страны расчёта (редакторы схем)
        /// </summary>
        public static void Add(string name, MelteRio.Data.Enums.Country country) => Instance.Add($"{name}_{country}");

        public void Save()
        {
            BinarySerializer.SaveToAppData("Statistics", Statistics);
        }

        public void Send()
        {
            try
            {
                if (Statistics.Count > 0)
                {
                    var compId = Settings<SettingsGlobal>.Instance.ComputerId;
                    var regCode = Settings<SettingsGlobal>.Instance.RegistrationCode;
                    var url = "https://telemetry.example/statistics/get";

                    var stringPayload = $"{{\n" +
                                        $"  \"CompId\":\"{compId}\",\n" +
                                        $"  \"RegistrationCode\":\"{regCode}\",\n" +
                                        $"  \"Statistics\": [\n";

                    // Emits one JSON row per day-and-name pair, with the date as month.day.year
                    // and the count sent as a string.
                    foreach (var stat in Statistics)
                    {
                        foreach (var row in stat.Value.Statistics)
                        {
                            stringPayload += $"      {{\"Date\":\"{stat.Key.ToString("MM.dd.yyyy")}\", \"Name\":\"{row.Key}\", \"Count\":\"{row.Value}\"}},\n";
                        }
                    }

                    stringPayload += "    ]\n";
                    stringPayload += "}";

                    var content = new StringContent(stringPayload, Encoding.UTF8, "application/json");
                    using (var client = new HttpClient())
                    {
                        // Blocks until the POST completes. If the request throws, the exception
                        // leaves Send after the finally block saves.
                        var task = Task.Run(() => client.PostAsync(url, content));
                        task.Wait();

                        // Any other status keeps the counts, so they are sent again on the next
                        // call.
                        if (task.Result.StatusCode == HttpStatusCode.OK)
                        {
                            Statistics.Clear();
                        }
                    }
                }
            }
            finally
            {
                // Persists the cleared or unchanged counts, whether or not sending succeeded.
                Save();
            }
        }
    }
}
