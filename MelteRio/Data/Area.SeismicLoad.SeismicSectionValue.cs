using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Сейсмическая нагрузка на консоль
   /// </summary>
   [Serializable]
   public class SeismicSectionValue
   {
      /// <summary>
      /// Начало сейсмической нагрузки по высоте
      /// </summary>
      public double StartHeight { get; set; }

      /// <summary>
      /// Конец сейсмической нагрузки по высоте
      /// </summary>
      public double EndHeight { get; set; }

      public bool IsConst { get; set; }

      /// <summary>
      /// Информация о высотах
      /// </summary>
      public string HeightInfo => $"Для высоты {StartHeight} - {EndHeight}м";

      /// <summary>
      /// This short form shows only the height range.
      /// </summary>
      public override string ToString() => $"{StartHeight}-{EndHeight}";
   }
}
