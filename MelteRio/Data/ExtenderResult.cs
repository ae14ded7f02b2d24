namespace MelteRio.Data {
    using System;
    using System.Linq;

    /// <summary>
    /// Класс, содержащий результаты расчёта удлинителей при действии трёх факторов и их сочетаний.
    /// </summary>
    [Serializable]
    public class ExtenderResult:IConsoleResult {        
        /// <summary>
        /// Изгибающий момент в плоскости действия нагрузки для левого удлинителя.
        /// Кратковременное действие.
        /// </summary>
        public double MomentXConsole1 { get; set; }
        /// <summary>
        /// Изгибающий момент в плоскости действия нагрузки для правого удлинителя.
        /// Кратковременное действие.
        /// </summary>
        public double MomentXConsole2 { get => MomentXConsole; set => MomentXConsole = value; }
        /// <summary>
        /// Изгибающий момент в плоскости действия нагрузки для левого удлинителя.
        /// Кратковременное действие.
        /// </summary>
        public double MomentXConsole1WithWind { get; set; }
        /// <summary>
        /// Изгибающий момент в плоскости действия нагрузки для правого удлинителя.
        /// Кратковременное действие.
        /// </summary>
        public double MomentXConsole2WithWind { get; set; }

        /// <summary>
        /// Изгибающий момент, действующий в левом удлинителе перпендикулярно плоскости балки.
        /// </summary>
        public double MomentZConsole { get; set; }
        /// <summary>
        /// Нормальное напряжение в левом удлинителе.
        /// 2 слагаемых: продольный изгиб и изгиб в горизонтальной плоскости.
        /// </summary>
        public double StressConsole1Max => new[] {StressConsole1, StressConsole1WithWind}.Max();
        /// <summary>
        /// Нормальное напряжение в правом удлинителе.
        /// 2 слагаемых: продольный изгиб и изгиб в горизонтальной плоскости.
        /// </summary>
        public double StressConsole2Max => new[] {StressConsole2, StressConsole2WithWind}.Max();
        /// <summary>
        /// Нормальное напряжение в левом удлинителе.
        /// 2 слагаемых: продольный изгиб и изгиб в горизонтальной плоскости.
        /// </summary>
        public double StressConsole1 { get; set; }
        /// <summary>
        /// Нормальное напряжение в правом удлинителе.
        /// 2 слагаемых: продольный изгиб и изгиб в горизонтальной плоскости.
        /// </summary>
        public double StressConsole2 { get => StressConsole; set => StressConsole = value; }
        /// <summary>
        /// Нормальное напряжение в левом удлинителе.
        /// 2 слагаемых: продольный изгиб и изгиб в горизонтальной плоскости.
        /// </summary>
        public double StressConsole1WithWind { get; set; }
        /// <summary>
        /// Нормальное напряжение в правом удлинителе.
        /// 2 слагаемых: продольный изгиб и изгиб в горизонтальной плоскости.
        /// </summary>
        public double StressConsole2WithWind { get; set; }

        /// <summary>
        /// Изгибающий момент в левом удлинителе.
        /// Снег.
        /// </summary>
        public double MomentHeel { get; set; }
        /// <summary>
        /// Нормальное напряжение в левом удлинителе.
        /// Снег.
        /// </summary>
        public double StressHeel { get; set; }

        /// <summary>
        /// Прогиб правого удлинителя.
        /// </summary>
        public double Deflect { get; set; }

        /// <summary>
        /// MomentXConsole2 reads and writes this property, so both names keep one shared value for
        /// serialization.
        /// </summary>
        [Obsolete] public double MomentXConsole { get; set; }
        /// <summary>
        /// StressConsole2 reads and writes this property, so both names keep one shared value for
        /// serialization.
        /// </summary>
        [Obsolete] public double StressConsole { get; set; }
    }
}
