/*
 * Holds the calculated results for one beam, so that later steps can read and serialize them.
 * BeamResult keeps parallel arrays with one slot per bracket or per span, sized from a BeamDB.
 * BracketResult and HProfileResult store the moments, stresses and deflections for each load case
 * and expose the worst case through computed Max properties. Summary turns these into usage
 * percentages and pass flags. Decor holds the price and drawing data. BeamResult uses an
 * OnDeserialized hook to fill a member that an older stored object may lack.
 */
using System;
using System.Linq;

namespace MelteRio.Data {

    [Serializable]
    public sealed partial class BeamResult {
        /// <summary>
        /// Every per-bracket array shares index i for the same bracket, and every per-span array
        /// has SpanCountFull slots. With BracketCount 4, IsMainBrackets[2] and LengthsHProfile[2]
        /// describe the same third bracket. LengthsWeightToSpans is not allocated here and stays
        /// null until it is assigned.
        /// </summary>
        public BeamResult(BeamDB beamDB) {
            int bracketCount = beamDB.BracketCount; int spanCount = beamDB.SpanCountFull;
            this.IsMainBrackets = new bool[bracketCount];
            this.IsWeightBrackets = new bool[bracketCount];
            this.WeightDirections = new WeightDirection[bracketCount];
            this.IsHProfile = new bool[bracketCount];
            this.LengthsHProfile = new double[bracketCount];
            this.LengthsWeightToBracket = new double[bracketCount];
            this.LengthsWeightToProfile = new double[spanCount];
            this.AllowDeflectVProfiles = new double[spanCount];
            this.AllowDeflectHProfiles = new double[bracketCount];
        }
        /// <summary>
        /// After deserialization, WeightDirections may be null. It is then rebuilt with
        /// IsWeightBrackets.Length slots, so the two arrays stay parallel. Every new element holds
        /// the enum's default value, and IsWeightBrackets must be non-null for this to work.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
            if(this.WeightDirections == null) this.WeightDirections = new WeightDirection[this.IsWeightBrackets.Length];
        }
        //--- Брутто результаты
        /// <summary> Является ли Ь-образный крепеж главным </summary>
        public bool[] IsMainBrackets { get; set; }
        /// <summary> Испытывает ли Ь-образный крепеж вертикальную нагрузку </summary>
        public bool[] IsWeightBrackets { get; set; }
        /// <summary>
        /// Holds one direction per bracket, read together with IsWeightBrackets at the same index.
        /// </summary>
        public WeightDirection[] WeightDirections { get; set; }
        /// <summary> Является ли Z-образный крепеж/горизонтальный профиль </summary>
        public bool[] IsHProfile { get; set; }
        /// <summary> Длины Z-образных крепежей и горизонтальных профилей </summary>
        public double[] LengthsHProfile { get; set; }
        /// <summary>
        /// Длины, что испытывает Ь-образный крепеж
        /// </summary>
        public double[] LengthsWeightToBracket { get; set; }
        /// <summary> Длины, что испытывает профиль </summary>
        public double[] LengthsWeightToProfile { get; set; }
        /// <summary> Длины, что испытывает профиль по пролетам </summary>
        public LengthsWeightToSpan[] LengthsWeightToSpans { get; set; }
        /// <summary> Допускаемое значение прогиба для вертикального профиля </summary>
        public double[] AllowDeflectVProfiles { get; set; }
        /// <summary> Допускаемое значение прогиба для горизонтального профиля </summary>
        public double[] AllowDeflectHProfiles { get; set; }

