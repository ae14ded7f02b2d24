/*
 * Holds one bracket record: its section properties for sections 1-1, 2-2 and 3-3, anchor counts
 * and lever arms, plate thicknesses, design resistances, prices, flags and naming. Several getters
 * fall back to a base value when their own field is zero or negative, and FillEmptyValues copies
 * sibling values into blank fields. SetAlloy turns the plate thicknesses into resistances R1, R2,
 * R_heel, R_mid and R through the alloy. FullName and the related name properties build display
 * names from Name, Note and AnkerNote. ChangeProperty moves renamed ids and names into the linked
 * tables of a DBStorage.
 */
using Common.Data.Input;
using MelteRio.Data.Attributes;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Data.Filter;
using MelteRio.Data.Input;
using MelteRio.Data.Service;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

namespace MelteRio.Data
{
    [Serializable]
    public partial class BracketDB : ItemDB, IEquatable<BracketDB>, IHasName, IHasText, ISystemItem, IHasSubSystem, IHasMaterial, IConsoleDB, IHasId, ICanNoStandard, IHasAlloy
    {
        [Obsolete]
        public double WasherWidth { get; set; }
        
        [Obsolete]
        public double DistWindToShelf_Calc { get; set; }

        [Obsolete]
        public double DistWindToHatAnker_Calc { get; set; }

        /// <summary>
        /// Returns the larger of the shelf distance and the hat-anchor distance.
        /// </summary>
        [Obsolete]
        public double DistWindToHatAnker_Calc_Max => Math.Max(DistWindToShelf_Calc, DistWindToHatAnker_Calc);

        [Obsolete]
        public double DistWindToWasher_Calc { get; set; }

        [Obsolete]
        public double DistWindToWasher_Calc_Max => Math.Max(DistWindToShelf_Calc, DistWindToWasher_Calc);

        [Obsolete]
        public double DistHatAnkerToHatAnker_Calc { get; set; }

        [Obsolete]
        public double DistWasherToWasher_Calc { get; set; }

        [Obsolete]
        public double ArmWeightAnker_Calc { get; set; }

        [Obsolete]
        public double ArmWindAnker_Calc { get; set; }

        [Obsolete]
        public double ArmWind_Calc { get; set; }

        [Obsolete]
        public double MxMaxWithWasher { get; set; }

        [Obsolete]
        public double W_washer { get; set; }

        [Obsolete]
        public double W_HeelWithWasher { get; set; }

        [Obsolete]
        public double NyMaxCalc { get; set; }

        [Obsolete]
        public double MxMaxCalc { get; set; }

        [Obsolete]
        public double PriceWeight { get; set; }

        [Obsolete]
        public double PriceWind { get; set; }

        /// <summary>
        /// Тип Горизонтального сечения
        /// </summary>
        [FProperty("Тип гор.", "Тип горизонтального сечения")]
        [Filter]
        public HTypeBracket HType { get; set; }

        /// <summary>
        /// Тип Вертикального сечения
        /// </summary>
        [FProperty("Тип верт.", "Тип вертикального сечения")]
        [Filter]
        public VTypeBracket VType { get; set; }

        /// <summary>
        /// Base area that A1 reports while its own value is zero or negative.
        /// </summary>
        public double A { get; set; }

        [FGroup("Сечение 1-1", "1-1",true)]
        [FProperty("A, см²", "Площадь")]
        [Required]
        public double A1 { get => a1 > 0 ? a1 : A; set { a1 = value; } }
        private double a1;

        /// <summary>
        /// Base moment of inertia that Jx2 reports while its own value is unset. Jx1 has no such
        /// fallback.
        /// </summary>
        public double Jx { get; set; }

        /// <summary>
        /// Jx1, Wx1, Jy1 and Wy1 are plain values with no fallback to Jx, Wx, Jy or Wy.
        /// </summary>
        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Jx, см⁴", "Момент инерции относительно оси X")]
        [DefaultValue(0)]
        public double Jx1 { get; set; }

