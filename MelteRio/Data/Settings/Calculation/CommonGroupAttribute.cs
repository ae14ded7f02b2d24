/*
 * Settings group whose display name means general settings.
 */
namespace MelteRio.Data.Settings.Calculation {
    using Attributes;

    public class CommonGroupAttribute : SettingsGroupAttribute {


        public override string Name => "Общее";
    }
}
