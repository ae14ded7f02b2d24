/*
 * Holds the catalogue data for one extender: area and moments for sections 1-1 and 2-2, heel
 * modulus, thicknesses, material, alloy-based design resistances, allowed fixations, and country
 * and system filters. Many section, resistance and thickness getters fall back to an obsolete
 * single value while their own field is not positive. FillEmptyValues then copies values between
 * sections, so records that filled only the obsolete fields still give complete data. SetAlloy
 * turns the stored thicknesses into R1, R2 and R_heel. ChangeProperty keeps link and alloy records
 * pointing at the extender when its Name, and with it its Id, changes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Data.Filter;
using MelteRio.Data.Input;

namespace MelteRio.Data
{
    [Serializable]
    public class ExtenderDB: ItemDB, IHasName, IHasText, ISystemItem, IHasSubSystem, IHasMaterial,
        IConsoleDB, IHasId, ICanNoStandard, MelteRio.Data.Input.IHasAlloy
    {
        /// <summary>
        /// The Id is built from SystemId and Name, so renaming an extender changes its Id;
        /// ChangeProperty rewrites the stored references for that case.
        /// </summary>
        public override string[] IdKeys => new[] { SystemId, "_", Name };

        #region Начальные параметры

        /// <summary>
        /// Для какой системы доступен удлинитель
        /// </summary>
        public string SystemId { get; set; }

        #region Обратная связь

        public ExtenderDB_BracketDB[] ExtendersDB_BracketsDB { get; set; }

        #endregion

        [FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
        [Required]
        public string Name { get; set; }

        [FProperty("Описание", "Описание, которое используется в отчёте Word")]
        public string Text { get; set; }

        /// <summary>
        /// Для каких подсистем доступен удлинитель
        /// </summary>
        public string[] SubSystemsId { get; set; }

        #endregion


        #region Секции

        /// <summary>
        /// Zero or a negative value means not set, and A1 then returns the obsolete A.
        /// </summary>
        private double a1;

        /// <summary>
        /// Площадь удлинителя, см²
        /// </summary>
        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("A, см²", "Площадь")]
        [Required]
        public double A1 { get => a1 > 0 ? a1 : A; set => a1 = value; }

        /// <summary>
        /// Момент инерции, см⁴
        /// </summary>
        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Jx, см⁴", "Момент инерции относительно оси X")]
        [DefaultValue(0)]
        public double Jx1 { get; set; }

        /// <summary>
        /// Момент сопротивления, см³
        /// </summary>
        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Wx, см³", "Момент сопротивления относительно оси X")]
        [DefaultValue(0)]
        public double Wx1 { get; set; }

        /// <summary>
        /// Момент инерции, см⁴
        /// </summary>
        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Jy, см⁴", "Момент инерции относительно оси Y")]
        [DefaultValue(0)]
        public double Jy1 { get; set; }

        /// <summary>
        /// Момент сопротивления, см³
        /// </summary>
        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Wy, см³", "Момент сопротивления относительно оси Y")]
        [DefaultValue(0)]
        public double Wy1 { get; set; }

        /// <summary>
        /// Площадь удлинителя, см²
        /// </summary>
        [FGroup("Сечение 2-2", "2-2", true)]
        [FProperty("A, см²", "Площадь")]
        [DefaultValue(0)]
        public double A2 { get; set; }

        /// <summary>
        /// Момент инерции, см⁴
        /// </summary>
        private double jx2;
        /// <summary>
        /// Jx2, Wx2, Jy2 and Wy2 return the obsolete single-section value while their own field is
        /// not positive. FillEmptyValues copies them into section 1-1 when that section is empty.
        /// </summary>
        [FGroup("Сечение 2-2", "2-2", true)]
        [FProperty("Jx, см⁴", "Момент инерции относительно оси X")]
        [Required]
        public double Jx2 { get => jx2 > 0 ? jx2 : Jx; set => jx2 = value; }

        /// <summary>
        /// Момент сопротивления, см³
        /// </summary>
        private double wx2;
        [FGroup("Сечение 2-2", "2-2", true)]
        [FProperty("Wx, см³", "Момент сопротивления относительно оси X")]
        [Required]
        public double Wx2 { get => wx2 > 0 ? wx2 : Wx; set => wx2 = value; }

        /// <summary>
        /// Момент инерции, см⁴
        /// </summary>
        private double jy2;
        [FGroup("Сечение 2-2", "2-2", true)]
        [FProperty("Jy, см⁴", "Момент инерции относительно оси Y")]
        [DefaultValue(0)]
        public double Jy2 { get => jy2 > 0 ? jy2 : Jy; set => jy2 = value; }

        /// <summary>
        /// Момент сопротивления, см³
        /// </summary>
        private double wy2;
        [FGroup("Сечение 2-2", "2-2", true)]
        [FProperty("Wy, см³", "Момент сопротивления относительно оси Y")]
        [DefaultValue(0)]
        public double Wy2 { get => wy2 > 0 ? wy2 : Wy; set => wy2 = value; }

        /// <summary>
        /// Момент сопротивления, см³
        /// </summary>
        [FProperty("Wп, см³", "Момент сопротивления пяты")]
        [DefaultValue(0)]
        public double W_heel { get; set; }

        #endregion

        #region Материал

        [FProperty("Материал", "Материал, из которого возможно изготовление удлинителя")]
        [Required]
        public MaterialItem Material { get; set; }

        #region Расчётные параметры Алюминия

        /// <summary>
        /// Set by SetAlloy together with E; the R values below are derived from it.
        /// </summary>
        public AlloyDB AlloyDB { get; set; }

        /// <summary>
        /// Устанавливает значения R по указанному типу расплавов AlloyDB
        /// </summary>
        public void SetAlloy(AlloyDB alloy, bool isSetRByThicknessMax)
        {
            AlloyDB = alloy;
            // Gives either one resistance for all three parts, taken at the largest thickness, or
            // one per part at its own thickness. Thicknesses that are not positive count as 4 mm:
            // tк1 = 3, tк2 = 0 and tп = 5 give the list {3, 4, 5}, and GetRy(5) is used for all
            // three.
            if (isSetRByThicknessMax)
            {
                var list = new[] { ThicknessConsole1 > 0 ? ThicknessConsole1 : 4,
                    ThicknessConsole2 > 0 ? ThicknessConsole2 : 4,
                    ThicknessHeel > 0 ? ThicknessHeel : 4 };
                var r = alloy.GetRy(list.Max());
                R1 = R2 = R_heel = r;
            }
            else
            {
                R1 = alloy.GetRy(ThicknessConsole1 > 0 ? ThicknessConsole1 : 4);
                R2 = alloy.GetRy(ThicknessConsole2 > 0 ? ThicknessConsole2 : 4);
                R_heel = alloy.GetRy(ThicknessHeel > 0 ? ThicknessHeel : 4);
            }
            E = AlloyDB.E;
        }

        /// <summary>
        /// Zero or negative means unset, and R1, R2 and R_heel then fall back to the obsolete R.
        /// This also happens when GetRy returned a value that is not positive.
        /// </summary>
        private double r1;
        private double r2;
        private double r_heel;

        /// <summary>
        /// Расчётное сопротивление материала, МПа
        /// </summary>
        public double R1 { get => r1 > 0 ? r1 : R; set => r1 = value; }

        /// <summary>
        /// Расчётное сопротивление материала, МПа
        /// </summary>
        public double R2 { get => r2 > 0 ? r2 : R; set => r2 = value; }

        /// <summary>
        /// Расчётное сопротивление материала, МПа
        /// </summary>
        public double R_heel { get => r_heel > 0 ? r_heel : R; set => r_heel = value; }

        /// <summary>
        /// Модуль Юнга, МПа
        /// </summary>
        public double E { get; set; }

        #endregion

        /// <summary>
        /// Толщина консоли в сечении 1-1, мм
        /// </summary>
        [FProperty("tк1, мм", "Толщина консоли в сечении 1-1")]
        [LimitMm]
        [DefaultValue(0)]
        public double ThicknessConsole1 { get; set; }

        /// <summary>
        /// Толщина консоли в сечении 2-2, мм
        /// </summary>
        private double thickness;
        /// <summary>
        /// Returns the obsolete Thickness while its own value is not positive. In FillEmptyValues
        /// it also fills ThicknessConsole1 and ThicknessHeel.
        /// </summary>
        [FProperty("tк2, мм", "Толщина консоли в сечении 2-2")]
        [LimitMm]
        [DefaultValue(0)]
        [Filter]
        public double ThicknessConsole2 { get => thickness > 0 ? thickness : Thickness; set => thickness = value; }

        /// <summary>
        /// Толщина пяты, мм
        /// </summary>
        [FProperty("tп, мм", "Толщина пяты")]
        [LimitMm]
        [DefaultValue(0)]
        public double ThicknessHeel { get; set; }

        /// <summary>
        /// Количество заклёпок, кольцевых болтов, шт
        /// </summary>
        [FProperty("nз, шт", "Количество заклёпок")]
        public int RivetCount { get; set; }

        [Obsolete]
        public ExtenderHeelType HeelType { get; set; }

        /// <summary>
        /// Defaults to Any, which Has treats as allowing every fixation.
        /// </summary>
        [FProperty("Крепление", "Укажите к каким частям удлинителя возможно крепить вертикальный или горизонтальный профиль")]
        [DefaultValue(FixationExtender.Any)]
        public FixationExtender Fixation { get; set; }

        /// <summary>
        /// Any accepts every request. Otherwise HasFlag is true only when every bit of
        /// fixationExtender is set in Fixation, so a combined value needs all of its parts.
        /// </summary>
        public bool Has(FixationExtender fixationExtender)
        {
            if (Fixation == FixationExtender.Any) return true;
            return Fixation.HasFlag(fixationExtender);
        }

        /// <summary>
        /// Учитывать ли нагрузку от ветра на полку,
        /// используется для L-образных удлинителей.
        /// </summary>
        [FProperty("Считать полку", "Выполнять ли расчёт полки на воздействие от ветровой нагрузки для L-образных удлинителей")]
        [DefaultValue(false)]
        public bool IsCalculateShelf { get; set; }

        /// <summary>
        /// Растояние до полки, м.
        /// Используется для L-образных удлинителей.
        /// Обозначется, как ex
        /// </summary>
        [FProperty("ex, м", "Расстояние от консоли до центра пяты у L-образных удлинителей")]
        [DefaultValue(0)]
        public double DistToShelf { get; set; }

        public double LeverMin { get; set; }
        public double LeverMax { get; set; }

        [FProperty("Не стандарт", "Удлинитель отображается только при нажатой кнопке 'Нестандартные решения'")]
        [DefaultValue(false)]
        [Filter]
        public bool NoStandard { get; set; }

        [FProperty("Цена")]
        [DefaultValue(0)]
        public double Price { get; set; }

        #endregion

        /// <summary>
        /// Страны, в которых разрешено применение удлинителя
        /// </summary>
        public Country Countries { get; set; }

        #region Перегрузки

        /// <summary>
        /// Order matters here. A2 copies A1, which may itself come from A, and the section 1-1
        /// moments copy section 2-2, whose getters may come from the obsolete fields. The console
        /// 1-1 and heel thicknesses copy ThicknessConsole2. Only values that are not positive are
        /// replaced, so entered data stays.
        /// </summary>
        public override void FillEmptyValues()
        {
            if (StringMethods.IsEmpty(Text)) Text = Name;

            if (A2 <= 0) A2 = A1;

            if (Jx1 <= 0) Jx1 = Jx2;
            if (Wx1 <= 0) Wx1 = Wx2;
            if (Jy1 <= 0) Jy1 = Jy2;
            if (Wy1 <= 0) Wy1 = Wy2;

            if (ThicknessConsole1 <= 0) ThicknessConsole1 = ThicknessConsole2;
            if (ThicknessHeel <= 0) ThicknessHeel = ThicknessConsole2;
        }

        /// <summary>
        /// Acts only when Name changes from a string to a non-null value. Any other property, a
        /// previous value that is not a string, or a null new value leaves storage untouched.
        /// </summary>
        public override void ChangeProperty(PropertyInfo prop, object prevValue, object value, DBStorage storage)
        {
            if (!prop.Name.Equals(nameof(Name))) return;
            if (!(prevValue is string prevStr)) return;
            if ((value?.ToString() ?? null) == null) return;
            string str = value.ToString();

            // Restores the previous name to get the Id that existing records use. It then sets the
            // new name and clears Id before the second SetIdIfEmpty call. The Id read afterwards
            // is the key for the new name, and Name ends on the new value.
            Name = prevStr;
            SetIdIfEmpty();
            var prevId = Id;
            Name = str;
            Id = null;
            SetIdIfEmpty();
            var id = Id;

            // Bracket link records are matched by the old Id and moved to the new one.
            foreach (var extender in storage.ExtendersDB_BracketsDB)
            {
                if (extender.ExtenderId == prevId)
                    extender.ExtenderId = id;
            }
            foreach (var alloyIndividual in storage.AlloyIndividualsDB)
            {
                // Alloy records hold several item types, so only those of type Extenders are
                // rewritten; an equal ItemId on another type is left alone.
                if (alloyIndividual.Type != AlloySetType.Extenders) continue;
                if (alloyIndividual.ItemId == prevId)
                    alloyIndividual.ItemId = id;
            }
        }

        #endregion

        #region Устаревшее

        /// <summary>
        /// The A1, Jx2, Wx2, Jy2, Wy2, R1, R2, R_heel and ThicknessConsole2 getters still read
        /// these obsolete values as fallbacks.
        /// </summary>
        [Obsolete]
        public double A { get; set; }

        [Obsolete]
        public double Jx { get; set; }

        [Obsolete]
        public double Wx { get; set; }

        [Obsolete]
        public double Jy { get; set; }

        [Obsolete]
        public double Wy { get; set; }

        /// <summary>
        /// Расчётное сопротивление материала, МПа
        /// </summary>
        [Obsolete]
        public double R { get; set; }

        [Obsolete]
        public double Thickness { get; set; }

        #endregion
    }
}