        public double Wx { get; set; }

        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Wx, см³", "Момент сопротивления относительно оси X")]
        [DefaultValue(0)]
        public double Wx1 { get; set; }

        public double Jy { get; set; }

        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Jy, см⁴", "Момент инерции относительно оси Y")]
        [DefaultValue(0)]
        public double Jy1 { get; set; }

        public double Wy { get; set; }

        [FGroup("Сечение 1-1", "1-1", true)]
        [FProperty("Wy, см³", "Момент сопротивления относительно оси Y")]
        [DefaultValue(0)]
        public double Wy1 { get; set; }

        /// <summary>
        /// Unlike A1, A2 keeps whatever is stored and does not fall back to A.
        /// </summary>
        [FGroup("Сечение 2-2", "2-2",true)]
        [FProperty("A, см²", "Площадь")]
        [DefaultValue(0)]
        public double A2 { get; set; }
        
        /// <summary>
        /// Jx2, Wx2, Jy2 and Wy2 share one rule: a stored value greater than zero wins, otherwise
        /// the getter returns the base Jx, Wx, Jy or Wy. For example, wx2 = 0 and Wx = 12.5 reads
        /// as 12.5.
        /// </summary>
        [FGroup("Сечение 2-2", "2-2",true)]
        [FProperty("Jx, см⁴", "Момент инерции относительно оси X")]
        [Required]
        public double Jx2 { get => jx2 > 0 ? jx2 : Jx; set { jx2 = value; } }
        private double jx2;

        [FGroup("Сечение 2-2", "2-2",true)]
        [FProperty("Wx, см³", "Момент сопротивления относительно оси X")]
        [Required]
        public double Wx2 { get => wx2 > 0 ? wx2 : Wx; set { wx2 = value; } }
        private double wx2;

        [FGroup("Сечение 2-2", "2-2",true)]
        [FProperty("Jy, см⁴", "Момент инерции относительно оси Y")]
        [DefaultValue(0)]
        public double Jy2 { get => jy2 > 0 ? jy2 : Jy; set { jy2 = value; } }
        private double jy2;

        [FGroup("Сечение 2-2", "2-2",true)]
        [FProperty("Wy, см³", "Момент сопротивления относительно оси Y")]
        [DefaultValue(0)]
        public double Wy2 { get => wy2 > 0 ? wy2 : Wy; set { wy2 = value; } }
        private double wy2;

        /// <summary>
        /// W_heel_Full reports this value while its own is unset.
        /// </summary>
        [FGroup("Сечение 3-3", "3-3",true)]
        [FProperty("Wп, см³", "Момент сопротивления пяты по краю шляпки анкера")]
        [Required]
        public double W_heel { get; set; }

        /// <summary>
        /// Reads w_Heel_Full when it is positive, otherwise W_heel. With w_Heel_Full = 0 and W_heel
        /// = 4.1 it reads as 4.1.
        /// </summary>
        [FGroup("Сечение 3-3", "3-3", true)]
        [FProperty("Wп неосл, см³", "Момент сопротивления пяты неослабленного сечения")]
        [Required]
        public double W_heel_Full { get => w_Heel_Full > 0 ? w_Heel_Full : W_heel;set => w_Heel_Full = value; }
        private double w_Heel_Full;

        [FProperty("W ср, см³", "Момент сопротивления средней пластины у ТТ-образных кронштейнов")]
        [DefaultValue(0)]
        public double W_mid { get; set; }

        /// <summary>
        /// SetAlloy sets this to the smaller of R1 and R2. R1 and R2 in turn report R while their
        /// own fields are unset.
        /// </summary>
        public double R { get; set; }

