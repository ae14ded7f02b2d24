/*
 * Describes one offer frame scheme row of the base: its designation, the files of the wall-pier
 * and under-window calculations, and two flags for intermediate and slope profiles. Identity is
 * built from the scenario and the name, and SystemId and ScenarioId have no Excel attribute,
 * unlike the other values.
 */
using Common.Data.Input;
using MelteRio.Data.Excel;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data
{
    /// <summary>
    /// <para>Эти проверки тестируются: </para>
    /// <para>Misc/Расчеты предложений/001. Проверка заполнения баз предложения.ender</para>
    /// </summary>
    [Serializable]
    public class OfferFrameSchemaDB : ItemDB, IHasName, ISystemItem
    {
        /// <summary>
        /// Keys are the scenario id, a "_" separator and the name; ScenarioId "S1" with Name "A"
        /// gives { "S1", "_", "A" }.
        /// </summary>
        public override string[] IdKeys => new string[] { ScenarioId, "_", Name };
        /// <summary>
        /// Carries no Excel attribute, so it does not appear as a sheet column of this class.
        /// </summary>
        public string SystemId { get; set; }
        /// <summary> Используется для связи с одноимённым типом с Web-сервера </summary>
        public string ScenarioId { get; set; }
        /// <summary>
        /// Required designation, also the last part of IdKeys.
        /// </summary>
        [Excel("Обозначение", "Обозначение, которое используется при передаче данных"), Required]
        public string Name { get; set; }
        /// <summary>
        /// Required full path to the wall-pier calculation file.
        /// </summary>
        [Excel("Файл", "Полный путь до файла с расчётом простенка"), Required]
        public string NormalFilePath { get; set; }
        /// <summary>
        /// Required full path to the under-window calculation file.
        /// </summary>
        [Excel("Файл", "Полный путь до файла с расчётом участка под окнами"), Required]
        public string UnderWindowFilePath { get; set; }
        /// <summary>
        /// Optional flag: whether intermediate profiles are used in the scheme.
        /// </summary>
        [Excel("Промежуточные профили", "Укажите, применяются ли в схеме промежуточные профили")]
        public bool CanIntermediaVProfile { get; set; }
        /// <summary>
        /// Optional flag: whether separate profiles on window slopes are used.
        /// </summary>
        [Excel("Профили на откосах", "Укажите, применяются ли в схеме отдельные профили на откосах")]
        public bool CanSlopeVProfile { get; set; }
    }
}
