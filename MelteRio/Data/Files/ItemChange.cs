/*
 * Records edits to database items as change entries. ItemChange logs that an item was changed with
 * an ItemChangedMode. PropertyChange logs one property's new and previous values. The argument
 * constructors stamp the author from the global settings login and the local current time. NoSaved
 * treats a change as unsaved when neither SaveDate nor OfficialDate is set. The view-model
 * subclasses add a ViewModelId string built from the type, mode or property name, and id.
 */
using System;
using Common.Data.Input;
using MelteRio.Controls;
using MelteRio.Services;
using MelteRio.Settings;

namespace MelteRio.Data.Files
{
    public static class ChangeMethods
    {
        /// <summary>
        /// Null-conditional access makes a null change count as unsaved: both sides become null, so
        /// the result is true.
        /// </summary>
        public static bool NoSaved(this IChange change)
            => (change?.OfficialDate == null) && (change?.SaveDate == null);
    }

    /// <summary> Изменения элементов </summary>
    [Serializable]
    public class ItemChange : IChange, ISystemItem
    {
        /// <summary>
        /// Leaves every property at its default: Author null and Date as DateTime.MinValue. A null
        /// Author makes ByAdmin true.
        /// </summary>
        public ItemChange() { }

        public ItemChange(string type, string systemId, string id, ItemChangedMode mode)
        {
            Type = type;
            SystemId = systemId;
            Id = id;
            Mode = mode;

            Author = Settings<SettingsGlobal>.Instance.Login;
            Date = DateTime.Now;
        }

        /// <summary> Идентификатор системы </summary>
        public string SystemId { get; set; }
        /// <summary> Идентификатор элемента </summary>
        public string Id { get; set; }
        /// <summary> Тип изменяемого элемента </summary>
        public string Type { get; set; }
        /// <summary> Наименование элемента </summary>
        public string Name { get; set; }
        /// <summary> Режим изменения элемента </summary>
        public ItemChangedMode Mode { get; set; }
        /// <summary> Пользователь, который произвёл изменения </summary>
        public string Author { get; set; }
        /// <summary> Дата создания изменения </summary>
        public DateTime Date { get; set; }

        public DateTime? SaveDate { get; set; }
        public DateTime? OfficialDate { get; set; }

        /// <summary>
        /// A change with no Author is treated the same as one made under the fixed administrator
        /// login.
        /// </summary>
        public bool ByAdmin => Author == null|| Author == "admin@vendor.example";

        public override string ToString()
            => $"{Type} {Mode} {Id} {Date}";
    }

    public class ItemChangeViewModel : ItemChange, IViewModel
    {
        /// <summary>
        /// Built from Type, Mode and Id but not Date, so repeated changes of one item in the same
        /// mode share one id.
        /// </summary>
        public string ViewModelId
            => $"{nameof(ItemChange)} {Type} {Mode} {Id}";
    }

    /// <summary> Изменения свойств </summary>
    [Serializable]
    public class PropertyChange : IChange, ISystemItem
    {
        /// <summary>
        /// Property names that mark a change as an image change; the three-argument constructor
        /// sets Name to IMAGE.
        /// </summary>
        public const string IMAGE="Image";
        public const string MULTI_IMAGE="MultiImage";

        public PropertyChange() { }

        public PropertyChange(string type, string system,
            string id, string name, object value, object prevValue)
        {
            Type = type;
            SystemId = system;
            Id = id;
            Name = name;

            Value = value;
            PrevValue = prevValue;

            Author = Settings<SettingsGlobal>.Instance.Login;
            Date = DateTime.Now;
        }

        /// <summary>
        /// Image-change form: Name becomes IMAGE, and Value and PrevValue stay null.
        /// </summary>
        public PropertyChange(string type, string system,
            string id)
        {
            Type = type;
            SystemId = system;
            Id = id;

            Name = IMAGE;

            Author = Settings<SettingsGlobal>.Instance.Login;
            Date = DateTime.Now;
        }

        public string Type   { get; set; }
        public string SystemId     { get; set; }
        public string Id         { get; set; }
        public string Name       { get; set; }
        public object PrevValue    { get; set; }
        public object Value      { get; set; }
        public string Author     { get; set; }
        public DateTime Date { get; set; }

        public DateTime? SaveDate { get; set; }
        public DateTime? OfficialDate { get; set; }

        public override string ToString()
            => $"{Type} {Id} {Name} {Value} {Date}";
    }

    public class PropertyChangeViewModel : PropertyChange, IViewModel
    {
        /// <summary>
        /// Keyed by type, id and property name, so successive changes of one property share one id.
        /// </summary>
        public string ViewModelId
            => $"PropertyChange_{Type} {Id} {Name}";
    }
}
