using System.Collections;
using System.Linq;

namespace MelteRio.Services
{
    /// <summary>
    /// Создание и пополнение массивов и списков.
    /// </summary>
    public static class ArrayService
    {
        /// <summary>
        /// Массив из count новых объектов (не null)
        /// </summary>
        public static T[] Init<T>(int count) where T : new()
        {
            var array = new T[count];
            for (int i = 0; i < count; i++)
                array[i] = new T();
            return array;
        }

        /// <summary>
        /// Номера 0, 1, ..., count - 1
        /// </summary>
        public static int[] Range(int count) => Enumerable.Range(0, count).ToArray();

        /// <summary>
        /// Добавляет в list элементы items, если items не null; при isDistinct — только те, которых в list ещё нет.
        /// </summary>
        public static void AddRangeIfNoEmpty(this IList list, IEnumerable items, bool isDistinct = false)
        {
            if (list == null || items == null) return;
            foreach (var item in items)
                if (!isDistinct || !list.Contains(item))
                    list.Add(item);
        }
    }
}
