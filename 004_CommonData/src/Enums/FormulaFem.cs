/*
 * Flag type over the IsNo values; true becomes Is, false becomes No.
 */
using System;

namespace Common.Data.Enums
{
    [Serializable]
    public class FormulaFem : IsNo<FormulaFem>
    {
        public static implicit operator FormulaFem(bool value) => value ? Is : No;
    }
}
