using System;

namespace MelteRio.Data.Filter
{
    /// <summary> Атрибут. Помечает свойства для фильтров </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class FilterAttribute : Attribute
    {
    }
}
