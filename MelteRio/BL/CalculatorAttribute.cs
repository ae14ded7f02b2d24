using System;

namespace MelteRio.BL
{
    /// <summary>
    /// Помечает класс расчёта (калькулятор) элемента схемы
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class CalculatorAttribute : Attribute
    {
    }
}
