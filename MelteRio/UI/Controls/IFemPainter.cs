/*
 * Renders either a Schema or a TopSchema into a Bitmap image.
 */
namespace MelteRio.UI.Controls
{
    using System.Drawing;
    using MelteRio.Data;

    public interface IFemPainter
    {
        Bitmap GetBitmap(Schema schema);

        Bitmap GetBitmap(TopSchema topSchema);
    }
}
