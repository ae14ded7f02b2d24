/*
 * Base for the normative documents of a country. The static list All holds one instance of each
 * concrete subclass found in the assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MelteRio.Data.Enums;

namespace MelteRio.Data
{
    /// <summary>
    /// Нормативный документ, принятый в стране
    /// </summary>
    public abstract class Normative
    {
        /// <summary>
        /// Runs once before Normative is first used. Each non-abstract subclass needs a public
        /// parameterless constructor, or Activator.CreateInstance throws and the type initializer
        /// fails.
        /// </summary>
        static Normative()
        {
            var subclasses = Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => typeof(Normative).IsAssignableFrom(t))
                .Where(t => !t.IsAbstract);
            All = new List<Normative>();
            foreach (var subclass in subclasses)
            {
                All.Add((Normative)Activator.CreateInstance(subclass));
            }
        }

        public static List<Normative> All { get; }

        /// <summary>
        /// Страна
        /// </summary>
        public abstract Country Countries { get; }

        /// <summary>
        /// Краткое название документа
        /// </summary>
        public abstract string Name { get; }

        public virtual string GenitiveName => Name;

        public abstract string Description { get; }
    }
}
