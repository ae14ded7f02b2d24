/*
 * Serializable record of one property edit on an item: Type, Id, property Name, new and previous
 * values, author and time. It also holds save and official dates. Storage.Save merges same-day
 * records by Type, Id and Name.
 */
using System;
using Common.Data.Settings;

namespace Common.Data.Store
{
    [Serializable]
    public class PropertyChange : IChange
    {
        public const string IMAGE = "Image";

        public PropertyChange()
        {
            
        }

        /// <summary>
        /// Author comes from the ISettingsGlobal registered in Container; Date is local time.
        /// </summary>
        public PropertyChange(string type, string id, string name, object value, object prevValue)
        {
            Type = type;
            Id = id;
            Name = name;
            Value = value;
            PrevValue = prevValue;
            Author = Container.Get<ISettingsGlobal>().Login;
            Date = DateTime.Now;
        }

        /// <summary>
        /// Records an image change: Name is set to the IMAGE constant, and Value and PrevValue stay
        /// null.
        /// </summary>
        public PropertyChange(string type, string id)
        {
            Type = type;
            Id = id;
            Name = IMAGE;
            Author = Container.Get<ISettingsGlobal>().Login;
            Date = DateTime.Now;
        }

        public string Id { get; set; }
        
        public string Type { get; set; }
        
        public string Name { get; set; }
        
        public object PrevValue { get; set; }
        
        public object Value { get; set; }
        
        public string Author { get; set; }
        
        public DateTime Date { get; set; }
        
        public DateTime? SaveDate { get; set; }
        
        public DateTime? OfficialDate { get; set; }

        public override string ToString() => $"{Type} {Id} {Name} {Value} {Date}";
    }
}
