/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class VProfile : IsNo<VProfile>
    {
        public static implicit operator VProfile(bool value) => value ? Is : No;
    }
}
