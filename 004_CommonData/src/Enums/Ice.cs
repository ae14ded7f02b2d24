/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Ice : IsNo<Ice>
    {
        public static implicit operator Ice(bool value) => value ? Is : No;
    }
}
