/*
 * Warnings settings group whose display name means studies of bracket load-bearing capacity.
 */
namespace MelteRio.Data.Settings.Warnings {
    using Calculation.Attributes;

    public class MxGroupAttribute : SettingsGroupAttribute {


        public override string Name => "Исследования несущей способности кронштейнов";
    }
}
