/*
 * Holds loaded items grouped by Type in a private dictionary, along with images and two change
 * logs. Typed lookups filter a type's list by cast and an optional predicate. Add and the +
 * operator merge storages. Save collapses same-day unofficial changes. When merging into a storage
 * that lacks a type, that type's list object is reused rather than copied, so clones and sums can
 * share per-type lists with their sources. Neither merging path carries over IsIncognito.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Common.Data.Input;
using MelteRio;
using MelteRio.Services;
using MelteRio.Data.Files;

namespace Common.Data.Store
{
    [Serializable]
    public class Storage
    {
        public DBMode DBMode { get; set; }
        
        public bool IsIncognito { get; set; }
        
        public List<ItemsImage> ItemsImages { get; set; } = new List<ItemsImage>();
        public List<ItemChange> ItemChanges { get; set; } = new List<ItemChange>();
        public List<PropertyChange> PropertyChanges { get; set; } = new List<PropertyChange>();
        private readonly Dictionary<Type, List<ItemDB>> source = new Dictionary<Type, List<ItemDB>>();

        public Image GetImage(string id) => ItemsImages.FirstOrDefault(i => i.ItemsIds.Contains(id))?.Image;

        public Image GetImageIgnoreCase(string id) => ItemsImages.FirstOrDefault(i => i.ItemsIds.Any(ii => string.Equals(ii, id, StringComparison.CurrentCultureIgnoreCase)))?.Image;

        public List<ItemDB> Get(Type type)
        {
            // Missing types get a new list that is stored, so items added to the result stay in
            // the storage.
            if(source.ContainsKey(type))
                return source[type];
            return source[type] = new List<ItemDB>();
        }

        /// <summary>
        /// Matches the simple type name. On a miss the returned list is not stored, so adding to it
        /// changes nothing.
        /// </summary>
        public List<ItemDB> Get(string typeName)
        {
            foreach(var pair in source)
                if (pair.Key.Name == typeName)
                    return pair.Value;
            return new List<ItemDB>();
        }
        
        public List<T> Get<T>(string typeName = null) where T : ItemDB => Get<T>(typeName, null);

        public List<T> GetWhere<T>(string typeName, Func<T, bool> where) where T : ItemDB => Get(typeName, where);
        
        public List<T> GetWhere<T>(Func<T, bool> where) where T : ItemDB => Get(null, where);
        
        public T FirstOrDefault<T>(string typeName, Func<T, bool> where) where T : ItemDB => Get(typeName, where, true).FirstOrDefault();
        
        public T FirstOrDefault<T>(Func<T, bool> where) where T : ItemDB => Get<T>(null, where, true).FirstOrDefault();
        
        private List<T> Get<T>(string typeName, Func<T, bool> where, bool onlyFirst = false) where T : ItemDB
        {
            var computes = new List<T>();
            List<ItemDB> itemDatas;
            // With a type name, First throws if no stored type has that name. Without one, the
            // indexer throws if typeof(T) was never added.
            if (typeName.NoEmpty())
                itemDatas = source.First(s => s.Key.Name == typeName).Value;
            else
                itemDatas = source[typeof(T)];
            if (itemDatas != null)
                foreach (var c in itemDatas)
                {
                    var compute = c as T;
                    if(compute == null)
                        continue;
                    if(where != null && where(compute) == false)
                        continue;
                    computes.Add(compute);
                    // onlyFirst stops after the first item that passes both the cast and the
                    // predicate.
                    if(onlyFirst)
                        break;
                }

            return computes;
        }

        public void Set<T>(List<T> list) where T : ItemDB
        {
        }

        public void Clear()
        {
            ItemsImages?.Clear();
            foreach(var types in source)
                types.Value.Clear();
            ItemChanges?.Clear();
            PropertyChanges?.Clear();
        }

        public void Add(Storage storage, bool isDistinct = false)
        {
            if (storage == null) return;
                ItemsImages?.AddRangeIfNoEmpty(storage.ItemsImages, isDistinct);
                // For a type already present, the other storage's items are appended; otherwise
                // its list object itself is stored.
                foreach (var pair in storage.source)
                    if (source.ContainsKey(pair.Key))
                        source[pair.Key].AddRangeIfNoEmpty(pair.Value, isDistinct);
                    else
                        source.Add(pair.Key, pair.Value);
                ItemChanges?.AddRangeIfNoEmpty(storage.ItemChanges, isDistinct);
                PropertyChanges?.AddRangeIfNoEmpty(storage.PropertyChanges, isDistinct);
        }

        public Storage Clone()
        {
            // The += builds another Storage through the + operator, taking DBMode from result. Its
            // per-type lists are the same objects as this storage's.
            var result = new Storage {DBMode = DBMode};
            result += this;
            return result;
        }

        public void FillEmptyValues()
        {
            foreach (var pair in source)
                foreach (var data in pair.Value)
                {
                    // Each item takes the storage's DBMode before its own id and empty-value
                    // filling.
                    data.DBMode = DBMode;
                    data.SetIdIfEmpty();
                    data.FillEmptyValues();
                }
        }

        public void Save()
        {
            // The array snapshot lets the loop remove from and add to ItemChanges while iterating.
            var unsavedItemChanges = ItemChanges.Where(i => i.NoSaved()).ToArray();
            foreach (var itemChange in unsavedItemChanges)
            {
                itemChange.SaveDate = DateTime.Now;
                // Because SaveDate was just stamped, the query finds itemChange itself. It matches
                // on Mode and Id only, not on Type.
                var prevChanges =
                    ItemChanges.Where(x => x.OfficialDate == null)
                    .Where(x => x.SaveDate != null && x.SaveDate.Value.Date == DateTime.Today)
                    .Where(x => x.Mode == itemChange.Mode)
                    .Where(x => x.Id == itemChange.Id).ToArray();
                // All matches are removed and itemChange is re-added at the end, so the last of a
                // day's changes survives. Example: for unsaved A then B with the same Mode and Id,
                // A's pass keeps A, then B's pass removes A and B and adds B.
                if (prevChanges.Any())
                {
                    ItemChanges.RemoveAll(p => prevChanges.Contains(p));
                    ItemChanges.Add(itemChange);
                }
            }
            
            var unsavedPropertyChanges = PropertyChanges.Where(p => p.NoSaved()).ToArray();
            foreach (var propertyChange in unsavedPropertyChanges)
            {
                propertyChange.SaveDate = DateTime.Now;
                // Sorting by Date makes prevChanges[0] that day's earliest unofficial match on
                // Type, Id and Name, which may be propertyChange itself.
                var prevChanges = PropertyChanges.Where(p => p.OfficialDate == null)
                    .Where(p => p.SaveDate != null && p.SaveDate.Value.Date == DateTime.Today)
                    .Where(p => p.Type == propertyChange.Type)
                    .Where(p => p.Id == propertyChange.Id)
                    .Where(p => p.Name == propertyChange.Name)
                    .OrderBy(p => p.Date).ToArray();
                if (prevChanges.Any())
                {
                    // The merged record keeps the earliest PrevValue with the newest Value: edits
                    // 1→2 then 2→3 on one day become a single change from 1 to 3.
                    propertyChange.PrevValue = prevChanges[0].PrevValue;
                    PropertyChanges.RemoveAll(p => prevChanges.Contains(p));
                    PropertyChanges.Add(propertyChange);
                }
            }
        }

        public static Storage operator +(Storage storage1, Storage storage2)
        {
            // DBMode comes from the left operand, or DBMode.Default when it is null. Both operands
            // are merged without isDistinct.
            var storage = new Storage{DBMode = storage1?.DBMode ?? DBMode.Default};
            if (storage1 != null) storage.Add(storage1);
            if (storage2 != null) storage.Add(storage2);
            return storage;
        }
    }
}
