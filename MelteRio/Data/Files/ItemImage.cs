/*
 * Stores one image per item under a combined key made of the type name, " | " and the item id. A
 * static map, filled once from DataBaseService.Tables, replaces a table's type name with its base
 * type name. As a result, images of derived item types are stored and found under the base type.
 * The extension methods add or replace an image by that key and look one up for an item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace MelteRio.Data.Files
{
    [Serializable]
    public class ItemImage
    {
        private static Dictionary<string, string> map;
        /// <summary>
        /// Runs once before first use. Dictionary.Add throws if two tables share a type name, which
        /// makes the type unusable.
        /// </summary>
        static ItemImage()
        {
            map = new Dictionary<string, string>();
            foreach (var typeInfo in MelteRio.Data.Service.DataBaseService.Tables
                .Where(tableInfo => tableInfo.BaseType != null))
            {
                map.Add(typeInfo.Type.Name, typeInfo.BaseType.Name);
            }
        }

        /// <summary>
        /// Takes an already combined key as it is; no base-type mapping is applied.
        /// </summary>
        public ItemImage(string id, Image image)
        {
            ItemId = id;
            Image = image;
        }

        public ItemImage(string typeName, string id, Image image)
        {
            // For example, if the map holds Derived to Base, typeName Derived and id 7 give the
            // key "Base | 7".
            if(map.ContainsKey(typeName)) typeName = map[typeName]; 
            ItemId = IdCombine(typeName, id);
            Image = image;
        }

        public string ItemId { get; set; }

        public Image Image { get; set; }

        
        public bool Equals(Type type, string id, bool ignoreCase = false)
            => Equals(type.Name, id, ignoreCase);

        public bool Equals(string typeName, string id, bool ignoreCase = false)
        {
            if(map.ContainsKey(typeName)) typeName = map[typeName];
            var currCombieId = IdCombine(typeName, id);
            // Compares with CurrentCultureIgnoreCase first. If that does not match, it falls
            // through to the exact ordinal comparison.
            if (ignoreCase)
            {
                if (string.Equals(ItemId, currCombieId,
                        StringComparison.CurrentCultureIgnoreCase)) return true;
            }
            if(ItemId == currCombieId) return true;
            return false;
        }

        private static string IdCombine(string typeName, string id)
            => typeName + " | " + id;

        /// <summary>
        /// Joins a single string, so the result is just ItemId.
        /// </summary>
        public override string ToString()
            => string.Join("|", ItemId);
    }

    public static class ItemImageMethods
    {
        /// <summary>
        /// Replaces the image of the first entry whose mapped key matches exactly,
        /// case-sensitively; otherwise it appends a new entry built with the same mapping.
        /// </summary>
        public static void AddOrReplace(this IList<ItemImage> itemsImages, string typeName, string id, Image image)
        {
            foreach (var itemImage in itemsImages)
            {
                if (itemImage.Equals(typeName, id))
                {
                    itemImage.Image = image;
                    return;
                }
            }
            itemsImages.Add(new ItemImage(typeName, id, image));
        }

        /// <summary>
        /// A null item passes a null id, so the key is the type name and " | " with nothing after
        /// it.
        /// </summary>
        public static ItemImage GetItemImage<T>(this IList<ItemImage> itemsImages, Type type, T item, bool ignoreCase = false)
            where T : Common.Data.Input.ItemDB
            => itemsImages.FirstOrDefault(i => i.Equals(type.Name, item?.Id, ignoreCase));
    }
}
