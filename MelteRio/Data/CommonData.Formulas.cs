using System.Runtime.Serialization;
using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Значения расчёта по формулам, которые модель и калькуляторы кладут в общие данные схемы
    /// (версия расчёта, коэффициенты ветра на высоте здания, коэффициенты настроек расчёта)
    /// </summary>
    public sealed partial class CommonData
    {
        /// <summary>
        /// Версия программы, выполнившей расчёт
        /// </summary>
        [field: OptionalField]
        public Version Version { get; set; }

        [field: OptionalField]

        public Version MinVersion { get; set; }

        /// <summary>
        /// Коэффициент изменения давления ветра по высоте (считает WindCalculatorBySNIP)
        /// </summary>
        [field: OptionalField]
        public double WindHighCoef { get; set; }

        /// <summary>
        /// Коэффициент пульсации давления ветра (считает WindCalculatorBySNIP)
        /// </summary>
        [field: OptionalField]
        public double WindPulseCoef { get; set; }

        /// <summary>
        /// Коэффициент надёжности заклёпок (из настроек расчёта)
        /// </summary>
        [field: OptionalField]
        public double RivetSafetyCoef { get; set; }

        /// <summary>
        /// Вес распределяется между кронштейнами поровну (из настроек расчёта)
        /// </summary>
        [field: OptionalField]
        public bool IsEqualWeight { get; set; }

        /// <summary>
        /// Реакции без коэффициентов балки (из настроек расчёта)
        /// </summary>
        [field: OptionalField]
        public bool IgnoreBeamCoef { get; set; }

        /// <summary>
        /// Консоли облицовочного профиля 0.1..0.4 м и многопролётность
        /// </summary>
        [field: OptionalField]
        public bool IsTopConsole100 { get; set; }
        [field: OptionalField]
        public bool IsTopConsole200 { get; set; }
        [field: OptionalField]
        public bool IsTopConsole300 { get; set; }
        [field: OptionalField]
        public bool IsTopConsole400 { get; set; }
        [field: OptionalField]
        public bool IsTopManySpans { get; set; }

        /// <summary>
        /// Коэффициент промежуточного профиля, 1 без него; расчёт схемы ставит коэффициент схемы
        /// (Schema.IntermediateProfileValue, по её профилю)
        /// </summary>
        public double IntermediateProfileValue
        {
            get => intermediateProfileValue ?? (IsIntermediateProfile ? IntermediateProfileCoef : 1);
            set => intermediateProfileValue = value;
        }

        [NonSerialized]
        private double? intermediateProfileValue;

        /// <summary>
        /// Данные ветра и гололёда под прежними именами, которые читают репортёры отчёта в Word (прежние поля хранят
        /// данные старых файлов, по ним конвертер строит WindData и IceData)
        /// </summary>
        internal void SetReportNames()
        {
            WindMode = WindData.Mode;
            WindDistrict = WindData.District;
            WindLand = WindData.Land;
            WindCoefAero = WindData.InputCoefAero;
            IceDistrict = IceData.District;
        }
    }
}
