using System;

namespace MelteRio.Data.Enums
{
    /// <summary> Атрибут. Обозначает, что поле перечисления не является флагом </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class NoFlagAttribute : Attribute
    {
    }
}
