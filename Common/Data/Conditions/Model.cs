using System.ComponentModel.DataAnnotations;

namespace Common.Data.Conditions
{
    /// <summary>
    /// Операторы для условий
    ///</summary>
    public enum ConditionNodeOperator
    {
        /// <summary>
        /// И
        /// </summary>
        [Display(Name = "И")]
        And = 0,

        /// <summary>
        /// ИЛИ
        /// </summary>
        [Display(Name = "ИЛИ")]
        Or = 1,


    }

    /// <summary>
    /// Операторы для условий
    ///</summary>
    public enum ConditionRuleOperator
    {
        /// <summary>
        /// Равно
        /// </summary>
        [Display(Name = "Равно", ShortName = "=")]
        Equals = 0,

        /// <summary>
        /// Не равно
        /// </summary>
        [Display(Name = "Не равно", ShortName = "≠")]
        NotEquals = 1,

        /// <summary>
        /// Содержит
        /// </summary>
        [Display(Name = "Содержит", ShortName = "Содержит")]
        Contains = 2,

        /// <summary>
        /// Не содержит
        /// </summary>
        [Display(Name = "Не содержит", ShortName = "Не содержит")]
        NotContains = 3,

        /// <summary>
        /// Начинается с
        /// </summary>
        [Display(Name = "Начинается с", ShortName = "Начинается с")]
        StartsWith = 4,

        /// <summary>
        /// Заканчивается на
        /// </summary>
        [Display(Name = "Заканчивается на", ShortName = "Заканчивается на")]
        EndsWith = 5,

        /// <summary>
        /// Меньше
        /// </summary>
        [Display(Name = "Меньше", ShortName = "<")]
        LessThan = 6,

        /// <summary>
        /// Меньше или равно
        /// </summary>
        [Display(Name = "Меньше или равно", ShortName = "≤")]
        LessOrEqual = 7,

        /// <summary>
        /// Больше
        /// </summary>
        [Display(Name = "Больше", ShortName = ">")]
        GraterThan = 8,

        /// <summary>
        /// Больше или равно
        /// </summary>
        [Display(Name = "Больше или равно", ShortName = "≥")]
        GraterOrEqual = 9,

        /// <summary>
        /// Включен
        /// </summary>
        [Display(Name = "Включен", ShortName = "Включен")]
        On = 10,

        /// <summary>
        /// Отключен
        /// </summary>
        [Display(Name = "Отключен", ShortName = "Отключен")]
        Off = 11,
    }
}
