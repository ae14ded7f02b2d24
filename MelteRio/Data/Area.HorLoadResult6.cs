/*
 * Keeps eight horizontal load values: square and vertical-profile, each calculated or normative,
 * each with and without the plus variant. Value returns one of them from a 2×4 table.
 */
using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Горизонтальная нагрузка по СП20 с ветром
   /// </summary>
   [Serializable]
   public sealed class HorLoadResult6
   {
      public double SquareCalc { get; set; }
      public double SquareCalc_Plus { get; set; }
      public double SquareNorm { get; set; }
      public double SquareNorm_Plus { get; set; }

      public double VProfileCalc { get; set; }
      public double VProfileCalc_Plus { get; set; }
      public double VProfileNorm { get; set; }
      public double VProfileNorm_Plus { get; set; }

      public double Value(VProfile isVp, CalcNorm calcNorm, Plus isPlus)
      {
         double[,] val =
         {
            { SquareCalc, SquareCalc_Plus, SquareNorm, SquareNorm_Plus },
            { VProfileCalc, VProfileCalc_Plus, VProfileNorm, VProfileNorm_Plus }
         };
         // The row picks square or profile. The column is 0 for Calc or 2 otherwise, plus 1 for
         // Plus. For example, profile, Norm and Plus give val[1,3], which is VProfileNorm_Plus.
         var x = isVp ? 1 : 0;
         var y = calcNorm == CalcNorm.Calc ? 0 : 2;
         if (isPlus) y++;
         var ret = val[x, y];
         return ret;
      }
   }
}
