/*
 * Wraps four weight calculations, each taking s0, s1 and lb and returning a double, behind
 * ICalculator. Three interchangeable implementations are provided. Two forward each call unchanged
 * to a native cdecl library and differ only in the library file they bind to. The third posts each
 * call to a remote endpoint, together with registration data from settings and a key. That key is
 * set only by Load, so Load must run before any calculation. In every implementation, Load and the
 * four calculation methods share one parameter order, and callers pick an implementation only by
 * which class they create.
 */
namespace MelteRio.BL
{
    using System;
    using System.Runtime.InteropServices;

    using System.Net;
    using System.Net.Http;
    using System.Text;

    using MelteRio.Protection;
    using MelteRio.Settings;

    /// <summary>
    /// Binds to "Calculator.dll"; each public method passes its three arguments straight through
    /// and returns the native result as is.
    /// </summary>
    public class Calculator : ICalculator
    {
        /// <summary>
        /// Load is the only caller of calculator_load, and nothing here makes callers run it before
        /// the calculation entry points.
        /// </summary>
        [DllImport("Calculator.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void calculator_load();
        [DllImport("Calculator.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateAllWeightNoConsoleOneBracket(double s0, double s1, double lb);
        [DllImport("Calculator.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateAllWeightNoConsoleFirstBracket(double s0, double s1, double lb);
        [DllImport("Calculator.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateAllWeight(double s0, double s1, double lb);
        [DllImport("Calculator.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateOneWeight(double s0, double s1, double lb);

        public void Load()
        {
            calculator_load();
        }

        public double CalculateAllWeightNoConsoleOneBracket(double s0, double s1, double lb)
        {
            return calculator_CalculateAllWeightNoConsoleOneBracket(s0, s1, lb);
        }

        public double CalculateAllWeightNoConsoleFirstBracket(double s0, double s1, double lb)
        {
            return calculator_CalculateAllWeightNoConsoleFirstBracket(s0, s1, lb);
        }

        public double CalculateAllWeight(double s0, double s1, double lb)
        {
            return calculator_CalculateAllWeight(s0, s1, lb);
        }

        public double CalculateOneWeight(double s0, double s1, double lb)
        {
            return calculator_CalculateOneWeight(s0, s1, lb);
        }
    }

    /// <summary>
    /// Same entry points and signatures as Calculator, but resolved from "Calculators.dll", so the
    /// two differ only in which library is loaded.
    /// </summary>
    public class CalculatorNT : ICalculator
    {
        [DllImport("Calculators.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern void calculator_load();
        [DllImport("Calculators.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateAllWeightNoConsoleOneBracket(double s0, double s1, double lb);
        [DllImport("Calculators.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateAllWeightNoConsoleFirstBracket(double s0, double s1, double lb);
        [DllImport("Calculators.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateAllWeight(double s0, double s1, double lb);
        [DllImport("Calculators.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern double calculator_CalculateOneWeight(double s0, double s1, double lb);

        public void Load()
        {
            calculator_load();
        }

        public double CalculateAllWeightNoConsoleOneBracket(double s0, double s1, double lb)
        {
            return calculator_CalculateAllWeightNoConsoleOneBracket(s0, s1, lb);
        }

        public double CalculateAllWeightNoConsoleFirstBracket(double s0, double s1, double lb)
        {
            return calculator_CalculateAllWeightNoConsoleFirstBracket(s0, s1, lb);
        }

        public double CalculateAllWeight(double s0, double s1, double lb)
        {
            return calculator_CalculateAllWeight(s0, s1, lb);
        }

        public double CalculateOneWeight(double s0, double s1, double lb)
        {
            return calculator_CalculateOneWeight(s0, s1, lb);
        }
    }

    /// <summary>
    /// Sends every calculation to a remote Validate endpoint instead of calling a native library.
    /// </summary>
    public class CalculatorWeb : ICalculator
    {
        private static readonly string serverUrl = "https://localhost:44361/Validate";
        /// <summary>
        /// The settings instance is captured once when the type initializes; RegistrationCode and
        /// ComputerId are read from it on every call.
        /// </summary>
        private static SettingsGlobal settings = Settings<SettingsGlobal>.Instance;

        /// <summary>
        /// Static, so all instances share it: Load sets it and Calculate reads it; before Load runs
        /// it is still null.
        /// </summary>
        private static string key;

        public void Load()
        {
            // The key is derived from the executing assembly's four-part version string, so builds
            // with different versions produce different keys.
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            key = Encryptor.GetKey3(version);
        }
        public double CalculateAllWeightNoConsoleOneBracket(double s0, double s1, double lb)
        {
            return Calculate("CalculateAllWeightNoConsoleOneBracket", s0, s1, lb);
        }

        public double CalculateAllWeightNoConsoleFirstBracket(double s0, double s1, double lb)
        {
            return Calculate("CalculateAllWeightNoConsoleFirstBracket", s0, s1, lb);
        }

        public double CalculateAllWeight(double s0, double s1, double lb)
        {
            return Calculate("CalculateAllWeight", s0, s1, lb);
        }

        public double CalculateOneWeight(double s0, double s1, double lb)
        {
            return Calculate("CalculateOneWeight", s0, s1, lb);
        }

        /// <summary>
        /// The method name becomes the last URL segment, so each public method selects its endpoint
        /// by its own name and these names must match the server's routes.
        /// </summary>
        private double Calculate(string method, double s0, double s1, double lb)
        {
            var regCode = settings.RegistrationCode;
            var compId = settings.ComputerId;
            var path = $"{serverUrl}/{method}";

            // Built by string interpolation: the doubled braces emit the literal JSON braces, and
            // every value, numbers included, is sent as a JSON string.
            var content = new StringContent($"{{\"CompId\":\"{compId}\",\"RegistrationCode\":\"{regCode}\",\"Key\":\"{key}\",\"S0\":\"{s0}\",\"S1\":\"{s1}\",\"Lb\":\"{lb}\"}}", UnicodeEncoding.UTF8, "application/json");
            using (var client = new HttpClient())
            {
                // Blocks on Result; a transport failure surfaces as an AggregateException from
                // this call rather than as a return value.
                var response = client.PostAsync(path, content).Result;
                // Only a 200 response is parsed, and its body must be plain number text or
                // Double.Parse throws; any other status gives NaN, so callers must test with
                // double.IsNaN.
                return response.StatusCode == HttpStatusCode.OK ? Double.Parse(response.Content.ReadAsStringAsync().Result) : Double.NaN;
            }
        }
    }
}
