/*
 * Keeps eight horizontal load values: square and profile, each calculated or normative, each with
 * and without the plus variant. Value returns one of them from a 2×4 table.
 */
using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Горизонтальная нагрузка по СП20 без ветра
   /// </summary>
   [Serializable]
   public sealed class TopHorLoadResult6
   {
      public double SquareCalc { get; set; }
      public double SquareCalc_Plus { get; set; }
      public double SquareNorm { get; set; }
      public double SquareNorm_Plus { get; set; }

      public double ProfileCalc { get; set; }
      public double ProfileCalc_Plus { get; set; }
      public double ProfileNorm { get; set; }
      public double ProfileNorm_Plus { get; set; }

      public double Value(TopProfile isProfile, CalcNorm calcNorm, Plus isPlus)
      {
         double[,] val =
         {
            { SquareCalc, SquareCalc_Plus, SquareNorm, SquareNorm_Plus },
            { ProfileCalc, ProfileCalc_Plus, ProfileNorm, ProfileNorm_Plus }
         };
         // Row 0 is square and row 1 is profile. The column is 0 for Calc or 2 otherwise, plus 1
         // for Plus. For example, square, Calc and Plus give val[0,1], which is SquareCalc_Plus.
         var x = isProfile ? 1 : 0;
         var y = calcNorm == CalcNorm.Calc ? 0 : 2;
         if (isPlus) y++;
         var ret = val[x, y];
         return ret;
      }
   }
}
