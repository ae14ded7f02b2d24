/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Plus : IsNo<Plus>
    {
        public static implicit operator Plus(bool value) => value ? Is : No;
    }
}
