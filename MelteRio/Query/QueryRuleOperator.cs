/*
 * Lists the rule operators. Display attributes give each one a Russian label, and the equality and
 * ordering operators also get a symbol as their short name. Numeric rules offer equality and
 * ordering, string rules offer equality and the four text tests, and boolean rules offer only
 * Equals.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Query
{
    public enum QueryRuleOperator
    {
        [Display(Name = "Равно", ShortName = "=")]
        Equals,
        [Display(Name = "Не равно", ShortName = "≠")]
        NotEquals,
        [Display(Name = "Содержит")]
        Contains,
        [Display(Name = "Не содержит")]
        NotContains,
        [Display(Name = "Начинается с")]
        StartsWith,
        [Display(Name = "Заканчивается на")]
        EndsWith,
        [Display(Name = "Меньше", ShortName = "<")]
        LessThan,
        [Display(Name = "Меньше или равно", ShortName = "≤")]
        LessOrEqual,
        [Display(Name = "Больше", ShortName = ">")]
        GraterThan,
        [Display(Name = "Больше или равно", ShortName = "≥")]
        GraterOrEqual
    }
}
