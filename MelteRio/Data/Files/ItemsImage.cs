/*
 * Stores one image shared by a list of item keys. Each key is built from the type name, " | " and
 * the id, without the base-type mapping that ItemImage applies. Contains tests a type and id
 * against that list. GetSystemsItemsImages selects the images that belong to a system and to its
 * profiles, brackets and extenders. ToItemImages flattens each entry into one ItemImage per key.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Common.Data.Input;
using MelteRio.Services;

namespace MelteRio.Data.Files
{
    [Serializable]
    public class ItemsImage
    {
        public ItemsImage(List<string> ids, Image image)
        {
            ItemsIds = ids;
            Image = image;
        }

        public ItemsImage(string typeName, string id, Image image)
        {
            // Starts the list with a single combined key; more keys can be added to ItemsIds
            // later.
            ItemsIds = new List<string>{IdCombine(typeName, id)};
            Image = image;
        }

        public List<string> ItemsIds { get; set; }
        public Image Image { get; set; }

        public bool Contains(Type type, string id, bool ignoreCase = false) 
            => Contains(type.Name, id, ignoreCase);

        public bool Contains(string typeName, string id, bool ignoreCase = false)
        {
            var currCombieId = IdCombine(typeName, id);
            // With ignoreCase, every key is compared using the current culture; otherwise
            // List.Contains uses exact ordinal string equality.
            if (ignoreCase) return ItemsIds.Any(i => string.Equals(i, currCombieId,
                StringComparison.CurrentCultureIgnoreCase));
            return ItemsIds.Contains(currCombieId);
        }

        private static string IdCombine(string typeName, string id)
            => typeName + " | " + id;

        /// <summary>
        /// The groups are searched in the order system, profiles, brackets, extenders.
        /// </summary>
        public static List<ItemsImage> GetSystemsItemsImages(List<ItemsImage> images, 
            SystemDB system, ProfileDB[] profiles, BracketDB[] brackets, ExtenderDB[] extenders)
        {
            var result = new List<ItemsImage>();
            Add(new ItemDB[] {system});
            Add(profiles);
            Add(brackets);
            Add(extenders);

            return result;

            // This local function closes over result. x.GetType() gives the runtime type, so a
            // derived item is matched under its own type name.
            void Add(ItemDB[] items)
            {
                // Compares ItemsIds with the items' Id values as stored and with the combined type and id keys.
                result.AddRangeIfNoEmpty(images
                    .Where(i => items.Any(x => i.ItemsIds.Contains(x.Id) || i.Contains(x.GetType(), x.Id))));
            }
        }

        public override string ToString()
            => string.Join("|", ItemsIds);
    }

    public static class ItemsImageMethods
    {
        /// <summary>
        /// Unlike the ItemImage version, a match on any one key in the list replaces the shared
        /// image for all of that entry's keys.
        /// </summary>
        public static void AddOrReplace(this IList<ItemsImage> itemsImages, string typeName, string id, Image image)
        {
            foreach (var itemImage in itemsImages)
            {
                if (itemImage.Contains(typeName, id))
                {
                    itemImage.Image = image;
                    return;
                }
            }
            itemsImages.Add(new ItemsImage(typeName, id, image));
        }

        /// <summary>
        /// An entry with three keys yields three ItemImage objects that all reference the same
        /// Image.
        /// </summary>
        public static List<ItemImage> ToItemImages(this IList<ItemsImage> itemsImages)
        {
            var itemImages = new List<ItemImage>();
            foreach (var itemsImage in itemsImages)
            {
                foreach (var itemId in itemsImage.ItemsIds)
                {
                    // Uses the id-only constructor, so the key is kept exactly as stored and no
                    // base-type mapping is applied.
                    var itemImage = new ItemImage(itemId, itemsImage.Image);
                    itemImages.Add(itemImage);
                }
            }
            return itemImages;
        }
    }
}