        /// <summary>
        /// DefaultValue only describes a default, so the property starts at 0. FillEmptyValues then
        /// copies WindAnkerCount into it. AnkerTextFull uses it both for the number in words and to
        /// choose the noun form.
        /// </summary>
        [FProperty("nа", "Количество всех анкеров")]
        [DefaultValue(1)]
        public int AllAnkerCount { get; set; }

        /// <summary>
        /// Количество анкеров воспринимающих весовую нагрузку
        /// </summary>
        [FProperty("nа вес", "Количество анкеров, воспринимающих весовую нагрузку")]
        [DefaultValue(1)]
        public int WeightAnkerCount { get; set; } = 1;

        /// <summary>
        /// Количество анкеров воспринимающих ветровую нагрузку
        /// </summary>
        [FProperty("nа ветер", "Количество анкеров, воспринимающих ветровую нагрузку")]
        [DefaultValue(1)]
        public int WindAnkerCount { get; set; } = 1;

        public double[] ArmsWeightAnker { get; set; }

        /// <summary>
        /// FillEmptyValues replaces a zero or negative value here, and in ArmWeightAnker3, with
        /// ArmWeightAnker2.
        /// </summary>
        [FProperty("bz1, м", "Плечо анкера по оси Z для первого варианта")]
        [DefaultValue(0)]
        public double ArmWeightAnker1 { get; set; }

        [FProperty("bz2, м", "Плечо анкера по оси Z для второго варианта")]
        [Required]
        public double ArmWeightAnker2 { get; set; }

        [FProperty("bz3, м", "Плечо анкера по оси Z для третьего варианта")]
        [DefaultValue(0)]
        public double ArmWeightAnker3 { get; set; }

        [FProperty("Может опрокидываться", "Укажите нужно ли производить расчёт кронштейна на опрокидывание в случае, если момент от ветровой нагрузки превышает момент от весовой нагрузки")]
        [DefaultValue(false)]
        public bool CanOverturn { get; set; }

        /// <summary>
        /// Количество консолей
        /// </summary>
        [FProperty("nк", "Количество консолей")]
        [DefaultValue(1)]
        public int ShelfCount { get; set; } = 1;

        [FProperty("bz опр, м", "Плечо анкера по оси Z при опрокидывании кронштейна")]
        [DefaultValue(0)]
        public double ArmTurnWeightAnker { get; set; }

        [FProperty("az, м", "Плечо ветровой нагрузки по оси Z без применения горизонтальных профилей (расстояние от верхнего края кронштейна до оси ветровой нагрузки)")]
        [DefaultValue(0)]
        public double ArmWind_Z { get; set; }

        [FProperty("∆az ГП, м", "Смещение ветровой нагрузки по оси Z при применении горизонтального профиля")]
        [DefaultValue(0)]
        public double OffsetWind_Z_HProfile { get; set; }

        [FProperty("bx, м", "Плечо анкера по оси X (расстояние от края кронштейна до оси анкера) в наихудшем положении")]
        [Required]
        public double DistEdgeToAnker { get; set; }

        /// <summary>
        /// Плечо анкера по оси X (расстояние от края кронштейна до оси анкера) в среднем положении
        /// </summary>
        [FProperty("bx ср, м", "Плечо анкера по оси X (расстояние от края кронштейна до оси анкера) в среднем положении")]
        [DefaultValue(0)]
        public double DistEdgeToAnker_mid { get; set; }

        [FProperty("ax, м", "Плечо ветровой нагрузки по оси X (расстояние от края кронштейна до консоли)")]
        [Required]
        public double DistEdgeToShelf { get; set; }

        [FProperty("ax', м", "Плечо ветровой нагрузки по оси X при применении горизонтального профиля или при креплении к фасадной полке вертикального профиля")]
        [DefaultValue(0)]
        public double ArmWindWithHProfile_X { get; set; }

        [FProperty("Вид анкеров", "Допустимый вид анкеров")]
        [DefaultValue(AllowAnkerType.Anker)]
        public AllowAnkerType AllowAnkerType { get; set; }

