using Common.Data.Conditions;
using MelteRio;
using MelteRio.Services;
using MelteRio.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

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
        /// <summary>
        /// Идентификаторы элементов
        /// </summary>
        public List<string> Ids { get; set; } = new List<string>();

        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Наименование типа (класса)
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Системный признак создания
        /// </summary>
        public string SystemId { get; set; }

        /// <summary>
        /// Слои
        /// </summary>
        public List<ImageLayer> Layers { get; set; } = new List<ImageLayer>();

        /// <summary>
        /// Правила показа
        /// </summary>
        public ConditionNode Conditions { get; set; } = new ConditionNode();
        public Image DrawImage(Source source) =>
            DrawImage(layer => layer.Conditions.Condition(source), false);

        public Image DrawImagePreview() =>
            DrawImage(layer => layer.VisibleOnPreview, true);

        public Image DrawImage(Func<ImageLayer, bool> predicate, bool isPreview)
        {
            var layers = Layers
                .Where(l => l.ImageBytes != null)
                .Where(predicate)
                .ToArray();

            if (!layers.Any())
                return null;

            var image = layers.Last().GetImage(isPreview);
            var rectangle = new Rectangle(0, 0, image.Width, image.Height);

            using (Graphics g = Graphics.FromImage(image))
            {
                if (isPreview)
                {
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                }

                for (int i = layers.Length - 1; 0 <= i; i--)
                    using (var img = layers[i].GetImage(isPreview))
                    {
                        g.DrawImage(img, rectangle);
                    }
            }

            return image;
        }

        public MultiLayerImage Clone(Func<Object, Object> copy)
        {
            var clone = new MultiLayerImage
            {
                Name = Name,
                SystemId = SystemId,
                Type = Type,
                Layers = new List<ImageLayer>(),
                Conditions = (ConditionNode)copy?.Invoke(Conditions) ?? Conditions,
                Ids = (List<string>)copy?.Invoke(Ids) ?? Ids
            };

            foreach (var layer in Layers)
            {
                var layerClone = layer.Clone(copy);
                clone.Layers.Add(layerClone);
            }

            return clone;
        }

        public override string ToString() => Type + " " + string.Join(";", Ids.ToArray());
    }

    [Serializable]
    public class ImageLayer
    {
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            if (ImageBytes == null && Image != null)
            {
                ImageBytes = Image.ToBytes();
            }

            Image?.Dispose();
            Image = null;
        }

        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }

        public bool VisibleOnPreview { get; set; } = true;

        /// <summary>
        /// Байты
        /// </summary>
        public byte[] ImageBytes { get; set; }

        /// <summary>
        /// Изображение
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// Правила показа
        /// </summary>
        public ConditionNode Conditions { get; set; } = new ConditionNode();

        public Image GetImage(bool isPreview)
        {
            using (var memoryStream = new System.IO.MemoryStream())
            {
                foreach (var b in ImageBytes)
                {
                    memoryStream.WriteByte(b);
                }

                memoryStream.Position = 0;
                var image = Image.FromStream(memoryStream);
                if (isPreview)
                {
                    var width = 500;
                    var height = (int)((double)image.Height * width / image.Width);
                    image = image.GetThumbnailImage(width, height, () => false, IntPtr.Zero);
                }

                return image;
            }
        }

        public ImageLayer Clone(Func<Object, Object> copy)
        {
            var clone = new ImageLayer
            {
                ImageBytes = ImageBytes,
                Name = Name,
                VisibleOnPreview = VisibleOnPreview,
                Conditions = (ConditionNode)copy?.Invoke(Conditions) ?? Conditions,
            };
            return clone;
        }

        public override string ToString() => Name;
    }

    public static class MultiLayerImageMethods
    {
        public static MultiLayerImage GetItemImage<TItem>(
            this IList<MultiLayerImage> itemsImages,
            string systemId,
            string id,
            Source source,
            Func<MultiLayerImage, bool> additional = null)
        {
            var selected = itemsImages.GetItemImage(typeof(TItem), systemId, id, source, additional);
            return selected;
        }

        public static MultiLayerImage GetItemImage(
            this IList<MultiLayerImage> itemsImages,
            Type typeItem,
            string systemId,
            string id,
            Source source,
            Func<MultiLayerImage, bool> additional = null)
        {
            var selected = itemsImages.FirstOrDefault(image =>
            {
                if (image.Type != typeItem.Name) return false;
                if (!image.Ids.Contains(id)) return false;
                if (!(image.Conditions.Condition(source))) return false;
                if (additional == null) return true;
                if (additional(image)) return true;
                return false;
            });

            return selected;
        }

        public static string Validate(this IList<MultiLayerImage> Images)
        {
            var errors = new List<string>();
            for (int i = 0; i < Images.Count; i++)
            {
                var image = Images[i];
                if (image.Name.IsEmpty())
                    errors.Add($"У изображения №{i + 1} не заполнено название изображение.");
            }

            var duplicates = Images.Where(i => i.Name.NoEmpty() && Images.Count(ii => ii.Name == i.Name) > 1).GroupBy(i => i.Name).Select(g => g.First()).ToArray();
            foreach (var duplicate in duplicates)
            {
                var positions = ArrayService.Range(Images.Count).Where(pos => Images[pos].Name == duplicate.Name).Select(pos => pos + 1).ToArray();
                errors.Add($"Название изображения \"{duplicate.Name}\" повторяется у изображения №{string.Join(",", positions)}.");
            }

            if (errors.Any())
            {
                var message = string.Join("\n\n", errors.ToArray()) +
                    "\n\nПродолжение невозможно" +
                    "\nИсправьте замечания и повторите попытку";

                return message;
            }

            return null;
        }
    }

    // Repeats kept out of the build: ItemsImage is built from MelteRio/Data/Files/ItemsImage.cs, ItemDB and
    // HasIdMethods from Common/Data/Input/HasId.cs, Converter from Common/Data/Input/Converter.cs.
