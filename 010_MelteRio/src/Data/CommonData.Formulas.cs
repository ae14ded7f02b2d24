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
        public Version Version { get; set; }

        public Version MinVersion { get; set; }

        /// <summary>
        /// Коэффициент изменения давления ветра по высоте (считает WindCalculatorBySNIP)
        /// </summary>
        public double WindHighCoef { get; set; }

        /// <summary>
        /// Коэффициент пульсации давления ветра (считает WindCalculatorBySNIP)
        /// </summary>
        public double WindPulseCoef { get; set; }

        /// <summary>
        /// Коэффициент надёжности заклёпок (из настроек расчёта)
        /// </summary>
        public double RivetSafetyCoef { get; set; }

        /// <summary>
        /// Вес распределяется между кронштейнами поровну (из настроек расчёта)
        /// </summary>
        public bool IsEqualWeight { get; set; }

        /// <summary>
        /// Реакции без коэффициентов балки (из настроек расчёта)
        /// </summary>
        public bool IgnoreBeamCoef { get; set; }

        /// <summary>
        /// Консоли облицовочного профиля 0.1..0.4 м и многопролётность
        /// </summary>
        public bool IsTopConsole100 { get; set; }
        public bool IsTopConsole200 { get; set; }
        public bool IsTopConsole300 { get; set; }
        public bool IsTopConsole400 { get; set; }
        public bool IsTopManySpans { get; set; }

        /// <summary>
        /// Коэффициент промежуточного профиля, 1 без него (как у схемы)
        /// </summary>
        public double IntermediateProfileValue => IsIntermediateProfile ? IntermediateProfileCoef : 1;
    }
}
