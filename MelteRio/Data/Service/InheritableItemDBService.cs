/*
 * Handles inheritance between items of one list: which properties may come from a base item, which
 * are overridden, and how base chains resolve. TrySetBase tests a new BaseId on copies of the
 * changed item and the items derived from it. It resolves each chain with GetBaseItem, which
 * throws on a cycle or a missing base. Because of this, a rejected change leaves the item
 * untouched. TrySetOverride marks a property as overridden when its value differs from the base
 * item's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Common.Data.Input;
using MelteRio.Data.Input;
using MelteRio.Services;

namespace MelteRio.Data.Service
{
    public static class InheritableItemDBService
    {
        public static bool CanInheritable(PropertyInfo prop)
        {
            // Identity and inheritance bookkeeping properties are never taken from a base item.
            return !(new [] {"Id", "Name", "ThisId", "BaseId", "OverrideProperties"}.Contains(prop.Name));
        }

        public static bool CanInheritableValue<T>(T item, PropertyInfo prop) where T : IInheritable
        {
            // An empty or NONE BaseId means the item has no base, so nothing is inherited.
            if (item.BaseId.IsEmpty() || item.BaseId == InheritableConst.NONE)
            {
                return false;
            }
            return CanInheritable(prop);
        }

        public static bool IsInheritableValue<T>(T item, PropertyInfo prop) where T : IInheritable
        {
            if (!CanInheritableValue(item, prop))
            {
                return false;
            }
            return !item.OverrideProperties.Contains(prop.Name);
        }

        public static List<string> GetChangeItemsId<T>(T item, List<T> items)
        {
            // Starts from the item and repeatedly adds items whose BaseId is already collected.
            // Example: with A as the base of B and B the base of C, pass one adds B, pass two adds
            // C, and pass three adds nothing and stops.
            var changeIds = new List<string>{(item as IInheritable)?.Id};
            string[] adds;
            do
            {
                adds = items
                    .Where(i => !changeIds.Contains((i as IInheritable)?.Id))
                    .Where(i => (i as IInheritable) != null && changeIds.Contains((i as IInheritable).BaseId))
                    .Select(i => (i as IInheritable)?.Id)
                    .ToArray();
                changeIds.AddRangeIfNoEmpty(adds);
                changeIds = changeIds.Distinct().ToList();
            } while (adds.Any() && changeIds.Count < items.Count);
            return changeIds;
        }

        public static void TrySetOverride<T>(T item, T baseItem, PropertyInfo prop, object value)
        {
            if (!(item is IInheritable inhirit))
            {
                return;
            }
            if (CanInheritableValue(inhirit, prop))
            {
                object baseValue = prop.GetValue(baseItem);
                // An equal value, or both null, drops the override so the property follows the
                // base again; otherwise the name is added once.
                if ((value == null && baseValue == null || value?.Equals(baseValue) == true))
                {
                    inhirit.OverrideProperties.RemoveAll(p => p.Equals(prop.Name));
                }
                else
                {
                    if (!inhirit.OverrideProperties.Contains(prop.Name))
                    {
                        inhirit.OverrideProperties.Add(prop.Name);
                    }
                }
            }
        }

        public static void TrySetBase<T>(T item, List<T> items, object value) where T : ItemDB
        {
            if (!(item is IInheritable inhirit))
            {
                return;
            }
            var newBaseId = value?.ToString();
            // The proposed BaseId goes only on a copy, so the check sees the new link without
            // changing any real item.
            var checkItem = new InheritableCheck(inhirit)
            {
                BaseId = newBaseId
            };
            var allInheritables = items
                .Where(i => !i.Equals(item))
                .Select(i => new InheritableCheck(i as IInheritable))
                .ToList();
            allInheritables.Add(checkItem);
            foreach (var changeId in GetChangeItemsId(checkItem, allInheritables))
            {
                // Called only so that cycles or missing bases throw; the returned base is
                // discarded.
                GetBaseItem(allInheritables.FirstOrDefault(i => i.Id == changeId), allInheritables);
            }
            
            // Reached only when no chain threw.
            inhirit.BaseId = newBaseId;
        }

        public static T GetBaseItem<T>(T item, List<T> items)
        {
            if (items == null)
            {
                return default;
            }
            
            // path holds the visited Ids; meeting a BaseId already in path means a cycle.
            var path = new List<string> {(item as IInheritable)?.Id};
            var baseId = (item as IInheritable)?.BaseId;
            T baseItem = default;
            while (baseId.NoEmpty() && !InheritableConst.NONE.Equals(baseId))
            {
                // Example: A based on B and B on A gives path [A, B, A] and the message lines "A
                // -> B" and "B -> A".
                bool repeat = path.Contains(baseId);
                path.Add(baseId);
                if (repeat)
                {
                    var error = $"Циклическая зависимость:\n";
                    for (int i = 0; i < path.Count - 1; i++)
                    {
                        error += path[i] + " -> " + path[i + 1] + "\n";
                    }
                    throw new BL.InvalidDataException($"{error}\nПродолжение невозможно\nПопробуйте выбрать другой базовый элемент и повторить попытку");
                }
                baseItem = items.FirstOrDefault(i => (i as IInheritable)?.Id == baseId);
                if (baseItem == null)
                {
                    throw new Exception($"Не найден базовый элемент {baseId} для элемента {path.Last()}");
                }

                baseId = (baseItem as IInheritable)?.BaseId;
            }

            // Returns the last item of the chain, or default when the item has no base.
            return baseItem;
        }
    }
}
