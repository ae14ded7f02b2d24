using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Реакции на кронштейны и горизонтальные профили (ReactionCalculator): по одной на позицию кронштейна
    /// </summary>
    public sealed partial class LoadResult
    {
        public double[] WeightReactions { get; set; }
        public double[] WindReactions { get; set; }
        public double[] WindReactionsPlus { get; set; }
        public double[] WeightHProfileReactions { get; set; }
        public double[] WindHProfileReactions { get; set; }
        public double[] WindHProfileReactionsPlus { get; set; }

        /// <summary>
        /// Нагрузка от веса на 1 м² и на 1 м профиля (одна на все пролёты)
        /// </summary>
        public double WeightSquare { get; set; }
        public double WeightLinear { get; set; }

        /// <summary>
        /// Зона ветра для отчёта ("Рядовая"/"Угловая")
        /// </summary>
        public string WindZoneText { get; set; }

        /// <summary>
        /// Массивы реакций на count кронштейнов
        /// </summary>
        public void InitReactions(int count)
        {
            WeightReactions = new double[count];
            WindReactions = new double[count];
            WindReactionsPlus = new double[count];
            WeightHProfileReactions = new double[count];
            WindHProfileReactions = new double[count];
            WindHProfileReactionsPlus = new double[count];
        }
    }
}
