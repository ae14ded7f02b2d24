/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Linear : IsNo<Linear>
    {
        public static implicit operator Linear(bool value) => value ? Is : No;
    }
}
