/*
 * Gives an object a read-only string ViewModelId.
 */
using System.Windows.Forms;

namespace MelteRio.Controls
{
    public interface IViewModel
    {
        string ViewModelId { get; }
    }
}
