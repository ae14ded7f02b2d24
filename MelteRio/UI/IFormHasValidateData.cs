/*
 * Exposes a parameterless ValidateData check that returns a bool.
 */
namespace MelteRio.UI
{
    public interface IFormHasValidateData
    {
        bool ValidateData();
    }
}
