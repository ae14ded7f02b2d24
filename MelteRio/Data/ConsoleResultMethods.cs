using System.Linq;

namespace MelteRio.Data
{
   /// <summary>
   /// Extension helpers for console results.
   /// </summary>
   public static class ConsoleResultMethods
   {
      /// <summary>
      /// Максимальное напряжение из 4х возможных значений (с ветром и без, на верхней и нижней полку)
      /// </summary>
      public static double StressConsoleMax(this IConsoleResult consoleResult)
      {
         // The largest of the stresses in the two flanges, each with and without wind. Signs are
         // kept, so a large negative value does not count as the maximum.
         var values = new[] { consoleResult.StressConsole1, consoleResult.StressConsole2, consoleResult.StressConsole1WithWind, consoleResult.StressConsole2WithWind };
         return values.Max();
      }
   }
}
