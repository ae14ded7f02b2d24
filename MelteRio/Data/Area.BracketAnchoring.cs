/*
 * Describes a bracket derived from a base bracket with different anchoring. Its designation is
 * rebuilt from BaseName by putting AnkerNote inside the bracketed part. That designation, together
 * with SystemId and any non-zero AllowAnkerType, forms the identity key.
 */
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Export.Converters;
using MelteRio.Data.Input;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace MelteRio.Data
{
   /// <summary>
   /// Кронштейн консоли с изменённым анкерованием на основе базового кронштейна
   /// </summary>
   [OverrideProperties(new[] { "System", "BaseName", "AnkerNote", "AnkerText", "AllowAnkerType", "AllAnkerCount", "WeightAnkerCount", "WindAnkerCount", "ArmWeightAnker1", "ArmWeightAnker2", "ArmWeightAnker3", "CanOverturn", "ArmTurnWeightAnker", "DistEdgeToAnker", "DistEdgeToAnker_mid", "MxMax", "CanFrame", "NoWind", "NoStandard" })]
   [Serializable]
   public class BracketAnchoringDB : BracketDB, IOverridable
   {
      /// <summary>
      /// Обозначение базового кронштейна
      /// </summary>
      [FProperty(Name = "Базовый кронштейн", Hint = "Укажите кронштейн, который будет взят за основу")]
      [Converter(typeof(BracketNoteConverterForAnchoring))]
      [Required]
      public string BaseName { get; set; }

      // An AllowAnkerType of 0 adds nothing to the key. For system S and name K[A] the keys are S,
      // _, K[A]; a type of 2 appends "_2".
      public override string[] IdKeys => new[] { SystemId, "_", FullName, AllowAnkerType == 0 ? "" : $"_{AllowAnkerType}" };

      public override string FullName
      {
         get
         {
            // An empty BaseName yields null, not an empty pair of brackets.
            if (BaseName.IsEmpty()) return null;
            var sb = new StringBuilder();
            var baseName = BaseName;
            var suffix = "";
            // Only the text between the first '[' and the first ']' becomes the suffix, and
            // anything after ']' is dropped.
            if (baseName.Contains("["))
            {
               var start = baseName.IndexOf('[');
               var end = baseName.IndexOf(']');
               suffix = baseName.Substring(start + 1, end - start - 1);
               baseName = baseName.Substring(0, start);
            }
            sb.Append(baseName);
            sb.Append("[");
            // Arrow suffixes stay in front of the note. With note A2, K100[↕] gives K100[↕A2],
            // K100[L] gives K100[A2L], and K100 gives K100[A2].
            if (suffix == "↕" || suffix == "↔")
            {
               sb.Append(suffix);
               sb.Append(AnkerNote);
            }
            else
            {
               sb.Append(AnkerNote);
               sb.Append(suffix);
            }
            sb.Append("]");
            return sb.ToString();
         }
      }
   }
}
