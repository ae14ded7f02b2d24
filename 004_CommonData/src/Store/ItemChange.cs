/*
 * Serializable record of an item-level change: which item (Type, Id), what Mode, who made it and
 * when. It also carries optional save and official dates that NoSaved and Storage.Save inspect.
 */
using System;
using Common.Data.Settings;

namespace Common.Data.Store
{
    [Serializable]
    public class ItemChange : IChange
    {
        public ItemChange()
        {
            
        }

        /// <summary>
        /// Author comes from the ISettingsGlobal registered in Container, which must already exist.
        /// Date is local time, and Name stays null.
        /// </summary>
        public ItemChange(string type, string id, ItemChangedMode mode)
        {
            Type = type;
            Id = id;
            Mode = mode;
            Author = Container.Get<ISettingsGlobal>().Login;
            Date = DateTime.Now;
        }

        public string Id { get; set; }
        
        public string Type { get; set; }
        
        public string Name { get; set; }
        
        public ItemChangedMode Mode { get; set; }
        
        public string Author { get; set; }
        
        public DateTime Date { get; set; }
        
        public DateTime? SaveDate { get; set; }
        
        public DateTime? OfficialDate { get; set; }

        public override string ToString() => $"{Type} {Mode} {Id} {Date}";
    }
}
