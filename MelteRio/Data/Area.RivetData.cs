using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data
{
   /// <summary>
   /// Класс, описывающий заклёпку и её исходные данные для последующего расчёта
   /// </summary>
   [Serializable]
   public sealed class RivetData
   {
      /// <summary>
      /// База данных, которая описывает заклёпку
      /// </summary>
      public RivetDB RivetDB { get; set; }

      /// <summary>
      /// Количество заклёпок в соединении
      /// </summary>
      public int RivetCount { get; set; }

      /// <summary>
      /// Режим добавления ветра к вычислению усилия на заклёпку
      /// </summary>
      public WindWeight WindWeightMode { get; set; }

      /// <summary>
      /// Режим расчета набутого в соединении усилия
      /// </summary>
      public LoadArea LoadAreaMode { get; set; }

      /// <summary>
      /// Нормативная или расчётная сила
      /// </summary>
      public ForceMode WeightForceMode { get; set; }
      /// <summary>
      /// Нормативная или расчётная сила
      /// </summary>
      public ForceMode WindForceMode { get; set; }

   }
}