#if COMMON_DATA_INPUT_REPEATS
    [Serializable]
    public class ItemsImage
    {
        public ItemsImage(List<string> ids, Image image)
        {
            ItemsIds = ids;
            Image = image;
        }

        public ItemsImage(string id, Image image)
        {
            ItemsIds = new List<string> { id };
            Image = image;
        }

        public List<string> ItemsIds { get; set; }

        public Image Image { get; set; }

        public override string ToString() => string.Join("|", ItemsIds);
    }

    public static class ItemsImageMethods
    {
        public static void Add(this IList<ItemsImage> itemsImages, List<string> ids, Image image) =>
            itemsImages.Add(new ItemsImage(ids, image));

        public static void AddOrReplace(this IList<ItemsImage> itemsImages, string id, Image image)
        {
            foreach (var itemsImage in itemsImages)
            {
                if (itemsImage.ItemsIds.Contains(id))
                {
                    itemsImage.Image = image;
                    return;
                }
            }

            itemsImages.Add(new ItemsImage(id, image));
        }

        public static void TryRemove(this IList<ItemsImage> itemsImages, string id)
        {
            var remove = new List<ItemsImage>();
            foreach (var itemsImage in itemsImages)
            {
                if (itemsImage.ItemsIds.Contains(id))
                {
                    itemsImage.ItemsIds.Remove(id);
                    if (!itemsImage.ItemsIds.Any())
                    {
                        remove.Add(itemsImage);
                    }
                }
            }

            foreach (var itemsImage in remove)
            {
                itemsImages.Remove(itemsImage);
            }
        }
    }

    public static class HasIdMethods
    {
        public static T GetById<T>(this IEnumerable<T> source, string id) where T : ItemDB => source.FirstOrDefault(i => i.Id == id);
    }

    [Serializable]
    public abstract class ItemDB : IHasId
    {
        [System.Xml.Serialization.XmlIgnore]
        public abstract string[] IdKeys { get; }

        public string Id { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public DBMode DBMode { get; set; }

        public virtual void SetIdIfEmpty()
        {
            var keys = IdKeys;
            if (Id.IsEmpty() || keys.Any(key => key != null && !Id.Contains(key)))
            {
                var builder = new StringBuilder();
                for (int i = 0; i < keys.Length; i++)
                {
                    if (i > 0 && keys[i - 1].IsEmpty() && keys[i] == "_") { }
                    else builder.Append(keys[i]);
                }

                Id = builder.ToString();
            }
        }

        public virtual void FillEmptyValues()
        {
        }

        public bool Equals(ItemDB other)
        {
            IHasName a, b;
            IHasText c, d;

            if (other == null) return false;
            else if (ReferenceEquals(this, other)) return true;
            else if (other.GetType() != GetType()) return false;
            else if (Id.NoEmpty() && other.Id.NoEmpty()) return Id.Equals(other.Id);
            else if (Id.NoEmpty() && other.Id.IsEmpty()) return false;
            else if (Id.IsEmpty() && other.Id.NoEmpty()) return false;
            else if ((a = this as IHasName) != null && (b = other as IHasName) != null)
            {
                return a.Name.Equals(b.Name);
            }
            else if ((c = this as IHasText) != null && (d = other as IHasText) != null)
            {
                return c.Text.Equals(d.Text);
            }
            else return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is ItemDB s)
            {
                return Equals(s);
            }

            return false;
        }

        public override int GetHashCode()
        {
            if (Id.NoEmpty()) return Id.GetHashCode();
            else if (this is IHasName a) return a.Name.GetHashCode();
            else if (this is IHasText hasText) return hasText.Text.GetHashCode();
            else return -1;
        }

        public override string ToString() => Id;
    }

    public static class Converter
    {
        public static MaterialAlloy ToMaterialAlloy(this MaterialItem value) => (MaterialAlloy)value;

        public static MaterialItem ToMaterialItem(this MaterialAlloy value) => (MaterialItem)value;
    }
#endif
}
