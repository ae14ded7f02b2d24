/*
 * Holds one facing material: a short name, a report description, weight per square metre, a weight
 * reliability coefficient that defaults to 1.1, and a free-text info field. The identity key is
 * built from Name, Weight and Thickness. A static Equals compares all five fields, and
 * FillEmptyValues copies whichever of Name and Text is set into the other.
 */
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using MelteRio.Services;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data
{
   /// <summary>
   /// Настила (облицовка) консоли
   /// </summary>
   [Serializable]
   public class FacingDB : ItemDB, IEquatable<FacingDB>, IHasName, IHasText
   {
      /// <summary>
      /// Text and WeightCoef are not part of the key. Weight is formatted with the current culture,
      /// so 12.5 can appear as "12,5".
      /// </summary>
      public override string[] IdKeys => new[]  { Name, "_", Weight.ToString(), "_", Thickness };

      /// <summary>
      /// Наименование настила
      /// </summary>
      [FProperty(Name = "Наименование", Hint = "Короткое имя")]
      [Required(ErrorMessage = "Заполните наименование настила")]
      public string Name { get; set; }

      /// <summary>
      /// Описание настила
      /// </summary>
      [FProperty(Name = "Описание", Hint = "Наименование, которое используется в отчёте Word")]
      public string Text { get; set; }

      /// <summary>
      /// Вес настила
      /// </summary>
      [FProperty(Name = "Вес, кг/м2", Hint = "Вес одного квадратного метра")]
      [Required(ErrorMessage = "Заполните вес настила")]
      public double Weight { get; set; }

      /// <summary>
      /// Коэффициент надёжности по весовой нагрузке
      /// </summary>
      [FProperty(Name = "γf", Hint = "Коэффициент надёжности по весовой нагрузке")]
      public double WeightCoef { get; set; } = 1.1;

      /// <summary>
      /// Толщина листа настила
      /// </summary>
      [FProperty(Name = "Инфо", Hint = "Толщина или другая пояснительная информация об облицовке")]
      public string Thickness { get; set; }

      /// <summary>
      /// Defers to ItemDB equality, not to the field-by-field static Equals below.
      /// </summary>
      public bool Equals(FacingDB other) => base.Equals(other);

      /// <summary>
      /// Two nulls, or the same instance, are equal, and a single null is unequal. Otherwise Name,
      /// Text and Thickness must match exactly.
      /// </summary>
      public static bool Equals(FacingDB x, FacingDB y)
      {
         if (ReferenceEquals(x, y)) return true;
         if (x == null || y == null) return false;
         if (x.Name != y.Name) return false;
         if (x.Text != y.Text) return false;
         // The doubles are compared through No rather than !=.
         if (x.Weight.No(y.Weight)) return false;
         if (x.WeightCoef.No(y.WeightCoef)) return false;
         if (x.Thickness != y.Thickness) return false;
         return true;
      }

      /// <summary>
      /// Name is filled first. If only Text is set, both end up equal to it; if both are empty,
      /// both stay empty.
      /// </summary>
      public override void FillEmptyValues()
      {
         if (Name.IsEmpty()) Name = Text;
         if (Text.IsEmpty()) Text = Name;
      }
   }
}
