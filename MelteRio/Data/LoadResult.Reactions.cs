using System.Runtime.Serialization;
using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Реакции на кронштейны и горизонтальные профили (ReactionCalculator): по одной на позицию кронштейна
    /// </summary>
    public sealed partial class LoadResult
    {
        [field: OptionalField]
        public double[] WeightReactions { get; set; }
        [field: OptionalField]
        public double[] WindReactions { get; set; }
        [field: OptionalField]
        public double[] WindReactionsPlus { get; set; }
        [field: OptionalField]
        public double[] WeightHProfileReactions { get; set; }
        [field: OptionalField]
        public double[] WindHProfileReactions { get; set; }
        [field: OptionalField]
        public double[] WindHProfileReactionsPlus { get; set; }

        /// <summary>
        /// Нагрузка от веса на 1 м² и на 1 м профиля (одна на все пролёты)
        /// </summary>
        [field: OptionalField]
        public double WeightSquare { get; set; }
        [field: OptionalField]
        public double WeightLinear { get; set; }

        /// <summary>
        /// Зона ветра для отчёта ("Рядовая"/"Угловая")
        /// </summary>
        [field: OptionalField]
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
