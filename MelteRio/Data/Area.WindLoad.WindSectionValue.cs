using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Ветровая нагрузка на консоль
   /// </summary>
   [Serializable]
   public class WindSectionValue
   {
      /// <summary>
      /// The height bounds and the constant flag are fixed when the object is built. The
      /// coefficients and values can be set afterwards.
      /// </summary>
      public WindSectionValue(bool isConst, double startHeight, double equivalentHeight, double endHeight)
      {
         IsConst = isConst;
         StartHeight = startHeight;
         EquivalentHeight = equivalentHeight;
         EndHeight = endHeight;
      }
      /// <summary>
      /// Удалось ли вычислить ветровую нагрузку
      /// </summary>
      public bool IsConst { get; }

      /// <summary>
      /// Начало ветровой нагрузки по высоте
      /// </summary>
      public double StartHeight { get; }

      /// <summary>
      /// Эквивалентная высота
      /// </summary>
      public double EquivalentHeight { get; }

      /// <summary>
      /// Конец ветровой нагрузки по высоте
      /// </summary>
      public double EndHeight { get; }

      public int CaseClauseSP { get; set; }

      public double HighCoef { get; set; }

      public double PulseCoef { get; set; }


      /// <summary>
      /// Ветровая нагрузка на консоль
      /// </summary>
      public double ValueSquare { get; set; }

      /// <summary>
      /// Ветровая нагрузка на консоль
      /// </summary>
      public double ValueSquareDeflect { get; set; }

      /// <summary>
      /// Ветровая нагрузка на консоль
      /// </summary>
      public double ValueSquare_Plus { get; set; }
      /// <summary>
      /// Ветровая нагрузка на консоль
      /// </summary>
      public double ValueSquareDeflect_Plus { get; set; }

      /// <summary>
      /// The plus flag is checked first and then deflection, which gives four possible values. For
      /// example, plus with no deflection returns ValueSquare_Plus.
      /// </summary>
      public double Value(Plus isPlus, Deflect isDeflect) => isPlus ? isDeflect ? ValueSquareDeflect_Plus : ValueSquare_Plus : isDeflect ? ValueSquareDeflect : ValueSquare;



      /// <summary>
      /// Информация о высотах
      /// </summary>
      public string HeightInfo => $"Для высоты {StartHeight} - {EndHeight}м";

      /// <summary>
      /// The display text shows the area value from the design case without plus, along with the
      /// equivalent height.
      /// </summary>
      public override string ToString() => $"{StartHeight}-{EndHeight}м: {ValueSquare} ({EquivalentHeight}м)";
   }
}
