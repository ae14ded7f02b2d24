using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Горизонтальная нагрузка по СП16
   /// </summary>
   [Serializable]
   public sealed class HorLoadResult
   {
      /// <summary>
      /// Площадная нагрузка
      /// </summary>
      public double ValueSquare { get; set; }
      /// <summary>
      /// Площадная нагрузка с плюсом
      /// </summary>
      public double ValueSquare_Plus { get; set; }

      /// <summary>
      /// Площадная нагрузка прогиба
      /// </summary>
      public double ValueSquareDeflect { get; set; }

      /// <summary>
      /// Площадная нагрузка прогиба с плюсом
      /// </summary>
      public double ValueSquareDeflect_Plus { get; set; }

      /// <summary>
      /// Линейная нагрузка
      /// </summary>
      public double ValueLinear { get; set; }

      /// <summary>
      /// Линейная нагрузка с плюсом
      /// </summary>
      public double ValueLinear_Plus { get; set; }

      /// <summary>
      /// Линейная нагрузка прогиба
      /// </summary>
      public double ValueLinearDeflect { get; set; }

      /// <summary>
      /// Линейная нагрузка прогиба с плюсом
      /// </summary>
      public double ValueLinearDeflect_Plus { get; set; }

      /// <summary>
      /// Получает значение согласно выбранным критериям
      /// </summary>
      /// <param name="isLinear">Если изменить значения в линейном или поверхностном режиме</param>
      /// <param name="isDeflect">Если изменить значения на прогиб или расчёт</param>
      /// <param name="isPlus">Если изменить значения на + или - без +</param>
      public double Value(Linear isLinear, Deflect isDeflect, Plus isPlus)
      {
         double[,] val = { { ValueSquare, ValueSquare_Plus, ValueSquareDeflect, ValueSquareDeflect_Plus },
                          { ValueLinear, ValueLinear_Plus, ValueLinearDeflect, ValueLinearDeflect_Plus } };
         // Row 0 holds area loads and row 1 holds linear loads. Deflection moves the column to 2,
         // and the plus variant adds 1. For example, a linear deflection plus value reads [1,3],
         // which is ValueLinearDeflect_Plus.
         var x = isLinear ? 1 : 0;
         var y = isDeflect ? 2 : 0;
         if (isPlus) y++;
         var ret = val[x, y];
         return ret;
      }
   }
}
