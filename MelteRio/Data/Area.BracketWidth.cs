using Common.Data.Input;
using MelteRio.Data.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using MelteRio.Data.Input;

namespace MelteRio.Data
{
   /// <summary>
   /// Кронштейн консоли по размеру ширины (по глубине - снизу)
   /// </summary>
   [OverrideProperties(new[] { "System", "BaseName", "Width", "Name", "Text", "TextTable", "DistWallTo1", "Price" })]
   [Serializable]
   public class BracketWidthDB : BracketDB, IOverridable
   {
      // The key is built from the base identifier plus the full name, so a width variant is told
      // apart from its base bracket by name alone.
      public override string[] IdKeys => new[] { BaseId, "_", FullName };
   }
}
