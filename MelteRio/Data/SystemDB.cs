/*
 * Describes a facade system as a catalogue item whose Id comes from its Name. Renaming it through
 * ChangeProperty works out the old and new Ids the same way SetIdIfEmpty does. It then walks every
 * table in the storage and moves items that point to the old Id over to the new one.
 */
using System;
using System.Reflection;
using MelteRio.Data.Files;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Service;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Common.Data;

namespace MelteRio.Data
{    
    [Serializable]    
    public partial class SystemDB : ItemDB, IHasName, ISystemItem
    {
        #region propss
        public override string[] IdKeys => new[] { Name };
        /// <summary>
        /// Fills only an empty Id, passing the Name through ToID and then ToEn; an Id already set
        /// is kept even after Name changes.
        /// </summary>
        public override void SetIdIfEmpty()
        {
            if (StringMethods.IsEmpty(Id))
            {
                Id = StringMethods.ToEn(StringMethods.ToID(Name));
            }
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            if (StringMethods.IsEmpty(Name) && StringMethods.NoEmpty(Text))
            {
                Name = Text;
            }
        }
        /// <summary>
        /// SystemId is the Id itself, which is what ChangeProperty matches on for every
        /// ISystemItem.
        /// </summary>
        public string SystemId { get => Id; set => Id = value; }
        [FProperty("Наименование", "Наименование, которое используется в интерфейсе программы"), Required]
        public string Name { get; set; }   
        [FProperty("Алюминиевая", "Выполняется ли каркас из алюминия. Необходимо для работы фильтра в окне выбора системы")]
        public bool IsAluminum { get; set; }
        [FProperty("Стальная", "Выполняется ли каркас из стали. Необходимо для работы фильтра в окне выбора системы")]
        public bool IsSteel { get; set; }
        [FProperty("Ценовой коэффициент", "Коэффициент, на который умножаются цены")]
        public double PriceCoef { get; set; }
        [FProperty("Суффикс у цены", "Символ, проставляемый после числового значения в столбце цен")]
        public string PriceSuffix { get; set; }
        [FProperty("Собственные цены", "Цены системы заданы производителем: производителю (настройка «Производитель системы») они показываются без ценового коэффициента, в рублях")]
        [field: OptionalField]
        public bool IsUsePrivatePrice { get; set; }
        [Obsolete]
        public string Text { get; set; }
        public override void ChangeProperty(PropertyInfo prop, object prevValue, object value, DBStorage storage)
        {
            if (!Equals(prop.Name, "Name"))
                return;
            if (!(prevValue is string oldValue))
                return;
            var newValue = value?.ToString();
            if (newValue == null)
                return;
            // Both Ids are computed from names, so an Id that was not built from the old Name is
            // not matched.
            var prevId = StringMethods.ToEn(StringMethods.ToID(oldValue));
            var nextId = StringMethods.ToEn(StringMethods.ToID(newValue));
            foreach (var tableInfo in DataBaseService.Tables)
            {
                var collection = tableInfo.GetTable(storage);
                foreach (var component in collection)
                {
                    if (component is SubSystemDB subSys)
                    {
                        subSys.ChangeId(storage, subSys.Id);
                    }
                    // Any ISystemItem whose SystemId equals prevId gets nextId, e.g. subsystems of
                    // this system; since SystemDB.SystemId is its Id, a visited SystemDB with the
                    // old Id is renamed too.
                    if (component is ISystemItem sysItem)
                    {
                        if (sysItem.SystemId == prevId)
                        {
                            sysItem.SystemId = nextId;
                        }
                    }
                }
            }
        }
        public override string ToString() => Name;
        #endregion props
    }
}