        /// <summary>
        /// Returns the index of the first bracket marked as main, so [false, true, true] gives 1.
        /// If no element is true, or the array is empty, it throws ArgumentException instead of
        /// returning a sentinel.
        /// </summary>
        public int GetMainPos() {
            for (var i = 0; i < this.IsMainBrackets.Length; i++) {
                if (this.IsMainBrackets[i]) return i;
            }
            throw new ArgumentException("IsMainBrackets заполнен некорректно");
        }
		/// <summary>
		/// Holds a pair of lengths for one span. ToString prints them as "Length1 | Length2", for
		/// example "0.6 | 0.9".
		/// </summary>
		[Serializable] public class LengthsWeightToSpan {
			public double Length1 { get; set; }
			public double Length2 { get; set; }
			public override string ToString() => string.Format("{0} | {1}", this.Length1, this.Length2);
		}
    }

    [Serializable]
    public sealed partial class BracketResult: IConsoleResult {
        public double WeightForce { get; set; }
        public double WindForce { get; set; }
        public double FrameForce { get; set; }
        /// <summary>
        /// Adds the wind and frame forces and rounds the sum to 3 decimals with Math.Round's
        /// default midpoint rule. For example, 0.1234 + 0.5 gives 0.623.
        /// </summary>
        public double WindForceTotal => Math.Round(this.WindForce + this.FrameForce, 3);

        //--- Брутто результаты L-образных крепежей
		public double MomentXConsole1 { get; set; }
        /// <summary>
        /// The "2" console properties have no storage of their own. They read and write the
        /// obsolete MomentXConsole, MomentXConsoleWithWind, StressConsole and
        /// StressConsoleWithWind, so either name returns the same value.
        /// </summary>
        public double MomentXConsole2 { get => this.MomentXConsole; set => this.MomentXConsole = value; }
		public double MomentXConsole1WithWind { get; set; }
        public double MomentXConsole2WithWind { get => this.MomentXConsoleWithWind; set => this.MomentXConsoleWithWind = value; }
		public double MomentZConsole { get; set; }
		/// <summary>
		/// Gives the governing console stress, the larger of the value without wind and the value
		/// with wind. For example, 120 and 135 give 135.
		/// </summary>
		public double StressConsole1Max => new[] {this.StressConsole1, this.StressConsole1WithWind}.Max();
		public double StressConsole2Max => new[] { this.StressConsole2, this.StressConsole2WithWind }.Max();
		public double StressConsole1 { get; set; }
        public double StressConsole2 { get => this.StressConsole; set => this.StressConsole = value; }
		public double StressConsole1WithWind { get; set; }
        public double StressConsole2WithWind { get => this.StressConsoleWithWind; set => this.StressConsoleWithWind = value; }
		public double MomentHeelByAnker { get; set; }
		public double MomentHeelByAnkerWithWind { get; set; }
		public double StressHeelByAnker { get; set; }
		public double StressHeelByAnkerWithWind { get; set; }
		public double MomentHeelByWasher { get; set; }
		public double MomentHeelByWasherWithWind { get; set; }
		public double StressHeelByWasher { get; set; }
		public double StressHeelByWasherWithWind { get; set; }
		public double MomentHeelByShelf { get; set; }
		public double StressHeelByShelf { get; set; }
		public double MomentMidByAnker { get; set; }
		public double StressMidByAnker { get; set; }
		/// <summary>
		/// Takes the worst of six heel and mid stresses. StressHeelByShelf has no wind variant, so
		/// only its base value takes part.
		/// </summary>
		public double StressHeelMax => new[] { this.StressHeelByAnker, this.StressHeelByAnkerWithWind, this.StressHeelByWasher, this.StressHeelByShelf, this.StressHeelByWasherWithWind, this.StressMidByAnker }.Max();
		public double Deflect { get; set; }
		public double MxNy { get; set; }
		public double AnkerForceY { get; set; }
		public double AnkerForceYWind { get; set; }
		public double AnkerForceYOverturn { get; set; }
		public double AnkerForceYOverturnNoWind { get; set; }
		/// <summary>
		/// Takes the largest of the plain, overturn and overturn-without-wind forces.
		/// AnkerForceYWind does not take part in this maximum.
		/// </summary>
		public double AnkerForceYMax => new double[] { this.AnkerForceY, this.AnkerForceYOverturn, this.AnkerForceYOverturnNoWind }.Max();
		public double AnkerForceZ { get; set; }
		/// <summary>
		/// These obsolete properties are the storage behind the MomentXConsole2,
		/// MomentXConsole2WithWind, StressConsole2 and StressConsole2WithWind accessors.
		/// </summary>
		[Obsolete] public double MomentXConsole { get; set; }
		[Obsolete] public double MomentXConsoleWithWind { get; set; }
		[Obsolete] public double StressConsole { get; set; }
		[Obsolete] public double StressConsoleWithWind { get; set; }
    }

    /// <summary>
    /// Результат расчета Z-образных крепежей и горизонтальных профилей
    /// </summary>
    [Serializable]
    public sealed partial class HProfileResult {
        /// <summary>
        /// The setters are internal, so only code in this assembly can fill the result. Outside
        /// callers can only read it.
        /// </summary>
        public double MomentWeight { get; internal set; }
        public double MomentWeight_OnSpan { get; internal set; }
        public double MomentWeight_Next { get; internal set; }

        public double MomentWind { get; internal set; }
        public double MomentWind_OnSpan { get; internal set; }
        public double MomentWind_Next { get; internal set; }
        public double MomentWind_Plus { get; internal set; }
        public double MomentWind_OnSpanPlus { get; internal set; }
        public double MomentWind_NextPlus { get; internal set; }

        /// <summary>
        /// Returns the governing stress over four cases: at the support, at the support with the
        /// "plus" wind, on the span, and on the span with the "plus" wind.
        /// </summary>
        public double StressMax => new[] { this.Stress, this.Stress_Plus, this.Stress_OnSpan, this.Stress_OnSpanPlus }.Max();
        public double Stress { get; internal set; }
        public double Stress_Plus { get; internal set; }
        public double Stress_OnSpan { get; internal set; }
        public double Stress_OnSpanPlus { get; internal set; }

        /// <summary> Прогиб от вертикальной нагрузки </summary>
        public double DeflectWeightMax => new[] { this.DeflectWeight, this.DeflectWeightWithWind_Plus }.Max();
        public double DeflectWeight { get; internal set; }
        public double DeflectWeightWithWind_Plus { get; internal set; }
        /// <summary>
        /// Returns the governing wind deflection as the larger of the normal and "plus" wind cases.
        /// For example, 4.1 and 5.3 give 5.3.
        /// </summary>
        public double DeflectWindMax => new[] { this.DeflectWind, this.DeflectWind_Plus }.Max();
        public double DeflectWind { get; internal set; }
        public double DeflectWind_Plus { get; internal set; }
    }

    [Serializable]
    public sealed partial class Summary {
        /// <summary>
        /// The per-span arrays get SpanCountFull slots. The four anchor objects are created once,
        /// and Ankers refers to those same instances, so a change made through Anker1 is seen by
        /// AllAnkersCorrect. IsCorrectBySNIP starts as true.
        /// </summary>
        public Summary(Schema schema) {
            int spanCount = schema.BeamDB.SpanCountFull;
            this.StressVProfilePercents = new double[spanCount];
            this.DeflectSpanVProfilePercents = new double[spanCount];
            this.Anker1 = new SummaryAnker();
            this.Anker1Wind = new SummaryAnker();
            this.Anker2 = new SummaryAnker();
            this.Anker2Wind = new SummaryAnker();
            this.Ankers = new SummaryAnker[] { this.Anker1, this.Anker1Wind, this.Anker2, this.Anker2Wind };
            this.IsCorrectBySNIP = true;
        }

        /// <summary>
        /// Returns the highest vertical-profile usage over span stresses, span deflections and the
        /// console deflection. If SpanCountFull is 0, the arrays are empty and Max throws
        /// InvalidOperationException.
        /// </summary>
        public double AllVProfilePercent => new[] { this.StressVProfilePercents.Max(), this.DeflectSpanVProfilePercents.Max(), this.DeflectConsoleVProfilePercent }.Max();
        public double[] StressVProfilePercents { get; internal set; }
        public double[] DeflectSpanVProfilePercents { get; internal set; }
        public double DeflectConsoleVProfilePercent { get; internal set; }
        public double InsetPercent { get; internal set; }

        /// <summary>
        /// Returns the higher of the two horizontal-profile percentages. For example, 64 and 71
        /// give 71.
        /// </summary>
        public double AllHProfilePercent => Math.Max(this.HProfile1Percent, this.HProfile2Percent);
        public double HProfile1Percent { get; internal set; }
        public double HProfile2Percent { get; internal set; }

        /// <summary>
        /// A NaN in Bracket2Percent is treated as having no second bracket, so the result is just
        /// Bracket1Percent. Without this check, Math.Max would return NaN. For example, 80 and NaN
        /// give 80, and 80 and 95 give 95.
        /// </summary>
        public double AllBracketPercent => double.IsNaN(this.Bracket2Percent) ? this.Bracket1Percent : Math.Max(this.Bracket1Percent, this.Bracket2Percent);
        public double Bracket1Percent { get; internal set; }
        public double Bracket2Percent { get; internal set; }
        public double ExtenderPercent { get; internal set; }

        public bool AreAllAnkerNeedCorrect { get; internal set; }
        /// <summary>
        /// Skips null slots and anchors whose NeedCorrect is false. It fails as soon as one force
        /// is strictly above its allowed force, so a force equal to AllowForce still passes.
        /// </summary>
        public bool AllAnkersCorrect {
            get {
                foreach(var a in this.Ankers) {
                    if(a == null) continue;
                    if(!a.NeedCorrect) continue;
                    if (a.Force > a.AllowForce) return false;
                }
                return true;
            }
        }
        public SummaryAnker[] Ankers { get; }
        public SummaryAnker Anker1 { get; }
        public SummaryAnker Anker1Wind { get; }
        public SummaryAnker Anker2 { get; }
        public SummaryAnker Anker2Wind { get; }

        /// <summary>
        /// Returns the worse of the rivet usages for brackets and for horizontal profiles.
        /// </summary>
        public double AllRivetPercent => Math.Max(this.RivetBracketsPercent, this.RivetHProfilesPercent);
        public double RivetBracketsPercent { get; internal set; }
        public double RivetHProfilesPercent { get; internal set; }

        public double AllPercent { get; internal set; }

        public bool IsCorrectBySNIP { get; internal set; }
        public bool IsCorrectOtherBySNIP { get; internal set; }
        /// <summary>
        /// Passes only if rivets and inset all stay at or below 100 percent. A value of 100 passes,
        /// and 100.1 fails.
        /// </summary>
        public bool IsCorrectAdditional => new double[] {this.RivetBracketsPercent, this.RivetHProfilesPercent, this.InsetPercent}.Max() <= 100;

        /// <summary>Универсальный процент по отношению формулы и расчета в конечном элементе</summary>
        public double FormulaVsFemPercent { get; internal set; }
    }

    /// <summary>
    /// Holds the presentation data for a result: schema texts, price, per-position prices, a
    /// picture and bracket density. Picture is a System.Drawing bitmap that is kept in the object
    /// itself.
    /// </summary>
    [Serializable]
    public sealed class Decor {
        public string VProfileSchema { get; internal set; }
        public string HProfileSchema { get; internal set; }
        public double Price { get; internal set; }
        public string PriceText { get; internal set; }
        [Obsolete] public int[] PricesToPosition { get; internal set; }
		public double[] PricesToPosition2 { get; internal set; }
        public System.Drawing.Bitmap Picture { get; internal set; }
        public string PictureName { get; internal set; }
        public double BracketDensity { get; internal set; }
	}
}
