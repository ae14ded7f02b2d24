using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Вычисленная (не округлённая) вертикальная нагрузка (вес) на консоль
   /// </summary>
   [Serializable]
   public sealed class WeightData
   {
      /// <summary>
      /// Площадная нагрузка
      /// </summary>
      public double ValueSquare { get; set; }

      /// <summary>
      /// Площадная нагрузка прогиба
      /// </summary>
      public double ValueSquareDeflect { get; set; }

      /// <summary>
      /// Линейная нагрузка
      /// </summary>
      public double ValueLinear { get; set; }

      /// <summary>
      /// Линейная нагрузка прогиба
      /// </summary>
      public double ValueLinearDeflect { get; set; }

      /// <summary>
      /// Получает значение согласно выбранным критериям
      /// </summary>
      /// <param name="isLinear">Если изменить значения в линейном или поверхностном режиме</param>
      /// <param name="isDeflect">Если изменить значения на прогиб или расчёт</param>
      public double Value(Linear isLinear, Deflect isDeflect) =>
             isLinear ? isDeflect ? ValueLinearDeflect : ValueLinear
         : isDeflect ? ValueSquareDeflect : ValueSquare;
   }
}