        [FProperty("Анкеровка", "Описание анкеровки для отчёта Word")]
        public string AnkerText { get; set; }

        /// <summary>
        /// For each anchor type, holds three word forms indexed 0, 1 and 2, which AnkerTextFull
        /// picks by count. Only these five types have entries; any other AnkerType value makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<AnkerType, string[]> anchorings = new Dictionary<AnkerType, string[]>()
        {
            [AnkerType.Anker] = new string[] { "анкер", "анкера", "анкеров" },
            [AnkerType.Bolt] = new string[] { "болт", "болта", "болтов" },
            [AnkerType.Rivet] = new string[] { "заклёпку", "заклёпки", "заклёпок" },
            [AnkerType.SelfTappingScrew] = new string[] { "саморез", "самореза", "саморезов" },
            [AnkerType.Screw] = new string[] { "винт", "винта", "винтов" },
        };

        /// <summary>
        /// Builds the anchoring phrase "на &lt;count in words&gt; &lt;noun form&gt;" and appends
        /// AnkerText after a space when there is one. A null anker is treated as the Anker type.
        /// When a version at or below the threshold is passed, the raw AnkerText is returned
        /// unchanged, which may be null.
        /// </summary>
        public string AnkerTextFull(Anker anker=null, Version version=null)
        {
            if (version != null && version <= new Version("5.23.0.0"))
                return AnkerText;

            // The local is named like the enum. The enum is written fully qualified here so that
            // the null fallback refers to the type.
            var AnkerType = anker?.AnkerType ?? MelteRio.Data.AnkerType.Anker;

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("на ");

            // Is false only for rivets and is passed as the second argument of NumPhrase.
            bool m = AnkerType != AnkerType.Rivet;

            // The count is cast to ulong, so it is expected not to be negative. The result is
            // lowercased before it is appended.
            string ank__3 = NumberToString.NumPhrase((ulong)AllAnkerCount, m, false);
            stringBuilder.Append(ank__3.ToLower());

            stringBuilder.Append(" ");

            string[] strings = anchorings[AnkerType];
            // A count of 1 takes index 0, counts 2 to 4 take index 1, and 5 or more take index 2.
            // For example, 1 gives "анкер", 3 gives "анкера" and 7 gives "анкеров". A count of 0
            // falls into index 1.
            int index = AllAnkerCount == 1 ? 0 : AllAnkerCount < 5 ? 1 : 2;
            stringBuilder.Append(strings[index]);

            // The suffix is added only when NoEmpty accepts AnkerText, so there is no trailing
            // space otherwise.
            if (AnkerText.NoEmpty())
            {
                stringBuilder.Append(" ");
                stringBuilder.Append(AnkerText);
            }

            return stringBuilder.ToString();
        }


        [FProperty("Lx, м", "Расстояние между консолями")]
        [DefaultValue(0)]
        public double DistShelfToShelf { get; set; }

        [FProperty("Ly 1-1, м", "Расстояние от стены до сечения 1-1")]
        [LimitM]
        [DefaultValue(0)]
        public double DistWallTo1 { get; set; }

        [FProperty("Длина, мм", "Длина кронштейна")]
        [LimitMm]
        [DefaultValue(0)]
        [Filter]
        public int Width { get; set; }

        [FProperty("На стыке", "Возможно ли применять кронштейн на стыке двух профилей")]
        [DefaultValue(true)]
        public bool AllowBreak { get; set; } = true;

        public string NoWidthName { get; set; }

        public double LeverSize { get; set; }

        [FProperty("Материал", "Материал, из которого возможно изготовление кронштейна")]
        [Required]
        public MaterialItem Material { get; set; }

        public AlloyDB AlloyDB { get; set; }

