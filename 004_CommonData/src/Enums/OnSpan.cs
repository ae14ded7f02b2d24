/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class OnSpan : IsNo<OnSpan>
    {
        public static implicit operator OnSpan(bool value) => value ? Is : No;
    }
}
