/*
 * Property attribute that holds a display name, a description (also readable as Hint), a display
 * order and the DBMode storages where the property applies.
 */
using System;
using Common.Data.Input;

namespace MelteRio.Data.Attributes {
    [AttributeUsage(AttributeTargets.Property)]
    public class FPropertyAttribute : Attribute {
        public int Order { get; set; } = -1;
        /// <summary>
        /// By default the property applies to System, User and CalcFile; Admin and MainSystemDB
        /// must be added explicitly.
        /// </summary>
        public DBMode Modes { get; set; } = DBMode.System | DBMode.User | DBMode.CalcFile;
        public FPropertyAttribute(string name, string description) {
            Name = name;
            Description = description;
        }

        public FPropertyAttribute(string name) {
            Name = name;
        }


        /// <summary> Named-argument form, [FProperty(Name = ..., Hint = ...)]: the hint is the description. </summary>
        public FPropertyAttribute() { }

        public string Name { get; set; }
        /// <summary>
        /// The setter is private, so after construction only Hint can change Description.
        /// </summary>
        public string Description { get; private set; }
        public string Hint { get => Description; set => Description = value; }
    }
}
