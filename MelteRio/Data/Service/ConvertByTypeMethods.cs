using System.Collections.Generic;
using System.Linq;

namespace MelteRio.Data.Service
{
    /// <summary> List conversion used by the data-base checks. </summary>
    public static class ConvertByTypeMethods
    {
        /// <summary> The items of the list that are of type TOut; the others are left out. </summary>
        public static List<TOut> ConvertByType<T, TOut>(this List<T> items) => items?.OfType<TOut>().ToList() ?? new List<TOut>();
    }
}
