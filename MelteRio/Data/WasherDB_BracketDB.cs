/*
 * Links a bracket to a washer for calculation. It carries the section modulus of the combined heel
 * and washer, and the test limits for moment and horizontal load.
 */
using System;
using System.ComponentModel;
using Common.Data.Input;
using MelteRio.Data.Attributes;

namespace MelteRio.Data
{
    /// <summary>
    /// Запись с указанием по какому кронштейну и какой шайбе произодить расчёт
    /// </summary>
    [Serializable]
    public class WasherDB_BracketDB: ItemDB, ISystemItem, ILinkBracket
    {
        /// <summary>
        /// The Id is built from BracketId and WasherId, so changing either link changes the Id.
        /// </summary>
        public override string[] IdKeys => new[] { BracketId, "_", WasherId };

        #region Начальные параметры

        public string SystemId { get; set; }

        #endregion

        #region Связи

        public string BracketId { get; set; }
        public string WasherId { get; set; }

        [FProperty("Wп+ш, см³", "Момент сопротивления полного сечения пяты кронштейна")]
        public double Wx { get; set; }

        [FProperty("Mx+ш max, кН*m", "Максимально допустимый изгибающий момент по результатам испытаний")]
        [DefaultValue(0)]
        public double MxMax { get; set; }

        [FProperty("Ny+ш max, кН", "Максимально допустимая горизонтальная нагрузка по результатам испытаний")]
        [DefaultValue(0)]
        public double NyMax { get; set; }

        #endregion

        /// <summary>
        /// Equality is delegated to ItemDB.Equals.
        /// </summary>
        public bool Equals(WasherDB_BracketDB other) => base.Equals(other);
    }
}
