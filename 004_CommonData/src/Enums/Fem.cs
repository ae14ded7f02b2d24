/*
 * Flag type over the IsNo values; a bool converts to Is or No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Fem : IsNo<Fem>
    {
        public static implicit operator Fem(bool value) => value ? Is : No;
    }
}
