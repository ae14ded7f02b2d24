/*
 * Composes one picture from stacked image layers, chosen either by conditions evaluated against a
 * Source or, for a preview, by a flag, using reduced thumbnails. MultiLayerImage holds the layers
 * plus the Type name and Ids it applies to, and GetItemImage picks the first matching image for an
 * item. Both public DrawImage overloads funnel into one private routine that clones and paints the
 * layers, and Clone duplicates the structure through a copy function supplied by the caller.
 */
using Common.Data.Conditions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Data.Input
{
    [Serializable]
    public class ImageLayerPattern
    {
        public string Name { get; set; }

        public int Order { get; set; }

        public ConditionNodePattern Node { get; set; } = new ConditionNodePattern();
    }

    [Serializable]
    public class MultiLayerImage
    {
        public string Name { get; set; }

        public string Type { get; set; }

        public List<string> Ids { get; set; } = new List<string>();

        public List<ImageLayer> Layers { get; set; } = new List<ImageLayer>();

        public ConditionNode Conditions { get; set; } = new ConditionNode();

        public System.Drawing.Image DrawImage(Source source)
        {
            return DrawImage(layer => layer.Conditions.Condition(source), false);
        }

        public System.Drawing.Image DrawImagePreview()
        {
            return DrawImage(layer => layer.VisibleOnPreview, true);
        }

        private System.Drawing.Image DrawImage(Func<ImageLayer, bool> predicate, bool isPreview)
        {
            // Layers without an Image are skipped before the predicate runs, so it never sees null
            // images. If nothing is left, the result is null.
            var activeLayers = Layers.Where(l => l.Image != null).Where(predicate).ToArray();
            if (!activeLayers.Any())
                return null;
            // Starts from a clone of the last active layer, so the layers' own images are never
            // drawn over and the caller receives a separate image it must dispose.
            var baseImage = isPreview ? (System.Drawing.Image)activeLayers.Last().ImagePreview.Clone() : (System.Drawing.Image)activeLayers.Last().Image.Clone();
            var imageRect = new System.Drawing.Rectangle(0, 0, baseImage.Width, baseImage.Height);
            using var graphics = System.Drawing.Graphics.FromImage(baseImage);
            if (isPreview)
            {
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
            // Paints from last to first, each stretched to the base size, so the first active
            // layer ends on top. The last layer is painted again over its own clone.
            for (var i = activeLayers.Length - 1; i >= 0; i--)
            {
                var layerImage = isPreview ? activeLayers[i].ImagePreview : activeLayers[i].Image;
                graphics.DrawImage(layerImage, imageRect);
            }
            return baseImage;
        }

        /// <summary>
        /// With a null copy function, or one that returns null, Conditions and Ids are shared with
        /// the source. Layers is always a new list of layer clones.
        /// </summary>
        public MultiLayerImage Clone(Func<object, object> copy)
        {
            var image = new MultiLayerImage
            {
                Name = Name,
                Type = Type,
                Layers = new List<ImageLayer>(),
                Conditions = (ConditionNode)copy?.Invoke(Conditions) ?? Conditions,
                Ids = (List<string>)copy?.Invoke(Ids) ?? Ids
            };
            foreach (var layer in Layers)
            {
                var layerCopy = layer.Clone(copy);
                image.Layers.Add(layerCopy);
            }
            return image;
        }
    }
    [Serializable]
    public class ImageLayer
    {
        private System.Drawing.Image imagePreview;

        [NonSerialized]
        private System.Drawing.Image imagePreviewSource;

        public string Name { get; set; }

        public System.Drawing.Image Image { get; set; }

        /// <summary>
        /// Built on first access and kept until Image is replaced. It is 500 px wide with the aspect ratio
        /// kept; a 2000×1000 image gives 500×250.
        /// </summary>
        public System.Drawing.Image ImagePreview
        {
            get
            {
                if (Image == null)
                    return null;
                // imagePreviewSource is not serialized, so after deserialization it is null and
                // the preview is rebuilt on first access. Replacing Image also forces a rebuild.
                if (imagePreview == null || !ReferenceEquals(imagePreviewSource, Image))
                {
                    imagePreviewSource = Image;
                    var w = 500;
                    // Width is fixed at 500 even for narrower images, which are enlarged, and the
                    // height is truncated to int.
                    var h = (int)(Image.Height * w / (double)Image.Width);
                    imagePreview = Image.GetThumbnailImage(w, h, () => false, IntPtr.Zero);
                }
                return imagePreview;
            }
        }

        public bool VisibleOnPreview { get; set; } = true;

        public ConditionNode Conditions { get; set; } = new ConditionNode();

        public ImageLayer Clone(Func<object, object> copy)
        {
            // The Image is shared rather than copied, and the preview cache starts empty in the
            // copy.
            return new ImageLayer
            {
                Image = Image,
                Name = Name,
                VisibleOnPreview = VisibleOnPreview,
                Conditions = (ConditionNode)copy?.Invoke(Conditions) ?? Conditions
            };
        }
    }

    public static class MultiLayerImageMethods
    {
        public static MultiLayerImage GetItemImage(this IList<MultiLayerImage> itemsImages, Type typeItem, string id, Source source, Func<MultiLayerImage, bool> additional)
        {
            // Type is matched against the short type name. A null additional predicate makes every
            // candidate fail, so the result is then null.
            return itemsImages.FirstOrDefault(image =>
            {
                if (image.Type != typeItem.Name)
                    return false;
                if (!image.Ids.Contains(id))
                    return false;
                if (!image.Conditions.Condition(source))
                    return false;
                if (additional?.Invoke(image) ?? false)
                    return true;
                return false;
            });
        }
    }
}
