/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;


namespace Common.Data.Enums
{
    [Serializable]
    public class Weight : IsNo<Weight>
    {
        public static implicit operator Weight(bool value) => value ? Is : No;
    }
}