        /// <summary>
        /// Stores the alloy and derives the design resistances from plate thicknesses. Any zero or
        /// negative thickness is taken as 4 mm, except the middle plate in the per-section branch.
        /// With isSetRByThicknessMax, one resistance comes from the thickest plate and is given to
        /// every section. Otherwise each section gets its own value.
        /// </summary>
        public void SetAlloy(AlloyDB alloy,bool isSetRByThicknessMax)
        {
            AlloyDB = alloy;

            if (isSetRByThicknessMax)
            {
                // For example, console thicknesses 3 and 5 with heel 0 and mid 0 give the list 3,
                // 5, 4, 4. Its maximum is 5, so every section gets GetRy(5).
                var list = new List<double>() {
                ThicknessConsole1 > 0 ? ThicknessConsole1 : 4,
                ThicknessConsole2 > 0 ? ThicknessConsole2 : 4,
                ThicknessHeel > 0 ? ThicknessHeel : 4,
                ThicknessMid > 0 ? ThicknessMid : 4
            };

                double r = alloy.GetRy(list.Max());
                // Chained assignment runs right to left, so R_mid, R_heel, R1 and R2 all receive
                // the same r.
                R2 = R1 = R_heel = R_mid = r;
            }
            else
            {
                R2 = alloy.GetRy(ThicknessConsole2 > 0 ? ThicknessConsole2 : 4);
                R1 = alloy.GetRy(ThicknessConsole1 > 0 ? ThicknessConsole1 : 4);
                R_heel = alloy.GetRy(ThicknessHeel > 0 ? ThicknessHeel : 4);
                // Unlike the other sections, this one gets no 4 mm substitute. A non-positive
                // ThicknessMid is zeroed just below anyway.
                R_mid = alloy.GetRy(ThicknessMid);
            }

            // Without a middle plate R_mid stays 0, which the calculators and reports read as "no middle plate";
            // the console is checked against R there, so R takes the weaker of the console sections.
            if (ThicknessMid <= 0) R_mid = 0;
            // R1 and R2 here read the fields just written. If GetRy gave 0 or less for one of
            // them, its getter returns the previous R instead.
            R = Math.Min(R1, R2);

            // Takes E from the alloy just stored, so this line expects a non-null alloy.
            E = AlloyDB.E;
        }

        /// <summary>
        /// Расчетное сопротивление для сечения 1-1 в зависимости от толщины
        /// </summary>
        public double R1 { get => r1 > 0 ? r1 : R; set { r1 = value; } }
        /// <summary>
        /// Zero or negative means unset, so R1 reports R. r2 follows the same rule for R2.
        /// </summary>
        private double r1;

        /// <summary>
        /// Расчетное сопротивление для сечения 2-2 в зависимости от толщины
        /// </summary>
        public double R2 { get => r2 > 0 ? r2 : R; set { r2 = value; } }
        private double r2;

        /// <summary>
        /// Расчетное сопротивление для сечения 3-3 в зависимости от толщины
        /// </summary>
        public double R_heel { get; set; }

        /// <summary>
        /// Расчетное сопротивление для средней пластины в зависимости от толщины
        /// </summary>
        public double R_mid { get; set; }

        /// <summary>
        /// Filled only by SetAlloy, from the alloy's E.
        /// </summary>
        public double E { get; set; }

        /// <summary>
        /// Together with ThicknessConsole2, chooses R1 and R2 in SetAlloy. FillEmptyValues copies
        /// one console thickness into the other when only one of them is positive.
        /// </summary>
        [FProperty("tк1, мм", "Толщина консоли в сечении 1-1")]
        [LimitMm]
        [DefaultValue(0)]
        public double ThicknessConsole1 { get; set; }

        [FProperty("tк2, мм", "Толщина консоли в сечении 2-2")]
        [LimitMm]
        [DefaultValue(0)]
        [Filter]
        public double ThicknessConsole2 { get; set; }

        [FProperty("tп, мм", "Толщина пяты")]
        [LimitMm]
        [DefaultValue(0)]
        [Filter]
        public double ThicknessHeel { get; set; }

