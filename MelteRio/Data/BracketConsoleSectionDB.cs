using Common.Data.Input;
using MelteRio.Data.Excel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data {
    /// <summary>
    /// Marked serializable so instances can be serialized as a whole; every field must stay
    /// serializable too.
    /// </summary>
    [Serializable]
    public class BracketConsoleSectionDB : ItemDB, ISystemItem, IHasName, ILinkBracket {
        /// <summary>
        /// Identity is built from BracketId, an underscore and Name, so two sections of one bracket
        /// need distinct names.
        /// </summary>
        public override string[] IdKeys => new[] { BracketId, "_", Name };

        /// <summary>
        /// Ties the section to a system.
        /// </summary>
        public string SystemId { get; set; }
        /// <summary>
        /// Links the section to its bracket and forms the first part of its identity key.
        /// </summary>
        public string BracketId { get; set; }

        #region Характеристики сечения элемента

        /// <summary>
        /// Обозначение сечения.
        /// </summary>
        [Excel("Обозначение", "Обозначение, которое используется в отчёте Word")]
        [Required]
        public string Name { get; set; }

        ///   <summary>
        /// Площадь
        /// </summary>
        [Excel("A, см²", "Площадь")]
        [Required]
        public double A { get; set; } = 0;

        /// <summary>
        /// Момент инерции относительно оси X
        /// </summary>
        [Excel("Jx, см⁴", "Момент инерции относительно оси X")]
        [Required]
        public double Jx { get; set; } = 0;

        /// <summary>
        /// Момент сопротивления относительно оси X
        /// </summary>
        [Excel("Wx, см³", "Момент сопротивления относительно оси X")]
        [Required]
        public double Wx { get; set; } = 0;

        /// <summary>
        /// Момент инерции относительно оси Y
        /// </summary>
        [Excel("Jy, см⁴", "Момент инерции относительно оси Y")]
        [DefaultValue(0)]
        public double Jy { get; set; } = 0;

        /// <summary>
        /// Момент сопротивления относительно оси Y
        /// </summary>
        [Excel("Wy, см³", "Момент сопротивления относительно оси Y")]
        [DefaultValue(0)]
        public double Wy { get; set; } = 0;

        /// <summary>
        /// Расстояние от стены до сечения
        /// </summary>
        [Excel("Ly, м", "Расстояние от стены до сечения")]
        [ExcelM]
        public double DistFromWall { get; set; } = 0;

        /// <summary>
        /// Смещение сечения относительно оси консоли.<br/>
        /// Положительно вправо, если смотреть от стены.
        /// </summary>
        [Excel("ex, м", "Смещение сечения относительно оси консоли")]
        [DefaultValue(0)]
        [ExcelM]
        public double DistShiftConsole { get; set; } = 0;

        #endregion
    }
}
