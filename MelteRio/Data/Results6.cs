/*
 * Holds the load combinations, per-span results and schema for a horizontal top profile.
 * TopLoadResult5 stores the loads and combination coefficients for one wind/ice/seismic
 * combination. TopResults stores, for one combination and one Fem flag, a TopSpanResults object
 * per span and a RivetResult per bracket. TopSchema links the input data (CommonData, TopData,
 * BeamDB, ProfileDB, coefficients, FemStore) to these arrays and finds entries by matching all
 * flags with First. OnDeserialized hooks rebuild newer members from obsolete ones when a stored
 * object lacks them.
 */
using System;
using System.Linq;
using MelteRio.FEM;

namespace MelteRio.Data {

    [Serializable]
    public class TopLoadResult5: ILoadResult, ICombinationPart { //--- Common
        /// <summary>
        /// HorResult and VertResult start as empty objects. The three combination coefficients are
        /// filled by LoadResult5.SetCoefsCombination from schema.CommonData and the
        /// coefsCombination matrix.
        /// </summary>
        public TopLoadResult5(TopSchema schema, Wind wind, Ice ice, Seismic seismic, double[,] coefsCombination) {
            this.IsWind = wind; this.IsIce = ice; this.IsSeismic = seismic;
			this.VertResult = new VertLoadResult();
			this.HorResult = new HorLoadResult();
			LoadResult5.SetCoefsCombination(this, schema.CommonData, coefsCombination);
        }
		/// <summary>
		/// If a stored object has no HorResult, one is built from the eight obsolete Hor* values,
		/// mapped one to one, for example HorSquare to ValueSquare and HorLinearDeflect_Plus to
		/// ValueLinearDeflect_Plus. VertResult is not rebuilt here.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
			if(this.HorResult == null) {
				this.HorResult = new HorLoadResult{ValueSquare = this.HorSquare, ValueSquare_Plus = this.HorSquare_Plus, ValueSquareDeflect = this.HorSquareDeflect, ValueSquareDeflect_Plus = this.HorSquareDeflect_Plus, ValueLinear = this.HorLinear, ValueLinear_Plus = this.HorLinear_Plus, ValueLinearDeflect = this.HorLinearDeflect, ValueLinearDeflect_Plus = this.HorLinearDeflect_Plus};
			}
		}
        public Wind IsWind { get; set; }
        public Ice IsIce { get; set; }
        public Seismic IsSeismic { get; set;}
        public double WeightCoefCombination { get; set; }
        public double WindCoefCombination { get; set; }
        public double IceCoefCombination { get; set; }
		public HorLoadResult HorResult { get; set; }
        /// <summary>
        /// The index is ignored, so every i returns the same single HorResult. GetVertResult works
        /// the same way for VertResult.
        /// </summary>
        public HorLoadResult GetHorResult(int i) => this.HorResult;
		public VertLoadResult VertResult { get; set; }
        public VertLoadResult GetVertResult(int i) => this.VertResult;
		[Obsolete] public double HorSquare { get; set; }
		[Obsolete] public double HorSquare_Plus { get; set; }
		[Obsolete] public double HorSquareDeflect { get; set; }
		[Obsolete] public double HorSquareDeflect_Plus { get; set; }
		[Obsolete] public double HorLinear { get; set; }
		[Obsolete] public double HorLinear_Plus { get; set; }
		[Obsolete] public double HorLinearDeflect { get; set; }
		[Obsolete] public double HorLinearDeflect_Plus { get; set; }
        /// <summary>
        /// Prints only the ice and seismic flags; the wind flag is not part of the text.
        /// </summary>
        public override string ToString() => string.Format("Ice:{0}|Seismic:{1}", this.IsIce, this.IsSeismic);
    }

    [Serializable]
    public class TopSummary { //--- Common
        public double StressPercent { get; internal set; }
        public double DeflectWeightPercent { get; internal set; }
        public double DeflectWindPercent { get; internal set; }
        public bool IsCorrectBySNIP { get; internal set; } = true;
        public bool IsCorrectRivetsBySNIP { get; internal set; } = true;
        public bool IsCorrectByUserParams { get; internal set; } = true;
    }

    /// <summary>
    /// Holds the results for one span. TopResults keeps one instance per span, indexed like
    /// BeamDB's full span list.
    /// </summary>
    [Serializable]
    public class TopSpanResults { //--- Common
        public double MomentVert { get; internal set; }
        public double Moment1Vert { get; internal set; }
        public double Moment2Vert { get; internal set; }
        public double MomentVert_OnSpan { get; internal set; }

        public double MomentHor { get; internal set; }
        public double Moment1Hor { get; internal set; }
        public double Moment2Hor { get; internal set; }
        public double MomentHor_Plus { get; internal set; }
        public double Moment1Hor_Plus { get; internal set; }
        public double Moment2Hor_Plus { get; internal set; }
        public double MomentHor_OnSpan { get; internal set; }
        public double MomentHor_OnSpanPlus { get; internal set; }

        /// <summary>
        /// Takes the worst of the support, on-span and "plus" stresses; Stress1, Stress2,
        /// Stress1_Plus and Stress2_Plus are not included.
        /// </summary>
        public double StressMax => new [] { this.Stress, this.Stress_OnSpan, this.Stress_Plus, this.Stress_OnSpanPlus }.Max();
        /// <summary>
        /// These properties are the stress counterparts of the moments above, with the same
        /// suffixes for support, span and "plus" wind cases.
        /// </summary>
        public double Stress { get; internal set; }
        public double Stress1 { get; internal set; }
        public double Stress2 { get; internal set; }
        public double Stress_Plus { get; internal set; }
        public double Stress1_Plus { get; internal set; }
        public double Stress2_Plus { get; internal set; }
        public double Stress_OnSpan { get; internal set; }
        public double Stress_OnSpanPlus { get; internal set; }

        /// <summary>
        /// Returns the largest of the vertical, horizontal and "plus" horizontal deflections. For
        /// example, 2.0, 3.5 and 3.1 give 3.5.
        /// </summary>
        public double DeflectMax => new[] { this.DeflectVert, this.DeflectHor, this.DeflectHor_Plus }.Max();
        public double DeflectVert { get; internal set; }
        public double DeflectHor { get; internal set; }
        public double DeflectHor_Plus { get; internal set; }
    }

    /// <summary>
    /// Holds one result set per combination of wind, ice, seismic and Fem flags.
    /// TopSchema.GetResults finds a set by matching all four flags.
    /// </summary>
    [Serializable]
    public class TopResults { //--- Common
        public bool IsCorrectBySNIP { get; internal set; } = true;
        public bool IsCorrectRivetsBySNIP { get; internal set; } = true;
        public bool IsCorrectByUserParams { get; internal set; } = true;
        /// <summary>
        /// Every span and every bracket gets a fresh object, so no slot starts as null. With
        /// SpanCountFull 5 and BracketCount 4, the arrays have 5 and 4 entries. Each rivet takes
        /// the weight load in shear and the wind load in tension.
        /// </summary>
        public TopResults(TopSchema schema, Wind isWind, Ice isIce, Seismic isSeismic, Fem isFem) {
            this.IsWind = isWind;
            this.IsIce = isIce;
            this.IsSeismic = isSeismic;
            this.IsFem = isFem;
            this.SpanResults = new TopSpanResults[schema.BeamDB.SpanCountFull];
            for (int i = 0; i < this.SpanResults.Length; i++) this.SpanResults[i] = new TopSpanResults();
            this.RivetResults = new RivetResult[schema.BeamDB.BracketCount];
            for (int i = 0; i < this.RivetResults.Length; i++) this.RivetResults[i] = new RivetResult { WeightMode = ForceMode.Shear, WindMode = ForceMode.Tensile };
        }
        public Wind IsWind { get; set; }
        public Ice IsIce { get; set; }
        public Seismic IsSeismic { get; set; }
        public Fem IsFem { get; set; }
        public TopSpanResults[] SpanResults { get; internal set; }
        public RivetResult[] RivetResults { get; internal set; }
        public double StressPercent { get; internal set; }
        public double DeflectWeightPercent { get; internal set; }
        public double DeflectWindPercent { get; internal set; }

        /// <summary>
        /// The constructor does not allocate these obsolete arrays; they stay null unless they are
        /// assigned.
        /// </summary>
        [Obsolete] public double[] MomentsWeight { get; internal set; }
        [Obsolete] public double[] Moments1Weight { get; internal set; }
        [Obsolete] public double[] Moments2Weight { get; internal set; }
        [Obsolete] public double[] MomentsWeight_OnSpan { get; internal set; }

        [Obsolete] public double[] MomentsWind { get; internal set; }
        [Obsolete] public double[] Moments1Wind { get; internal set; }
        [Obsolete] public double[] Moments2Wind { get; internal set; }
        [Obsolete] public double[] MomentsWind_Plus { get; internal set; }
        [Obsolete] public double[] Moments1Wind_Plus { get; internal set; }
        [Obsolete] public double[] Moments2Wind_Plus { get; internal set; }
        [Obsolete] public double[] MomentsWind_OnSpan { get; internal set; }
        [Obsolete] public double[] MomentsWind_OnSpanPlus { get; internal set; }

        [Obsolete] public double[] Stresses { get; internal set; }
        [Obsolete] public double[] Stresses1 { get; internal set; }
        [Obsolete] public double[] Stresses2 { get; internal set; }
        [Obsolete] public double[] Stresses_Plus { get; internal set; }
        [Obsolete] public double[] Stresses1_Plus { get; internal set; }
        [Obsolete] public double[] Stresses2_Plus { get; internal set; }
        [Obsolete] public double[] Stresses_OnSpan { get; internal set; }
        [Obsolete] public double[] Stresses_OnSpanPlus { get; internal set; }

        [Obsolete] public double[] DeflectsWeight { get; internal set; }

        [Obsolete] public double[] DeflectsWind { get; internal set; }
        [Obsolete] public double[] DeflectsWind_Plus { get; internal set; }

        [Obsolete] public double[] RivetForcesWeight { get; internal set; }
        [Obsolete] public double[] RivetForcesWind { get; internal set; }
        [Obsolete] public double[] RivetStressesСrumple { get; internal set; }
    }

    [Serializable]
    public partial class TopSchema: ISchema, IReport {
        /// <summary>
        /// topData may be null here. In that case the TopData property falls back to
        /// CommonData.TopData on first read. AllowDeflects gets one slot per full span.
        /// </summary>
        public TopSchema(CommonData cData, TopData topData, BeamDB beamDB, Coefs formulaCoefs, FemStore femStore, ProfileDB profileDB) {
            this.CommonData = cData;
            this.topData = topData;
            this.BeamDB = beamDB;
            this.ProfileDB = profileDB;
            this.FormulaCoefs = formulaCoefs;
            this.FemStore = femStore;
            this.AllowDeflects = new double[beamDB.SpanCountFull];
            // The program that calculates the scheme (as TopProfileResult)
            Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }
        /// <summary>
        /// If a stored schema has no FemStore, a new store is created. The obsolete FemCoefs and
        /// FemGraphs are added to it under the IsNo&lt;Wind&gt;.All, IsNo&lt;Ice&gt;.All and
        /// IsNo&lt;Seismic&gt;.All keys.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context) {
            if(this.FemStore == null) {
                this.FemStore = new FemStore();
                this.FemStore.Add(IsNo<Wind>.All, IsNo<Ice>.All, IsNo<Seismic>.All, this.FemCoefs, this.FemGraphs);
            }
        }
        public CommonData CommonData { get; }
        private TopData topData;
        /// <summary>
        /// Reads CommonData.TopData once and caches it in the field. Later reads return the cached
        /// object even if CommonData.TopData changes.
        /// </summary>
        public TopData TopData => this.topData ?? (this.topData = this.CommonData.TopData);
        public BeamDB BeamDB { get; }
        public Coefs FormulaCoefs { get; set; }
        public FemStore FemStore { get; set; }
        public ProfileDB ProfileDB { get; set; }
        public double WindCoefCorrelation { get; set; }
        public double WindCoefCorrelation_Plus { get; set; }
        public double[] AllowDeflects { get; }
        public TopLoadResult5[] LoadResults { get; set; }
        /// <summary>
        /// First returns the first match for the three flags. If nothing matches, it throws
        /// InvalidOperationException, so every combination that is queried must exist in
        /// LoadResults.
        /// </summary>
        public TopLoadResult5 GetLoadResult(Wind isWind, Ice isIce, Seismic isSeismic) => this.LoadResults.First(r => r.IsWind == isWind && r.IsIce == isIce && r.IsSeismic == isSeismic);
        public TopResults[] Results { get; set; }
        /// <summary>
        /// Matches all four flags including Fem. A missing combination throws
        /// InvalidOperationException instead of returning null.
        /// </summary>
        public TopResults GetResults(Wind isWind, Ice isIce, Seismic isSeismic, Fem isFem) => this.Results.First(r => r.IsWind == isWind && r.IsIce == isIce && r.IsSeismic == isSeismic && r.IsFem == isFem);
        /// <summary>
        /// Min over booleans treats false as less than true, so a single failing result makes the
        /// schema fail. An empty Results array throws InvalidOperationException.
        /// </summary>
        public bool IsCorrectBySNIP => this.Results.Min(r => r.IsCorrectBySNIP);
        public bool IsCorrectRivetsBySNIP => this.Results.Min(r => r.IsCorrectRivetsBySNIP);
        public bool IsCorrectOtherBySNIP { get; internal set; }
        public double StressPercent { get; internal set; }
        public double DeflectWeightPercent { get; internal set; }
        public double DeflectWindPercent { get; internal set; }
        public double Price { get; internal set; }
        public string PriceText { get; internal set; }
        public WindZone WindZone => this.CommonData.WindData.Zone;
        public bool HasAngleZone => this.CommonData.WindData.HasAngleZone;
        public RivetDB RivetDB => this.TopData.RivetDB;
        public int BracketCount => this.BeamDB.BracketCount;
        public bool NeedFormula => this.CommonData.SettingsCalculation.NeedFormula;
        public bool NeedFem => this.CommonData.SettingsCalculation.NeedFem;
        public bool IgnoreReport { get; set; }
        public Version Version { get; set; }
        public Version MinVersion { get; set; }
        public string Info { get; set; }
        /// <summary>
        /// Builds a multi-line description from BeamDB and CommonData.TopData. The span length is
        /// always read from Spans[1] and the console length from Spans[0].
        /// </summary>
        public string GetToolTip() {
            var sb = new System.Text.StringBuilder();
            sb.Append(string.Format("Горизонтальный профиль {0} длиной {1} м;\n", this.ProfileDB.Text, this.BeamDB.Length));
            // Picks the Russian noun form by count: the singular for 1 span, one form for 2 to 4
            // spans and another for 5 or more. For example, 3 spans of 1.2 m print "3 пролета по
            // 1.2 м". A SpanCount below 1 adds no span text.
            sb.Append("Профиль имеет "); { switch(this.BeamDB.SpanCount) { case 1: sb.Append(string.Format("1 пролет, равный {0} м\n\n", this.BeamDB.Spans[1])); break; case 2: case 3: case 4: sb.Append(string.Format("{0} пролета по {1} м\n\n", this.BeamDB.SpanCount, this.BeamDB.Spans[1])); break; default: if(this.BeamDB.SpanCount >= 5) sb.Append(string.Format("{0} пролетов по {1} м\n\n", this.BeamDB.SpanCount, this.BeamDB.Spans[1])); break; } }
            if(this.BeamDB.IsConsole1) sb.Append(string.Format("Консоли профиля {0} м;\n\n", this.BeamDB.Spans[0]));
            var topData = this.CommonData.TopData;
            // A single step line is printed when both loads share one step or only one load is
            // active. The else branch prints two lines, one per load; it also runs when neither
            // load is active.
            if(topData.IsWeight && topData.IsWind && topData.StepWeight == topData.StepWind) sb.Append(string.Format("Шаг профиля по вертикали: {0} м\n", topData.StepWind)); else
            if(topData.IsWeight && !topData.IsWind) sb.Append(string.Format("Шаг профиля по вертикали: {0} м\n\n", topData.StepWeight)); else
            if(!topData.IsWeight && topData.IsWind) sb.Append(string.Format("Шаг профиля по вертикали: {0} м\n\n", topData.StepWind)); else {
                sb.Append(string.Format("Шаг профиля по вертикали для вертикальной нагрузки: {0} м\n", topData.StepWeight));
                sb.Append(string.Format("Шаг профиля по вертикали для ветровой нагрузки: {0} м\n\n", topData.StepWind));
            }
            // The continuity coefficient is printed only when wind is active and IsIntermediaWind
            // is set.
            if(topData.IsWind && topData.IsIntermediaWind) sb.Append(string.Format("Коэффициент неразрезности для ветровой нагрузки: {0}\n\n", topData.IntermediaWindCoef));
            // When both loads are active, one combined sentence is used. Otherwise the text names
            // the wind load if IsWind is true and the vertical load in all other cases.
            if(topData.IsWind && topData.IsWeight) sb.Append("Профиль воспринимает как вертикальную, так и горизонтальную нагрузку\n"); else {
                string tmp = topData.IsWind ? "ветровую" : "вертикальную";
                sb.Append(@"Профиль воспринимает только "+tmp+" нагрузку\n");
            }
            return sb.ToString();
        }
        /// <summary>
        /// BeamDB?.Notation yields null when BeamDB is null, and string concatenation turns that
        /// null into an empty string.
        /// </summary>
        public override string ToString() => this.ProfileDB.Name + " " + this.BeamDB?.Notation;
        [Obsolete] public Coefs FemCoefs { get; set; }
        [Obsolete] public System.Collections.Generic.List<FemGraph> FemGraphs { get; set; }
    }
}
