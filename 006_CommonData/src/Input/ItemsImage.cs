/*
 * Maps images to the item ids that share them: each ItemsImage holds one image and a list of ids,
 * and the extension methods add, replace or detach ids within a list of these entries. GetById
 * finds an ItemDB by exact Id and returns null when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Data.Input
{
    [Serializable]
    public class ItemsImage
    {
        /// <summary>
        /// Keeps the caller's list itself, so later TryRemove calls edit that same list.
        /// </summary>
        public ItemsImage(List<string> ids, System.Drawing.Image image)
        {
            ItemsIds = ids;
            Image = image;
        }

        public ItemsImage(string id, System.Drawing.Image image)
        {
            ItemsIds = new List<string> { id };
            Image = image;
        }

        public List<string> ItemsIds { get; set; }

        public System.Drawing.Image Image { get; set; }

        /// <summary>
        /// Joins the ids with "|", for example "a|b".
        /// </summary>
        public override string ToString()
        {
            return string.Join("|", ItemsIds);
        }
    }
    public static class ItemsImageMethods
    {
        public static void Add(this IList<ItemsImage> itemsImages, List<string> ids, System.Drawing.Image image)
        {
            itemsImages.Add(new ItemsImage(ids, image));
        }

        /// <summary>
        /// Replaces the image of the first entry that lists the id, and adds a new single-id entry
        /// only when no entry does.
        /// </summary>
        public static void AddOrReplace(this IList<ItemsImage> itemsImages, string id, System.Drawing.Image image)
        {
            foreach (var item in itemsImages)
                if (item.ItemsIds.Contains(id))
                {
                    item.Image = image;
                    return;
                }
            itemsImages.Add(new ItemsImage(id, image));
        }

        public static void TryRemove(this IList<ItemsImage> itemsImages, string id)
        {
            // Emptied entries are collected and removed after the loop, since removing from the
            // list while enumerating it would break the foreach.
            var removeItems = new List<ItemsImage>();
            foreach (var item in itemsImages)
                if (item.ItemsIds.Contains(id))
                {
                    item.ItemsIds.Remove(id);
                    if (!item.ItemsIds.Any())
                        removeItems.Add(item);
                }
            foreach (var item in removeItems)
                itemsImages.Remove(item);
        }
    }

    public static class HasIdMethods
    {
        public static T GetById<T>(this IEnumerable<T> source, string id) where T : ItemDB
        {
            return source.FirstOrDefault(i => i.Id == id);
        }
    }
}
