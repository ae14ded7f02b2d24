/*
 * Comparison operators for single query rules, each labelled for display through DataAnnotations
 * attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace MelteRio.Query
{
    /// <summary>
    /// Every member has a Russian Display name; only the equality and ordering operators also carry
    /// a symbol ShortName.
    /// </summary>
    public enum ConditionRuleOperator
    {
        [Display(Name = "Равно", ShortName = "=")] Equals,
        [Display(Name = "Не равно", ShortName = "≠")]
        NotEquals,
        [Display(Name = "Содержит")] Contains,
        [Display(Name = "Не содержит")] NotContains,
        [Display(Name = "Начинается с")] StartsWith,
        [Display(Name = "Заканчивается на")] EndsWith,
        [Display(Name = "Меньше", ShortName = "<")] LessThan,
        [Display(Name = "Меньше или равно", ShortName = "≤")]
        LessOrEqual,
        /// <summary>
        /// The member names are spelled "Grater" and are used under these exact names.
        /// </summary>
        [Display(Name = "Больше", ShortName = ">")] GraterThan,
        [Display(Name = "Больше или равно", ShortName = "≥")]
        GraterOrEqual
    };
}