        [FProperty("tср, мм", "Толщина средней пластины у ТТ-образных кронштейнов")]
        [LimitMm]
        [DefaultValue(0)]
        public double ThicknessMid { get; set; }

        [FProperty("Mx max, кН*m", "Максимально допустимый изгибающий момент по результатам испытаний")]
        [DefaultValue(0)]
        public double MxMax { get; set; }

        [FProperty("Nyп max, кН", "Максимально допустимая горизонтальная нагрузка на пяту по результатам испытаний")]
        [DefaultValue(0)]
        public double NyMax { get; set; }

        [FProperty("Nyк max, кН", "Максимально допустимая горизонтальная нагрузка на консоль по результатам испытаний")]
        [DefaultValue(0)]
        public double NyConsoleMax { get; set; }

        [FProperty("Может быть фермой", "Возможно ли модифицировать кронштейн в ферму")]
        [DefaultValue(false)]
        public bool CanFrame { get; set; }

        [FProperty("С гориз", "Возможно ли применять кронштейн с горизонтальным профилем")]
        [DefaultValue(false)]
        public bool AllowHProfile { get; set; }

        [FProperty("Только с гориз", "Кронштейн применяется только с горизонтальным профилем")]
        [DefaultValue(false)]
        public bool OnlyWithHProfile { get; set; }

        [FProperty("Не несущий", "Кронштейн никогда не применяется в качестве несущего")]
        [DefaultValue(false)]
        public bool NoWeight { get; set; }

        [FProperty("Не опорный", "Кронштейн никогда не применяется в качестве опорного")]
        [DefaultValue(false)]
        public bool NoWind { get; set; }

        [FProperty("Примечание", "Примечание по условному обозначению кронштейна, которое будет выведено в конце отчёта Word")]
        public string Comment { get; set; }

        [FProperty("Не стандарт", "Кронштейн отображается только при нажатой кнопке 'Нестандартные решения'")]
        [DefaultValue(false)]
        [Filter]
        public bool NoStandard { get; set; }

        [FProperty("Не стандарт гор", "Кронштейн отображается в горизонтально-вертикальной системе только при нажатой кнопке 'Нестандартные решения'")]
        [DefaultValue(false)]
        [Filter]
        public bool NoStandartWithHProfile { get; set; }

        [FProperty("nз, шт", "Количество заклёпок по умолчанию")]
        [DefaultValue(0)]
        public int RivetCount { get; set; }

        [FProperty("Работа заклёпок вес", "Указывает работает ли заклепка на срез или на растяжение в креплении кронштейн-вертикальный профиль при воздействии весовой нагрузки")]
        [DefaultValue(ForceMode.None)]
        public ForceMode RivetWeightForceMode { get; set; }

        [FProperty("Работа заклёпок ветер", "Указывает работает ли заклепка на срез или на растяжение в креплении кронштейн-вертикальный профиль при воздействии ветровой нагрузки")]
        [DefaultValue(ForceMode.None)]
        public ForceMode RivetWindForceMode { get; set; }

        [FProperty("Работа заклёпок вес гор", "Указывает работает ли заклепка на срез или на растяжение в креплении кронштейн-горизонтальный профиль при воздействии весовой нагрузки")]
        [DefaultValue(ForceMode.None)]
        public ForceMode RivetWeightHProfileForceMode { get; set; }

        [FProperty("Работа заклёпок ветер гор", "Указывает работает ли заклепка на срез или на растяжение в креплении кронштейн-горизонтальный профиль при воздействии ветровой нагрузки")]
        [DefaultValue(ForceMode.None)]
        public ForceMode RivetWindHProfileForceMode { get; set; }

        [FProperty("Цена", "Цена кронштейна")]
        [DefaultValue(0)]
        public double Price { get; set; }

        [FProperty("Цена салазки", "Цена салазки в случае, когда кронштейн опорный, и необходимо обеспечить свободу перемещения направляющей вдоль своей оси")]
        [DefaultValue(0)]
        public double PriceSled { get; set; }

