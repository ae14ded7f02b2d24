/*
 * Describes one offer scenario row, naming the frame scenarios for the wall pier and the
 * under-window area plus optional intermediate-profile scenarios for each. Identity comes from the
 * system and the name.
 */
using Common.Data.Input;
using MelteRio.Data.Excel;
using System;
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Data
{
    /// <summary>
    /// <para>Эти проверки тестируются: </para>
    /// <para>Misc/Расчеты предложений/001. Проверка заполнения баз предложения.scenario</para>
    /// </summary>
    [Serializable]
    public class OfferScenarioDB : ItemDB, IHasName, ISystemItem
    {
        /// <summary>
        /// Keys are the system id, a "_" separator and the name; SystemId "X" with Name "B" gives {
        /// "X", "_", "B" }.
        /// </summary>
        public override string[] IdKeys => new string[] { SystemId, "_", Name };
        public string SystemId { get; set; }
        /// <summary>
        /// Required designation, also the last part of IdKeys.
        /// </summary>
        [Excel("Обозначение", "Обозначение, которое используется при передаче данных"), Required]
        public string Name { get; set; }
        /// <summary>
        /// Required frame scenario for the wall pier.
        /// </summary>
        [Excel("Простенок", "Сценарий каркаса в простенке"), Required]
        public string Scenario { get; set; }
        /// <summary>
        /// Optional; may be blank where no intermediate profile is used in the wall pier.
        /// </summary>
        [Excel("Простенок. Промежуточный профиль", "Сценарий промежуточного профиля в простенке")]
        public string ScenarioIntermedia { get; set; }
        /// <summary>
        /// Required frame scenario for the area under windows.
        /// </summary>
        [Excel("Под окном", "Сценарий каркаса в под окном"), Required]
        public string ScenarioUnderWindow { get; set; }
        /// <summary>
        /// Optional intermediate-profile scenario under windows.
        /// </summary>
        [Excel("Под окном. Промежуточный профиль", "Сценарий промежуточного профиля в под окном")]
        public string ScenarioUnderWindowIntermedia { get; set; }
    }
}
