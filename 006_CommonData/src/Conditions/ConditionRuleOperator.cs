/*
 * Comparison operators a rule can use, each with a long Name for tooltips and a ShortName for
 * compact rule text. Each rule type lists the subset it accepts in AvailableOperators, and its
 * Condition throws on any operator outside that list.
 */
using System.ComponentModel.DataAnnotations;

namespace Common.Data.Conditions
{
    public enum ConditionRuleOperator
    {
        [Display(Name = "Равно", ShortName = "=")]
        Equals,    
        [Display(Name = "Не равно", ShortName = "≠")]
        NotEquals,
        [Display(Name = "Содержит", ShortName = "Содержит")]
        Contains,
        [Display(Name = "Не содержит", ShortName = "Не содержит")]
        NotContains,
        [Display(Name = "Начинается с", ShortName = "Начинается с")]
        StartsWith,
        [Display(Name = "Заканчивается на", ShortName = "Заканчивается на")]
        EndsWith,
        [Display(Name = "Меньше", ShortName = "<")]
        LessThan,
        [Display(Name = "Меньше или равно", ShortName = "≤")]
        LessOrEqual,
        [Display(Name = "Больше", ShortName = ">")]
        GraterThan,
        [Display(Name = "Больше или равно", ShortName = "≥")]
        GraterOrEqual,
        [Display(Name = "Включен", ShortName = "Включен")]
        On,
        [Display(Name = "Отключен", ShortName = "Отключен")]
        Off
    }
}