        /// <summary>
        /// A bearing (weight) bracket costs Price. A bracket that is not bearing also pays for the
        /// sled. For example, Price 120 and PriceSled 30 give 120 when isWeight is true and 150
        /// when it is false.
        /// </summary>
        public double PriceCalc(bool isWeight)
        {
            double result = Price;
            if (!isWeight)
                result += PriceSled;
            return result;
        }

        public Enums.Country Countries { get; set; }

        public BracketDB() { }

        /// <summary>
        /// Fills blanks from related fields. The order matters: Text is filled from Name before
        /// TextTable is filled from Text, so a record with only Name gets that Name in all three.
        /// </summary>
        public override void FillEmptyValues()
        {
            if (Text.IsEmpty()) Text = Name;
            if (TextTable.IsEmpty()) TextTable = Text;
            if (NoWidthName.IsEmpty()) NoWidthName = Name;
            if (ArmWeightAnker1 <= 0) ArmWeightAnker1 = ArmWeightAnker2;
            if (ArmWeightAnker3 <= 0) ArmWeightAnker3 = ArmWeightAnker2;
            // Only a zero or negative count is replaced. WindAnkerCount is 1 unless it has been
            // set otherwise.
            if (AllAnkerCount <= 0) AllAnkerCount = WindAnkerCount;
            // The two thickness copies are one-directional: once the first fills
            // ThicknessConsole1, the second is skipped. When both are zero, both stay zero.
            if (ThicknessConsole1 <= 0 && ThicknessConsole2>0) ThicknessConsole1 = ThicknessConsole2;
            if (ThicknessConsole2 <= 0 && ThicknessConsole1 > 0) ThicknessConsole2 = ThicknessConsole1;
        }

        /// <summary>
        /// Краткое обозначение, которое используется в интерфейсе программы
        /// </summary>
        [FProperty("Обозначение", "Краткое обозначение, которое используется в интерфейсе программы")]
        [Required]
        public string Name { get; set; }

        public string SystemId { get; set; }

        [FProperty("Усл.об", "При необходимости укажите условное обозначение кронштейна, отличающее его от похожих")]
        public string Note { get; set; }

        [FProperty("Усл.об.анк.", "При необходимости укажите условное обозначение анкеровки, отличающее её от похожих")]
        public string AnkerNote { get; set; }

        /// <summary>
        /// A null FullNote concatenates as empty, so a record with no notes and no frame has
        /// FullName equal to Name.
        /// </summary>
        public virtual string FullName
        {
            get
            {
                return Name + FullNote;
            }
        }

