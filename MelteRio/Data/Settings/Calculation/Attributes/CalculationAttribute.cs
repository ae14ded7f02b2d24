/*
 * Two abstract bases for property-only attributes: one takes its Name from a derived constructor,
 * the other makes each subclass override Name.
 */
using System;

namespace MelteRio.Data.Settings.Calculation.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsCalculationAttribute : Attribute
    {
        protected SettingsCalculationAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public abstract class SettingsCalculationGroupAttribute : Attribute
    {
        public abstract string Name { get; }
    }
}
