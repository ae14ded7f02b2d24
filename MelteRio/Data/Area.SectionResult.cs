using System;
using System.Linq;

namespace MelteRio.Data
{
   /// <summary>
   /// Моменты и напряжения по разделам высоты консоли
   /// </summary>
   [Serializable]
   public sealed class SectionResult
   {
      /// <summary>
      /// Изгибающий момент от весовой нагрузки в начале раздела высоты
      /// </summary>
      public double MomentWeight { get; set; }

      /// <summary>
      /// Изгибающий момент от комбинации весовой и ветровой нагрузки в начале раздела высоты
      /// </summary>
      public double MomentWeightWithWind { get; set; }

      /// <summary>
      /// Изгибающий момент от ветровой нагрузки в начале раздела высоты
      /// </summary>
      public double MomentWind { get; set; }

      /// <summary>
      /// Максимальное напряжение в начале раздела высоты
      /// </summary>
      public double StressMax => new[] { Stress, StressWithWind }.Max();

      /// <summary>
      /// Нетто-напряжения от Изгибающего момента от весовой нагрузки в начале раздела высоты
      /// </summary>
      public double Stress { get; set; }

      /// <summary>
      /// Напряжения от Изгибающего момента от комбинации весовой и ветровой нагрузки в начале раздела высоты
      /// </summary>
      public double StressWithWind { get; set; }

      public double Deflect { get; set; }

      public double MxNy { get; set; }
   }
}
