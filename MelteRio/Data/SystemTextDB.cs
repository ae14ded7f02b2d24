/*
 * Stores one named text per system, keyed by SystemId and Text, so changing Text changes the Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Common.Data.Input;
using MelteRio.Data.Attributes;

namespace MelteRio.Data
{
    [Serializable]
    public class SystemTextDB: ItemDB, IHasText, ISystemItem
    {
        public override string[] IdKeys => new[] { SystemId, "_", Text };

        public string SystemId { get; set; }

        [FProperty("Наименование", "Наименование, которое используется в интерфейсе программы и в отчёте")]
        [Required]
        public string Text { get; set; }
    }
}
