/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Wind : IsNo<Wind>
    {
        public static implicit operator Wind(bool value) => value ? Is : No;
    }
}
