/*
 * Converts a Country into a Modules value by casting its underlying number.
 */
using MelteRio.Settings;

namespace MelteRio.Data.Enums
{
    public static class CountryMethods
    {
        public static Modules ToModule(this Country country)
            => (Modules)country;
    }
}
