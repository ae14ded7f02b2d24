/*
 * Flag type over the IsNo values; true converts to Is, false to No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class Deflect : IsNo<Deflect>
    {
        public static implicit operator Deflect(bool value) => value ? Is : No;
    }
}
