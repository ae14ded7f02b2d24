/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class SummerWinter : IsNo<SummerWinter>
    {
        public static implicit operator SummerWinter(bool value) => value ? Is : No;
    }
}
