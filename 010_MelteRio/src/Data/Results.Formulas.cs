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

        public bool IsReduced { get; set; }
        public double[] MomentsWind { get; set; }
        public double[] MomentsWindPlus { get; set; }
        public double[] MomentsWindOnSpans { get; set; }
        public double[] MomentsWindOnSpansPlus { get; set; }
        public double[] Stresses { get; set; }
        public double[] StressesPlus { get; set; }
        public double[] StressesOnSpans { get; set; }
        public double[] StressesOnSpansPlus { get; set; }
        public double[] WeightForces { get; set; }
        public double[] Deflects { get; set; }
        public double[] DeflectsPlus { get; set; }
        public double DeflectSpan { get; set; }
        public double DeflectSpanPlus { get; set; }
        public double DeflectSpan2 { get; set; }
        public double DeflectSpan2Plus { get; set; }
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

        public double LenghtSpan { get; set; }
        public double AllowDeflect { get; set; }
    }

    /// <summary>
    /// Допустимые прогибы пролётов и консолей, см, и коэффициенты корреляции ветра балки
    /// </summary>
    public sealed partial class BeamResult
    {
        public double AllowDeflectSpan { get; set; }
        public double AllowDeflectSpan2 { get; set; }
        public double AllowDeflectConsole { get; set; }
        public double AllowDeflectConsole2 { get; set; }
        public double WindCoefCorrelation { get; set; }
        public double WindCoefCorrelationPlus { get; set; }
    }

    /// <summary>
    /// Усилие ветровых анкеров и плечи ветровой нагрузки кронштейна, м
    /// </summary>
    public sealed partial class BracketResult
    {
        public double AnkerWindForceY { get; set; }
        public double ArmAnkerX { get; set; }
        public double ArmWindX { get; set; }
        public double ArmWindZ { get; set; }
    }

    /// <summary>
    /// Кол-во заклёпок соединения и проверка его прочности
    /// </summary>
    public sealed partial class RivetResult
    {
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

        public bool CorrectRivetBracketsBySNIP { get; set; }
        public bool CorrectRivetHProfilesBySNIP { get; set; }
    }
}
