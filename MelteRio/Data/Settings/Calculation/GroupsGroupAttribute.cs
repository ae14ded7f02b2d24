/*
 * Settings group whose display name means the selected settings group.
 */
namespace MelteRio.Data.Settings.Calculation {
    using Attributes;

    public class GroupsGroupAttribute : SettingsGroupAttribute {
        public override string Name => "Выбранная группа настроек";
    }
}
