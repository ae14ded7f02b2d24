/*
 * Warnings settings group whose display name means databases.
 */
namespace MelteRio.Data.Settings.Warnings {
    using Calculation.Attributes;

    public class DatabaseGroupAttribute : SettingsGroupAttribute {


        public override string Name => "Базы данных";
    }
}
