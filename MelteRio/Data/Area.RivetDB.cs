using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data
{
   /// <summary>
   /// Класс заклёпки, которая используется для соединения элементов кронштейна консоли
   /// </summary>
   [Serializable]
   public class RivetDB : ItemDB, IHasName, ISystemItem
   {
      /// <summary>
      /// Rivet names only need to be unique within one system, because the system id leads the key.
      /// </summary>
      public override string[] IdKeys => new[] { SystemId, "_", Name };

      public string SystemId { get; set; }

      /// <summary>
      /// Обозначение заклёпки
      /// </summary>
      [FProperty(Name = "Обозначение", Hint = "Краткое обозначение, которое используется в интерфейсе программы")]
      [Converter(typeof(RivetNameConverter))]
      [Required(ErrorMessage = "Заполните обозначение заклёпки")]
      public string Name { get; set; }

      /// <summary>
      /// Описание заклёпки
      /// </summary>
      [FProperty(Name = "Описание", Hint = "Описание, которое используется в отчёте Word")]
      [Converter(typeof(RivetTextConverter))]
      public string Text { get; set; }

      /// <summary>
      /// Диаметр заклёпки
      /// </summary>
      [FProperty(Name = "d, мм", Hint = "Диаметр")]
      [Required(ErrorMessage = "Заполните диаметр заклёпки")]
      public double Diameter { get; set; }

      /// <summary>
      /// Максимальное допустимое усилие на срез одной заклёпки
      /// </summary>
      [FProperty(Name = "N срез, кН", Hint = "Максимально допустимое усилие на срез")]
      [Required(ErrorMessage = "Заполните N срез")]
      public double ForceMaxShear { get; set; }

      /// <summary>
      /// Максимальное допустимое усилие на разрыв одной заклёпки
      /// </summary>
      [FProperty(Name = "N разрыв, кН", Hint = "Максимально допустимое усилие на разрыв")]
      [Required(ErrorMessage = "Заполните N разрыв")]
      public double ForceMaxTensile { get; set; }

      /// <summary>
      /// Ссылка на стандарт, из которого взяты характеристики заклёпки
      /// </summary>
      [FProperty(Name = "ГОСТ", Hint = "Ссылка на таблицу ГОСТ, из которой взяты характеристики заклёпки (самореза)")]
      public string Standard { get; set; }

      /// <summary>
      /// This instance Equals uses the base identity. The field comparison is in the static
      /// overload.
      /// </summary>
      public bool Equals(RivetDB other) => base.Equals(other);

      /// <summary>
      /// Unlike FacingDB, the doubles here are compared with exact ==. Standard is not compared, so
      /// two rivets that differ only in their standard reference count as equal.
      /// </summary>
      public static bool Equals(RivetDB x, RivetDB y)
      {
         if (ReferenceEquals(x, y)) return true;
         if (x == null || y == null) return false;
         return x.Name == y.Name && x.Text == y.Text && x.Diameter == y.Diameter
             && x.ForceMaxShear == y.ForceMaxShear && x.ForceMaxTensile == y.ForceMaxTensile;
      }

      public override void FillEmptyValues()
      {
         // A missing description falls back to the short name. The reverse fallback is not done
         // because Name is required.
         if (Text.IsEmpty()) Text = Name;
      }
   }
}
