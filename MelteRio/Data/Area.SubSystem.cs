/*
 * Defines per-system reassignment records. The profile and bracket records are keyed only by the
 * target item's id. Each turns a given item into a deep copy carrying NewSystemId, the new
 * subsystem id arrays, and any non-empty replacement name and descriptions. The third record links
 * a bracket id to a rivet designation.
 */
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Services;
using System;

namespace MelteRio.Data
{
   /// <summary>
   /// Переназначение подсистемы в таблице профилей для текущей системы (перенос в другую/создание новой подсистемы)
   /// </summary>
   [Serializable]
   public class User_SubSystem_ProfileDB : ItemDB, ISystemItem, INewSystemItem
   {
      /// <summary>
      /// Keyed only by ProfileId, so records for the same profile under different SystemId values
      /// share a key.
      /// </summary>
      public override string[] IdKeys => new[] { ProfileId };

      public string SystemId { get; set; }
      /// <summary>
      /// Идентификатор профиля
      /// </summary>
      public string ProfileId { get; set; }


      public string NewSystemId { get; set; }
      /// <summary>
      /// Новый идентификатор подсистемы для вертик. направляющих
      /// </summary>
      public string[] NewSubSysIdAsVert { get; set; }
      ///// <summary>
      ///// Новый идентификатор подсистемы для горизонтальных направляющих
      ///// </summary>
      public string[] NewSubSysIdAsHor { get; set; }
      ///// <summary>
      ///// Новый идентификатор подсистемы для верхних направляющих и ригелей
      ///// </summary>
      public string[] NewSubSysIdAsTop { get; set; }


      /// <summary>
      /// When left empty, the copied profile keeps its name.
      /// </summary>
      [FProperty(Name = "Новое обозначение", Hint = "При необходимости укажите новое краткое обозначение, которое будет использоваться в интерфейсе программы")]
      public string NewProfileName { get; set; }

      /// <summary>
      /// When left empty, NewProfileName is used instead, or failing that the copied text.
      /// </summary>
      [FProperty(Name = "Новое описание", Hint = "При необходимости укажите новое описание, которое будет использоваться в отчёте Word")]
      public string NewProfileText { get; set; }

      /// <summary>
      /// Works on a DeepCopy of the given profile. The system id and all three subsystem arrays are
      /// overwritten unconditionally, even with null, and the copy references this record's arrays
      /// directly.
      /// </summary>
      public ProfileDB ToProfile(ProfileDB profile)
      {
         var newProfile = profile.DeepCopy();
         newProfile.SystemId = NewSystemId;
         newProfile.SubSysIdAsVert = NewSubSysIdAsVert;
         newProfile.SubSysIdAsHor = NewSubSysIdAsHor;
         newProfile.SubSysIdAsTop = NewSubSysIdAsTop;
         // Text takes NewProfileText if set, otherwise NewProfileName, otherwise it keeps the
         // copied text. For example, name P2 with no text gives Name = Text = P2.
         if (NewProfileName.NoEmpty()) newProfile.Name = NewProfileName;
         if (NewProfileText.NoEmpty()) newProfile.Text = NewProfileText;
         else if (NewProfileName.NoEmpty()) newProfile.Text = NewProfileName;
         return newProfile;
      }
   }

   /// <summary>
   /// Переназначение подсистемы кронштейна для текущей системы (перенос в другую/создание новой подсистемы)
   /// </summary>
   [Serializable]
   public class User_SubSystem_BracketDB : ItemDB, ISystemItem, INewSystemItem
   {
      /// <summary>
      /// Keyed only by BracketId, so records for the same bracket under different SystemId values
      /// share a key.
      /// </summary>
      public override string[] IdKeys => new[] { BracketId };

      public string SystemId { get; set; }
      /// <summary>
      /// Идентификатор кронштейна
      /// </summary>
      public string BracketId { get; set; }

      public string NewSystemId { get; set; }
      /// <summary>
      /// Новый идентификатор подсистемы
      /// </summary>
      public string[] NewSubSystemsId { get; set; }


      /// <summary>
      /// When left empty, the copied bracket keeps its name.
      /// </summary>
      [FProperty(Name = "Новое обозначение", Hint = "При необходимости укажите новое краткое обозначение, которое будет использоваться в интерфейсе программы")]
      public string NewBracketName { get; set; }

      [FProperty(Name = "Новое описание", Hint = "При необходимости укажите новое описание, которое будет использоваться в отчёте Word")]
      public string NewBracketText { get; set; }

      [FProperty(Name = "Новое описание табл", Hint = "При необходимости укажите новое описание, которое будет использоваться в сводной таблице отчёта Word")]
      public string NewBracketTextTable { get; set; }

      /// <summary>
      /// Works like ToProfile: a deep copy, an unconditional SystemId and SubSystemsId, and an
      /// optional name.
      /// </summary>
      public BracketDB ToBracketDB(BracketDB bracket)
      {
         var newBracketDB = bracket.DeepCopy();
         newBracketDB.SystemId = NewSystemId;
         newBracketDB.SubSystemsId = NewSubSystemsId;
         if (NewBracketName.NoEmpty()) newBracketDB.Name = NewBracketName;
         if (NewBracketText.NoEmpty()) newBracketDB.Text = NewBracketText;
         else if (NewBracketName.NoEmpty()) newBracketDB.Text = NewBracketName;
         // TextTable falls back through three levels: the table text, then the new text, then the
         // new name. With only NewBracketName = B2 set, Name, Text and TextTable all become B2.
         if (NewBracketTextTable.NoEmpty()) newBracketDB.TextTable = NewBracketTextTable;
         else if (NewBracketText.NoEmpty()) newBracketDB.TextTable = NewBracketText;
         else if (NewBracketName.NoEmpty()) newBracketDB.TextTable = NewBracketName;
         return newBracketDB;
      }
   }

   /// <summary>
   /// Переназначение заклёпки подсистемы кронштейна для текущей системы
   /// </summary>
   [Serializable]
   public class BracketDB_RivetDB : ItemDB, ISystemItem, ILinkBracket
   {
      /// <summary>
      /// One key per pair of bracket id and rivet designation.
      /// </summary>
      public override string[] IdKeys => new[] { BracketId, "_", RivetName };

      public string SystemId { get; set; }
      /// <summary>
      /// Идентификатор кронштейна
      /// </summary>
      public string BracketId { get; set; }

      /// <summary>
      /// Обозначение заклёпки
      /// </summary>
      [FProperty(Name = "Заклёпка", Hint = "Обозначение заклёпки")]
      [Converter(typeof(Export.Converters.RivetNameConverter))]
      [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "Задайте заклёпку")]
      public string RivetName { get; set; }


      /// <summary>
      /// Defers to ItemDB equality.
      /// </summary>
      public bool Equals(BracketDB_RivetDB other) => base.Equals(other);
   }
}
