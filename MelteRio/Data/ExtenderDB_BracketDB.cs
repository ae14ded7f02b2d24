using System;
using Common.Data.Input;

namespace MelteRio.Data
{
    /// <summary>
    /// Запись с указанием по какому кронштейну и какому удлинителю произодить расчёт
    /// </summary>
    [Serializable]
    public class ExtenderDB_BracketDB: ItemDB, ISystemItem, ILinkBracket
    {
        /// <summary>
        /// Identity is the bracket and extender pair, so each extender is listed once per bracket.
        /// </summary>
        public override string[] IdKeys => new[] { BracketId, "_", ExtenderId };

        public string SystemId { get; set; }

        #region Связи

        public string BracketId { get; set; }
        public string ExtenderId { get; set; }

        #endregion

        /// <summary>
        /// Compares through the base ItemDB equality.
        /// </summary>
        public bool Equals(ExtenderDB_BracketDB other) => base.Equals(other);
    }
}