        /// <summary>
        /// Builds the bracketed suffix shared by FullName and NoWidthFullName. It is null when
        /// there is no Note, no AnkerNote and the vertical type is not Frame. Otherwise it is "["
        /// plus "ф" for frames, then both notes, then "]".
        /// </summary>
        private string FullNote
        {
            get
            {
                if (Note.IsEmpty() && AnkerNote.IsEmpty() && VType != VTypeBracket.Frame)
                    return null;

                System.Text.StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("[");

                if (VType == VTypeBracket.Frame)
                    stringBuilder.Append("ф");

                // An arrow note is placed before AnkerNote, and any other note after it. For
                // example, a frame with Note "↕" and AnkerNote "A2" gives "[ф↕A2]". A non-frame
                // with Note "X" and AnkerNote "A2" gives "[A2X]".
                if (Note == "↕" || Note == "↔")
                {
                    stringBuilder.Append(Note);
                    stringBuilder.Append(AnkerNote);
                }
                else
                {
                    stringBuilder.Append(AnkerNote);
                    stringBuilder.Append(Note);
                }

                stringBuilder.Append("]");
                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Name with only Note in brackets. It leaves out AnkerNote and the frame marker.
        /// ChangeProperty matches anchoring records by this name.
        /// </summary>
        public string NoAnchoringFullName
        {
            get
            {

                if (Note.IsEmpty())
                    return Name;

                System.Text.StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append(Name);
                stringBuilder.Append("[");
                stringBuilder.Append(Note);
                stringBuilder.Append("]");

                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Uses the same suffix as FullName but starts from NoWidthName, which FillEmptyValues
        /// fills with Name when blank.
        /// </summary>
        public string NoWidthFullName => NoWidthName + FullNote;

        public string BaseId { get; set; }

        public string[] SubSystemsId { get; set; }

        /// <summary>
        /// Описание, которое используется в отчёте Word
        /// </summary>
        [FProperty("Описание", "Описание, которое используется в отчёте Word")]
        public string Text { get; set; }

        [FProperty("Описание табл", "Описание, которое используется в сводной таблице отчёта Word")]
        public string TextTable { get; set; }

        /// <summary>
        /// The key parts include FullName, so they change whenever Name, Note, AnkerNote or the
        /// frame type change the full name.
        /// </summary>
        public override string[] IdKeys => new string[] { SystemId, "_", FullName };

        public bool NoStandart { get; set; }

        /// <summary>
        /// Runs only when Name, AnkerNote or Note is edited. It rebuilds the id and the note-only
        /// name, then rewrites every matching reference in storage so the links follow the renamed
        /// bracket. Edits to any other property return at once.
        /// </summary>
        public override void ChangeProperty(System.Reflection.PropertyInfo prop, object prevValue, object value,DBStorage storage)
        {
            string[] strings = new string[] { nameof(Name)
                ,nameof(AnkerNote)
                ,nameof(Note)
            };

            if (!strings.Contains(prop.Name))
                return;

            // The previous value is put back first, so that id0 and fullname0 describe the record
            // as it was before the edit. SetIdIfEmpty is called in case no id has been assigned
            // yet.
            prop.SetValue(this, prevValue);
            SetIdIfEmpty();

            string id0 = Id;
            string fullname0 = NoAnchoringFullName;

            prop.SetValue(this, value);
            // Id is cleared before the second SetIdIfEmpty call, so that call sees an empty Id and
            // assigns id1 for the new value.
            Id = null;
            SetIdIfEmpty();

            string id1 = Id;
            string fullname1 = NoAnchoringFullName;

            // Anchoring records are linked both by note-only name and by id, so each link is
            // checked and updated separately.
            foreach (var item in storage.BracketAnchoringsDB)
            {
                if (item.BaseName == fullname0)
                    item.BaseName = fullname1;

                if (item.BaseId == id0)
                    item.BaseId = id1;
            }

            foreach (var item in storage.BracketWidthsDB)
            {
                if (item.BaseId == id0)
                    item.BaseId = id1;
            }

            foreach (var item in storage.BracketsDB_RivetsDB)
            {
                if (item.BracketId == id0)
                    item.BracketId = id1;
            }

            foreach (var item in storage.WashersDB_BracketsDB)
            {
                if (item.BracketId == id0)
                    item.BracketId = id1;
            }

            foreach (var item in storage.ExtendersDB_BracketsDB)
            {
                if (item.BracketId == id0)
                    item.BracketId = id1;
            }

            // Individual alloy entries are shared with other item kinds, so only entries of the
            // Brackets type are matched by id.
            foreach (var item in storage.AlloyIndividualsDB)
            {
                if (item.Type != AlloySetType.Brackets)
                    continue;

                if (item.ItemId == id0)
                    item.ItemId = id1;
            }

            foreach (var item in storage.User_SubSystem_BracketsDB)
            {
                if (item.BracketId == id0)
                    item.BracketId = id1;
            }
        }

        /// <summary>
        /// Typed equality is handed to the base Equals, so two BracketDB values compare the way
        /// ItemDB defines it.
        /// </summary>
        public bool Equals(BracketDB other) => base.Equals(other);

    }
}
