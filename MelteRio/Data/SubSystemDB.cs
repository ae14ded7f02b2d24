/*
 * Describes one subsystem of a facade system as a catalogue item: default layout scheme, limits,
 * rivets, lever choice, filters and editor options, with FProperty attributes labelling fields for
 * the editor. Renaming it through ChangeProperty rebuilds its Id from the new Name. ChangeId then
 * walks every table in the storage and swaps the old Id for the new one in the subsystem lists of
 * components and in the three subsystem lists of each ProfileDB. SystemDB.ChangeProperty also
 * calls ChangeId on each subsystem it meets.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using MelteRio.Data.Files;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using System.ComponentModel;
using MelteRio.Data.Enums;
using MelteRio.Data.Filter;
using MelteRio.Data.Service;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Common.Data;

namespace MelteRio.Data
{    
    [Serializable]
    public partial class SubSystemDB : ItemDB, IHasName, ISystemItem
    {
        #region props
        /// <summary>
        /// Returns the owning SystemId, an underscore and the Name, as a new array on each read.
        /// </summary>
        public override string[] IdKeys => new[] { SystemId, "_", Name };
        [OnDeserialized] public void OnDeserializedMethod(StreamingContext context)
        {
            // When deserialized data has an empty Name but a Text, the Text becomes the Name.
            if (StringMethods.IsEmpty(Name) && StringMethods.NoEmpty(Text))
            {
                Name = Text;
            }
        }
        public string SystemId { get; set; }
        [FProperty("Наименование", "Наименование, которое используется в интерфейсе программы"), Required]
        public string Name{ get; set; }

        [FProperty("Схема верт.", "Схема вертикального профиля по умолчанию")]
        public ConsoleProfile ConsolesVProfile { get; set; }
        public bool IsManyBeam { get; set; }
        public InsetDB InsetDB { get; set; }
        [FProperty("Макс. вылет, м", "При превышении этого показателя будет отображаться предупреждение о необходимости использовать металлокаркас"), Required]
        public double MaxLever { get; set; }
        [FProperty("Макс. консоль профиля, м", "При превышении этого показателя будет отображаться предупреждение"), Required]
        public double MaxVProfileConsole { get; set; }

        public bool IsLeverByInsetOnBetweenFloor { get; set; }
        public bool AreAllWeightBrackets { get; set; }
        [FProperty("Меняется схема кронштейнов", "Можно ли менять схему кронштейнов (один несущий или все несущие)")]
        public bool IsVariableBracketsSchema { get; set; }
        [FProperty("Тип системы", "Тип системы по умолчанию")]
        public HProfilesMode HasHProfile { get; set; }
        [FProperty("Меняется тип системы", "Можно ли менять тип системы (вертикальная, горизонтально-вертикальная или горизонтальная)")]
        public bool IsVariableHProfile { get; set; }
        public string WasherId { get; set; }
        [FProperty("Меняется тип расположения шайбы", "Можно ли применять шайбу только на несущих кронштейнах")]
        public bool IsVariableWasherLocation { get; set; }
        public WasherLocation WasherLocation { get; set; }
        public double DistInsetToBracket { get; set; }
        public bool IsInsetZAuto { get; set; }
        public RivetDB RivetFrame { get; set; }
        [FProperty("Запретить изменение заклёпки", "Запретить изменение заклёпки каркаса")]
        public bool IsForbiddenChangeRivetFrame { get; set; }
        public RivetDB RivetTop { get; set; }
        public RivetDB RivetTopAluminum { get; set; }
        [FProperty("nз облиц, шт", "Количество заклёпок по умолчанию в соединении облицовочного профиля к каркасу")]
        public int RivetTopCount { get; set; } = 1;
        [FProperty("Цена фермы", "Цена подпорки кронштейна-фермы"), DefaultValue(0)]
        public double FramePrice { get; set; }
        /// <summary> Name of the chosen bracket price configuration (BracketPriceDB.Name); null is the factory price. </summary>
        public string BracketPrice { get; set; }
        /// <summary> The lever (distance to the facing) chosen for this subsystem: the minimal one, a catalogue
        /// lever of the chosen system lever table, or one typed by hand (metres). </summary>
        public bool IsMinLever { get; set; }
        public SystemLeverDB SystemLeverDB { get; set; }
        public LeverDB LeverDB { get; set; }
        public double LeverDBByHand { get; set; }
        public bool IsExtenders { get; set; }

        public AlloyFrameSetDB AlloyFrameSetDB { get; set; }
        public bool IsFilters { get; set; }
        /// <summary>
        /// Reacts only to edits of Name where the previous value is a string and the new value is
        /// not null; every other edit returns without change.
        /// </summary>
        public override void ChangeProperty(PropertyInfo prop, object prevValue, object value, DBStorage storage)
        {
            if (!Equals(prop.Name, "Name"))
                return;
            if (!(prevValue is string oldValue))
                return;
            var newValue = value?.ToString();
            if (newValue == null)
                return;
            // The old Name is put back first, so that SetIdIfEmpty can fill the old Id if it was
            // empty; the new Id is then built afresh from the new Name.
            Name = oldValue;
            SetIdIfEmpty();
            // prevId is read only after the old Id is ensured, so references that held it can
            // still be matched.
            var prevId = Id;
            Name = newValue;
            // Clearing Id makes SetIdIfEmpty build a new one from the new Name instead of keeping
            // the old.
            Id = null;
            SetIdIfEmpty();
            ChangeId(storage, prevId);
        }
        /// <summary>
        /// Rewrites, in place, every reference to prevId held by components in any table of storage
        /// to the current Id: IHasSubSystem components through SubSystemsId, ProfileDB items
        /// through the vertical, horizontal and top lists. An item of both kinds has all four
        /// arrays checked.
        /// </summary>
        public void ChangeId(DBStorage storage, string prevId)
        {
            foreach (var tableInfo in DataBaseService.Tables)
            {
                var collection = tableInfo.GetTable(storage);
                foreach (var component in collection)
                {
                    if(component is IHasSubSystem comp)
                    {
                        ChangeId(comp.SubSystemsId);
                    }
                    if(component is ProfileDB profile)
                    {
                        ChangeId(profile.SubSysIdAsVert);
                        ChangeId(profile.SubSysIdAsHor);
                        ChangeId(profile.SubSysIdAsTop);
                    }
                }
            }
            // Local helper: null arrays are skipped, and every matching entry is replaced, so
            // duplicates of prevId are all rewritten.
            void ChangeId(string[] subSystemsId)
            {
                if (subSystemsId == null)
                    return;
                for (int i = 0; i < subSystemsId.Length; i++)
                {
                    if (Equals(subSystemsId[i], prevId))
                    {
                        subSystemsId[i] = Id;
                    }
                }
            }
        }

        public string Text { get; set; }
        /// <summary>
        /// Filter lists start empty, not null, on new objects.
        /// </summary>
        public List<FilterProperty> FiltersProperty { get; set; } = new List<FilterProperty>();
        public List<FilterValue> FiltersValue { get; set; } = new List<FilterValue>();
        #endregion props
    }
}
