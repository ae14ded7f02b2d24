using System.Runtime.Serialization;
using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Результаты вертикального профиля расчёта по формулам (VProfileCalculator и др.): по одному
    /// значению на пролёт с консолями
    /// </summary>
    public sealed partial class VProfileResult
    {
        public VProfileResult()
        {
        }

        public VProfileResult(MainResult mainResult, bool isReduced)
        {
            int count = mainResult.BeamDB.SpanCountFull;
            IsReduced = isReduced;
            MomentsWind = new double[count];
            MomentsWindPlus = new double[count];
            MomentsWindOnSpans = new double[count];
            MomentsWindOnSpansPlus = new double[count];
            Stresses = new double[count];
            StressesPlus = new double[count];
            StressesOnSpans = new double[count];
            StressesOnSpansPlus = new double[count];
            WeightForces = new double[count];
            Deflects = new double[count];
            DeflectsPlus = new double[count];
        }

        [field: OptionalField]

        public bool IsReduced { get; set; }
        [field: OptionalField]
        public double[] MomentsWind { get; set; }
        [field: OptionalField]
        public double[] MomentsWindPlus { get; set; }
        [field: OptionalField]
        public double[] MomentsWindOnSpans { get; set; }
        [field: OptionalField]
        public double[] MomentsWindOnSpansPlus { get; set; }
        [field: OptionalField]
        public double[] Stresses { get; set; }
        [field: OptionalField]
        public double[] StressesPlus { get; set; }
        [field: OptionalField]
        public double[] StressesOnSpans { get; set; }
        [field: OptionalField]
        public double[] StressesOnSpansPlus { get; set; }
        [field: OptionalField]
        public double[] WeightForces { get; set; }
        [field: OptionalField]
        public double[] Deflects { get; set; }
        [field: OptionalField]
        public double[] DeflectsPlus { get; set; }
        [field: OptionalField]
        public double DeflectSpan { get; set; }
        [field: OptionalField]
        public double DeflectSpanPlus { get; set; }
        [field: OptionalField]
        public double DeflectSpan2 { get; set; }
        [field: OptionalField]
        public double DeflectSpan2Plus { get; set; }

        /// <summary>
        /// Результаты до версии 3.26 хранили вес по пролётам одного профиля: массив расширяется на
        /// все пролёты балки, затем вес пересчитывается
        /// </summary>
        public void To_3_26()
        {
            WeightForces = new double[MomentsWind.Length];
        }
    }

    /// <summary>
    /// Пролёт горизонтального профиля и его допустимый прогиб (l/DeflectCoef, см)
    /// </summary>
    public sealed partial class HProfileResult
    {
        public HProfileResult()
        {
        }

        public HProfileResult(double lenghtSpan, double deflectCoef)
        {
            LenghtSpan = lenghtSpan;
            AllowDeflect = deflectCoef > 0 ? Math.Round(lenghtSpan * 100 / deflectCoef, 2) : 0;
        }

        [field: OptionalField]

        public double LenghtSpan { get; set; }
        [field: OptionalField]
        public double AllowDeflect { get; set; }
    }

    /// <summary>
    /// Допустимые прогибы пролётов и консолей, см, и коэффициенты корреляции ветра балки
    /// </summary>
    public sealed partial class BeamResult
    {
        [field: OptionalField]
        public double AllowDeflectSpan { get; set; }
        [field: OptionalField]
        public double AllowDeflectSpan2 { get; set; }
        [field: OptionalField]
        public double AllowDeflectConsole { get; set; }
        [field: OptionalField]
        public double AllowDeflectConsole2 { get; set; }
        [field: OptionalField]
        public double WindCoefCorrelation { get; set; }
        [field: OptionalField]
        public double WindCoefCorrelationPlus { get; set; }
    }

    /// <summary>
    /// Усилие ветровых анкеров и плечи ветровой нагрузки кронштейна, м
    /// </summary>
    public sealed partial class BracketResult
    {
        [field: OptionalField]
        public double AnkerWindForceY { get; set; }
        [field: OptionalField]
        public double ArmAnkerX { get; set; }
        [field: OptionalField]
        public double ArmWindX { get; set; }
        [field: OptionalField]
        public double ArmWindZ { get; set; }
    }

    /// <summary>
    /// Кол-во заклёпок соединения и проверка его прочности
    /// </summary>
    public sealed partial class RivetResult
    {
        [field: OptionalField]
        public int RivetCount { get; set; }

        /// <summary>
        /// Соединение прочно: использование не больше 100 %
        /// </summary>
        public bool IsCorrect(RivetDB rivetDB, ProfileDB profileDB) => CorrectPercent(rivetDB, profileDB) <= 100;
    }

    /// <summary>
    /// Итог схемы расчёта по формулам (MainResult): проверки заклёпок
    /// </summary>
    public sealed partial class Summary
    {
        public Summary(BeamDB beamDB)
        {
            int spanCount = beamDB.SpanCountFull;
            StressVProfilePercents = new double[spanCount];
            DeflectSpanVProfilePercents = new double[spanCount];
            Anker1 = new SummaryAnker();
            Anker1Wind = new SummaryAnker();
            Anker2 = new SummaryAnker();
            Anker2Wind = new SummaryAnker();
            Ankers = new[] { Anker1, Anker1Wind, Anker2, Anker2Wind };
            IsCorrectBySNIP = true;
        }

        [field: OptionalField]

        public bool CorrectRivetBracketsBySNIP { get; set; }

        /// <summary>
        /// Проценты вертикального профиля файлов до версии 3.26 (одни на все пролёты)
        /// </summary>
        [field: OptionalField]
        public double StressVProfilePersent { get; set; }
        [field: OptionalField]
        public double DeflectSpanVProfilePersent { get; set; }
        [field: OptionalField]
        public bool CorrectRivetHProfilesBySNIP { get; set; }
    }
}
