/*
 * Keeps the wording state for reports on reduced sections: whether positive and negative wind
 * differ, whether the current case is a span or a support, and the Russian text fragments that
 * follow from those flags. Callers set IsFirst, IsPlus and IsOnSpan as they walk through the cases
 * and call Reset to start over. The text properties read the flags at the moment they are called.
 */
using MelteRio.Data;

namespace MelteRio.BL.Reporters
{
    internal class ReducedHelper
    {
        /// <summary>
        /// Copied from windReporter.CanPlus once, at construction.
        /// </summary>
        readonly bool canPlus;

        bool isFirst;
        bool isPlus, isOnSpan;

        /// <summary>
        /// IsOneSpan is true only for exactly one span with no insets.
        /// </summary>
        private ReducedHelper(bool isReduced, bool isPlusEqalMinus,
            WindReporter windReporter, ICalculationResult report)
        {
            IsReduced = isReduced;
            IsFirst = true;
            canPlus = windReporter.CanPlus;
            IsPlusEqalMinus = isPlusEqalMinus;
            IsOneSpan = (report.BeamDB.SpanCount == 1 && !(report.BeamDB.InsetCount > 0));
        }

        /// <summary>
        /// Main results are treated as reduced in every case. Positive and negative pressure count
        /// as equal only when both linear loads match exactly.
        /// </summary>
        public ReducedHelper(WindReporter windReporter, MainResult report)
            : this(true, report.LoadResult.WindLinear == report.LoadResult.WindLinear_Plus,
                    windReporter, report) { }

        /// <summary>
        /// Top profiles take the reduced flag from their own profile data.
        /// </summary>
        public ReducedHelper(WindReporter windReporter, TopProfileResult report)
            : this(report.ProfileDB.IsReduced, report.WindLinear == report.WindLinearPlus,
                    windReporter, report) { }

        public bool IsReduced { get; }

        public bool IsOneSpan { get; }

        public bool IsPlusEqalMinus { get; }

        /// <summary>
        /// A separate positive-pressure case is needed only when the section is reduced, the wind
        /// reporter allows it and the two loads differ.
        /// </summary>
        public bool NeedPlus => IsReduced && canPlus && !IsPlusEqalMinus;

        public bool IsFirst
        {
            get { return isFirst; }
            set { isFirst = value; }
        }

        public bool IsPlus
        {
            get { return isPlus; }
            set { isPlus = value; }
        }

        public bool IsOnSpan
        {
            get { return isOnSpan; }
            set { isOnSpan = value; }
        }

        public string Plus_MinusText
        {
            get
            {
                if (!IsReduced || !canPlus) return "";
                if (IsPlusEqalMinus) return " положительное и отрицательное";
                return IsPlus ? " положительное" : " отрицательное";
            }
        }

        public string Plus_MinusTextTo
        {
            get
            {
                if (!IsReduced || !canPlus) return "";
                if (IsPlusEqalMinus) return " при положительном и отрицательном давлении ветра";
                return IsPlus ? " при положительном давлении ветра" : " при отрицательном давлении ветра";
            }
        }

        public string OnSpan_OnBracketText
        {
            get
            {
                if (!IsReduced) return "";
                return isOnSpan ? " в пролетах" : " на опорах";
            }
        }

        /// <summary>
        /// Under positive wind, spans take the outer wording and supports the inner; under negative
        /// wind the two are swapped.
        /// </summary>
        public string SectionText
        {
            get
            {
                if (!IsReduced) return "";

                if (IsPlus)
                {
                    return isOnSpan ? "о внешнем" : "о внутреннем";
                }

                return isOnSpan ? "о внутреннем" : "о внешнем";
            }
        }

        /// <summary>
        /// Returns to the starting case: first pass, negative pressure, supports.
        /// </summary>
        public void Reset()
        {
            IsFirst = true;
            IsPlus = false;
            IsOnSpan = false;
        }
    }
}
