using System;
using System.ComponentModel;
using System.Diagnostics;

namespace MelteRio.Settings
{
    /// <summary> Настройки расчета </summary>
    [Serializable]
    [DebuggerDisplay("{FullName, nq}")]
    public class SettingsCalculation : Settings<SettingsCalculation>, ISettings
    {
        /// <summary>
        /// The name returned here is fixed for every instance, unlike ShortName and FullName, which
        /// the user may change.
        /// </summary>
        public string Name { get => "Расчет"; }

        public void Init() { }

        public SettingsCalculation()
        {
            // Значения по умолчанию
            ShortName = "Моё";
            FullName = "Мои настройки";
            // These assignments must stay in step with the DefaultValue attributes below, since
            // both describe the same defaults; a mismatch would let a fresh object differ from the
            // declared default.
            ArmWeightAnkerCase = 1;
            WindCoefAeroPositive = 1.2;
            WindCoefAeroNorm = 1.2;
            WindCoefAeroAngle = 2.2;
            MaxSpanCount = 5;
            IsEqualWeight = true;
            EccentricLimit = 1.5;
            DeflectCoef = 200;
            RivetSafetyCoef = 1.25;
            WindPercentWithIce = 0.6;
            IceCoef = 1.8;
            NeedIce = true;
            IsDoubleIce = true;
            // The normative is stored as plain text, so any comparison against it depends on this
            // exact spelling.
            Normative = "СП 20.13330.2016";
        }

        /// <summary> Краткое название </summary>
        [NoComparable]
        [DefaultValue("Моё")]
        public string ShortName { get; set; }
        /// <summary> Полное название </summary>
        [NoComparable]
        [DefaultValue("Мои настройки")]
        public string FullName { get; set; }
        /// <summary>
        /// The default of 1 is set here only; the property carries no DefaultValue attribute.
        /// </summary>
        public int ArmWeightAnkerCase { get; set; }
        public bool CoefCorrelationCalculated { get; set; }
        /// <summary> Расчет проводить только по СНиПу </summary>
        [NoComparable]
        public bool CalculateBySNiP { get; set; }
        /// <summary> Нормативный коэффициент аэродинамики при положительном давлении ветра </summary>
        public double WindCoefAeroNorm { get; set; }
        /// <summary> Коэффициент влияния угла между ветром и направлением прогиба при расчёте изгибного момента </summary>
        public double WindCoefAeroAngle { get; set; }
        /// <summary> Максимальный коэффициент аэродинамики при положительном давлении ветра (с учётом геометрии профиля) </summary>
        public double WindCoefAeroPositive { get; set; }
        public bool IsConsole400 { get; set; }
        /// <summary> Максимальное количество пролетов </summary>
        [DefaultValue(5)]
        public int MaxSpanCount { get; set; }
        public bool IgnoreBracketDeflect { get; set; }
        public bool IgnoreBeamCoef { get; set; }
        /// <summary> Равномерная загрузка кронштейнов </summary>
        [DefaultValue(true)]
        public bool IsEqualWeight { get; set; }
        /// <summary> Учитывать усилия, возникающие в двух пересекающихся плоскостях </summary>
        public EccentricMode EccentricMode { get; set; }
        /// <summary> Максимально допустимый коэффициент запаса с учётом внецентренного сжатия в расчёте кронштейна
        /// <para> 1 - расчёт является недопустимым даже при 0% запасом от разрушения </para>
        /// <para> 1.2 - расчёт является недопустимым при запасе более 20% </para>
        /// <para> 2 - расчёт является недопустимым при запасе более 100% </para> </summary>
        [DefaultValue(1.5)]
        public double EccentricLimit { get; set; }
        /// <summary> Коэффициент прогиба навесной вентилируемой фасадной системы, равный Ln / ДельтаДп в расчёте на ветровую или сейсмическую нагрузки </summary>
        [DefaultValue(200)]
        public double DeflectCoef { get; set; }
        /// <summary> Коэффициент безопасности для заклепочного соединения </summary>
        [DefaultValue(1.25)]
        public double RivetSafetyCoef { get; set; }
        /// <summary> При расчёте на основное давление ветра (СП 20.13330.2011, п. 10.6) – коэффициент влияния обледенения [н. д.] </summary>
        [DefaultValue(0.6)]
        public double WindPercentWithIce { get; set; }
        /// <summary> При расчёте на основную нагрузку (СП 20.13330.2016, п. 10.9) – коэффициент влияния обледенения </summary>
        [DefaultValue(1.8)]
        public double IceCoef { get; set; }
        /// <summary> Разрешить выполнять расчёт с учётом обледенения </summary>
        [DefaultValue(true)]
        public bool NeedIce { get; set; }
        /// <summary> Для высоких зданий давление ветра на площадь поверхности облицовки ограждающих конструкций рассчитывается дважды с учетом обледенения дополнительно с коэффициентом «0,6», независимо от направления угла порыва ветра. Вычисленное значение (за вычетом расчетного значения давления ветра для без учета обледенения) действует на поверхность обледенения дополнительно нового каркаса с коэффициентом 1,8. Для выполнения данного условия включения данной опции нужно указать истину. </summary>
        [DefaultValue(true)]
        public bool IsDoubleIce { get; set; }
        /// <summary> Нормативная документация </summary>
        [DefaultValue("СП 20.13330.2016")]
        public string Normative { get; set; }

        /// <summary> Конвертировать настройки в данные </summary>
        public SettingsCalculationData ToSettingsCalculationData()
        {
            SettingsCalculationData settingsData = new SettingsCalculationData();
            // CopyTo fills the data object from this instance, so a property added here reaches
            // SettingsCalculationData only if CopyTo can match it there.
            CopyTo(this, settingsData);
            return settingsData;
        }
    }
}
