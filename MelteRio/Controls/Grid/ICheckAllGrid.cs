/*
 * Exposes a read-only IsAllCheck flag for a grid.
 */
namespace MelteRio.Controls.Grid
{
    public interface ICheckAllGrid
    {
        bool IsAllCheck { get; }
    }
}
