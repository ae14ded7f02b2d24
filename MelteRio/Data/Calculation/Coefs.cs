using System;
using System.Collections.Generic;

namespace MelteRio.Data
{
    /// <summary>
    /// Класс – результаты работы расчетного модуля
    /// </summary>
    [Serializable]
    public sealed class Coefs
    {
        /// <summary>
        /// Arrays are sized once from the beam: per-span arrays use SpanCountFull, reactions use
        /// BracketCount. Setters can replace them with arrays of another length.
        /// </summary>
        public Coefs(BeamDB beamDB)
        {
            var bracketCount = beamDB.BracketCount;
            var spanCount = beamDB.SpanCountFull;

            M = new double[spanCount];
            M1 = new double[spanCount];
            M2 = new double[spanCount];
            MSpan = new double[spanCount];
            MZero = new List<double>();
            R = new double[bracketCount];
            Deflect = new double[spanCount];
        }

        /// <summary>
        /// Изгибающий момент на пролетах
        /// </summary>
        public double[] M { get; set; }

        /// <summary>
        /// Изгибающий момент нa пeрвой консоли
        /// </summary>
        public double[] M1 { get; set; }

        /// <summary>
        /// Изгибающий момент нa пoслeдней консоли
        /// </summary>
        public double[] M2 { get; set; }

        /// <summary>
        /// Разница изгибающих моментов в пролётах для дальнейшего сравнения с нулём
        /// </summary>
        public double[] MSpan { get; set; }

        /// <summary>
        /// Массив из MSpan в случае прогиба для работы компоновщика
        /// </summary>
        public List<double> MZero { get; }

        /// <summary>
        /// Cилы реакции опор
        /// </summary>
        public double[] R { get; set; }

        /// <summary>
        /// Прогиб
        /// </summary>
        public double[] Deflect { get; set; }
    }
}
