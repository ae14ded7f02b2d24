using MelteRio.Data.Export;
using MelteRio.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Data
{
   /// <summary>
   /// Конфигурация сейсмической нагрузки на консоль
   /// </summary>
   [Serializable]
   public sealed class SeismicData
   {
      #region Properties


      /// <summary>
      /// Режим ввода сейсм. нагрузки
      /// </summary>
      public SeismicMode Mode { get; set; }

      public double InputVertValue { get; set; }

      public double InputHorValue { get; set; }

      public double Ar { get; set; }

      public int Score { get; set; } = 9;

      /// <summary>
      /// Относительная глубина расположения (здания/сооружения)
      /// </summary>
      public double K1f { get; set; }

      /// <summary>
      /// Параметр, характеризующий сейсмические свойства рассматриваемого пункта
      /// </summary>
      public double K0 { get; set; }

      /// <summary>
      /// Коэффициент, учитывающий местоположение здания в сейсмическом районе
      /// </summary>
      public int A { get; set; }

      /// <summary>
      /// Коэффициент, учитывающий допускаемые повреждения
      /// </summary>
      public double K1 { get; set; }

      /// <summary>
      /// Динамический коэффициент
      /// </summary>
      public double Kᴪ { get; set; }

      /// <summary>
      /// Коэф-ент Kh
      /// </summary>
      public double K_Vert { get; set; }

      /// <summary>
      /// Коэф-ент Kh
      /// </summary>
      public double K_Hor { get; set; }

      /// <summary>
      /// Значение горизонтальной сейсмической нагрузки по вертикали
      /// </summary>
      public double VertSquareValueKgm { get; set; }

      /// <summary>
      /// Значение горизонтальной сейсмической нагрузки по горизонтали
      /// </summary>
      public double HorSquareValueKgm { get; set; }

      public double B { get; set; } = 2.5;

      /// <summary>
      /// Коэф-ент S0
      /// </summary>
      public double S0_Vert { get; set; }

      /// <summary>
      /// Значение горизонтальной сейсмической нагрузки по вертикали
      /// </summary>
      public double VertSquareValue { get; set; }

      /// <summary>
      /// Коэф-ент S0
      /// </summary>
      public double S0_Hor { get; set; }

      /// <summary>
      /// Значение горизонтальной сейсмической нагрузки по горизонтали
      /// </summary>
      public double HorSquareValue { get; set; }

      /// <summary>
      /// Указывает необходимо ли вычислять сейсмическую нагрузку одновременно по вертикали и горизонтали
      /// </summary>
      public bool IsVerticalAndHorizontalTogether { get; set; }
      #endregion
      #region  GetSection

      /// <summary>
      /// Сейсмическая нагрузка на все разделы высот
      /// </summary>
      public List<SeismicSectionValue> AllSections { get; set; }

      /// <summary>
      /// Сейсмическая нагрузка при режиме where height <= 4.5m || Lp <= 2.25m
      /// </summary>
      public SeismicSectionValue SimpleSection { get; set; }

      /// <summary>
      /// Top consoles, single-beam layouts and ceilings all use the one simple section, whatever
      /// their height. Only the remaining case uses the per-height list.
      /// </summary>
      /// <summary> A deep copy: a dialog edits it, and cancelling leaves this one unchanged. </summary>
      public SeismicData Copy() => BinarySerializer.DeepCopy(this);

      public List<SeismicSectionValue> GetSections(CommonData cData, bool isTop)
      {
         return isTop || !cData.IsManyBeam || cData.IsCeiling ? GetSimpleSections : AllSections;
      }

      /// <summary>
      /// A new one-item list is built on every access. Changes made to it do not reach
      /// SimpleSection.
      /// </summary>
      public List<SeismicSectionValue> GetSimpleSections => new List<SeismicSectionValue> { SimpleSection };


      /// <summary>
      /// Throws if no section covers the height, so callers get an exception instead of null.
      /// </summary>
      public SeismicSectionValue GetSection(CommonData cData, bool isTop, double height)
      {
         var seifVals = GetSections(cData, isTop);
         // With a single section the height is not checked at all. Otherwise the first section
         // whose bounds include the height wins, so a height on a shared border goes to the lower
         // section. A height of zero or below matches the section that starts at 0.
         var seifVal = seifVals.Count == 1 ? seifVals[0] : seifVals.FirstOrDefault(s => height <= 0 && s.StartHeight.Is(0)
         || s.StartHeight <= height && s.EndHeight >= height);
         if (seifVal == null) throw new Exception($"Не найдена секция сейсмической нагрузки для высоты {height}м");
         return seifVal;
      }
      #endregion
   }
}
