/*
 * Settings group whose display name means parameters affecting bracket and anchor calculation.
 */
namespace MelteRio.Data.Settings.Calculation {
    using Attributes;

    public class BracketsAnkersGroupAttribute : SettingsGroupAttribute {


        public override string Name => "Параметры, влияющие на расчёт кронштейна и анкера";
    }
}
