using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace MelteRio.UI
{
    /// <summary>
    /// Преобразования картинок.
    /// </summary>
    public static class ImageMethods
    {
        /// <summary>
        /// Картинка в виде недоступной: серая и полупрозрачная
        /// </summary>
        public static Image ToNoEnabled(this Image image)
        {
            if (image == null) return null;
            var result = new Bitmap(image.Width, image.Height);
            var matrix = new ColorMatrix(new[]
            {
                new[] { 0.3f, 0.3f, 0.3f, 0f, 0f },
                new[] { 0.59f, 0.59f, 0.59f, 0f, 0f },
                new[] { 0.11f, 0.11f, 0.11f, 0f, 0f },
                new[] { 0f, 0f, 0f, 0.5f, 0f },
                new[] { 0f, 0f, 0f, 0f, 1f },
            });
            using (var attributes = new ImageAttributes())
            using (var g = Graphics.FromImage(result))
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            return result;
        }

        /// <summary>
        /// Картинка в виде байтов PNG; null — null
        /// </summary>
        public static byte[] ToBytes(this Image image)
        {
            if (image == null) return null;
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Картинка из строки base64; пустая строка — null
        /// </summary>
        public static Image Base64ToImage(string base64)
        {
            if (string.IsNullOrWhiteSpace(base64)) return null;
            // Поток остаётся открытым: Image читает из него, пока существует.
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(base64)));
        }
    }
}
