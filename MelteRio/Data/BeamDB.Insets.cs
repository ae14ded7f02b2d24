using MelteRio.Data.Service;
using System;

namespace MelteRio.Data
{
    /// <summary>
    /// Балка, как её читают расчёты по формулам и отчёты схем MainResult/TopProfileResult:
    /// цепь профилей (вставок), коэффициенты Справочника проектировщика (CoefsFormulaGenerator)
    /// и позиции кронштейнов
    /// </summary>
    public sealed partial class BeamDB
    {
        [NonSerialized]
        private Coefs formulaCoefs;

        /// <summary>
        /// Кол-во профилей, связанных вставками в одну балку; 0 - один профиль без вставок
        /// </summary>
        public int InsetCount => BeamCount > 1 ? BeamCount : 0;

        /// <summary>
        /// Длина одного профиля балки, м (вся длина при одном профиле)
        /// </summary>
        public double LenghtBeam => Math.Round(Length / Math.Max(BeamCount, 1), 3);

        /// <summary>
        /// Коэффициенты балки по формулам (моменты, реакции, прогиб)
        /// </summary>
        public Coefs FormulaCoefs => formulaCoefs ?? (formulaCoefs = new CoefsFormulaGenerator().Gen(this));

        /// <summary>
        /// Коэффициенты изгибающего момента на опорах, по одному на пролёт с консолями; у однопролётной
        /// балки опор внутри нет, и её момент пролёта ql²/8 стоит здесь (как в таблице BeamDBGenerator,
        /// по которой считают калькуляторы профилей)
        /// </summary>
        public double[] MomentWindCoefs => SpanCount == 1 ? new[] { FormulaCoefs.M[0], FormulaCoefs.MSpan[1], FormulaCoefs.M[2] } : FormulaCoefs.M;

        /// <summary>
        /// Коэффициенты изгибающего момента в пролётах (у однопролётной балки - нули, её момент в MomentWindCoefs)
        /// </summary>
        public double[] MomentWindOnSpanCoefs => SpanCount == 1 ? new double[3] : FormulaCoefs.MSpan;

        /// <summary>
        /// Коэффициенты реакций опор (кронштейнов)
        /// </summary>
        public double[] ReactionCoefs => FormulaCoefs.R;

        /// <summary>
        /// Коэффициент прогиба крайнего пролёта
        /// </summary>
        public double DeflectionSpanCoef => FormulaCoefs.Deflect[1];

        /// <summary>
        /// Пролёт для позиции массивов по пролётам: Spans перечисляет все пролёты балки, поэтому
        /// позиция совпадает с индексом
        /// </summary>
        public int PosL(int pos) => pos;

        /// <summary>
        /// Номер кронштейна в своём профиле: 0 - первый кронштейн профиля (начало балки или стык)
        /// </summary>
        public int PosBracket(int pos)
        {
            if (IsEndBeams == null) ReloadEndBeams();
            int beam = BeamIndexByBracketPos(pos);
            int first = 0;
            for (int i = 0; i < beam; i++) first += BracketCounts[i];
            return pos - first;
        }
    }
}
