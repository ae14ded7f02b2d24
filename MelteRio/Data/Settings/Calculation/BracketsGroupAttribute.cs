/*
 * Settings group whose display name means bracket calculation.
 */
namespace MelteRio.Data.Settings.Calculation {
    using Attributes;

    public class BracketsGroupAttribute : SettingsGroupAttribute {


        public override string Name => "Расчёт кронштейнов";
    }
}
