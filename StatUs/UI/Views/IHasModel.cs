/*
 * Implemented by views that expose the model they work on.
 */
using MelteRio.BL.Model;

namespace StatUs.UI.Views
{
    public interface IHasModel
    {
        Model Model { get; }
    }
}
