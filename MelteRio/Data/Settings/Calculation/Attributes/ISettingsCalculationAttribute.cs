/*
 * Defines a read-only contract exposing two string properties and one boolean flag.
 */
namespace MelteRio.Data.Settings.Calculation.Attributes
{
    public interface ISettingsCalculationAttribute
    {
        #region [Properties]
        string Name { get; }
        string Descr { get; }
        bool CanTop { get; }
        #endregion [Properties]
    }
}
