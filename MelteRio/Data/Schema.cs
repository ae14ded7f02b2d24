/*
 * Gathers what one calculated facade scheme needs: the input data, beam geometry and beam result,
 * per-span vertical profiles, and per-bracket horizontal profiles, brackets, extenders, anchors
 * and rivet counts, plus the stored load and calculation results. The constructor fills the
 * per-bracket arrays by choosing the first or second set of parts for each bracket from
 * BeamResult.IsMainBrackets, then derives the intermediate-profile coefficient.
 * OnDeserializedMethod supplies members that come back null, and ReloadResults clears per-bracket
 * data and recomputes the coefficient. The other members read the stored Results and LoadResults
 * to answer queries, build a tooltip and group stresses by design resistance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using MelteRio.Data.Enums;
using MelteRio.Data.Input;
using MelteRio.Data.Service;
using MelteRio.Services;
using FSIcore = MelteRio.FEM;

namespace MelteRio.Data
{
    [Serializable]
	public sealed class Schema : ISchema, IReport
    {
		/// <summary>
		/// BeamDB.BracketCount sizes every per-bracket array and BeamDB.SpanCountFull sizes the
		/// vertical profile array. IsMainBrackets in beamResult must have at least BracketCount
		/// entries.
		/// </summary>
		public Schema(
			CommonData	 cData,
			BeamDB	 beamDB,
			Coefs	 formulaCoefs,
			BeamResult beamResult,
 			FSIcore.FemStore femStore,
			ProfileDB	 vProfileDB,
			ProfileDB	 hProfileDB1,
			ProfileDB	 hProfileDB2,
			int			 hProfileDBSpanCount1,
			int			 hProfileDBSpanCount2,
			BracketDB	 bracketDB1,
			BracketDB	 bracketDB2,
			WasherDB	 washerDB,
			ExtenderDB	 extenderDB1,
			ExtenderDB	 extenderDB2,
			Anker		 anker1,
			Anker		 anker1Wind,
			Anker		 anker2,
			Anker		 anker2Wind	)
		{
			// The parameter is replaced by its deep copy, and the loop below puts this one
			// instance into every span slot, so all spans share it.
			vProfileDB = BinarySerializer.DeepCopy(vProfileDB);

			this.CommonData = BinarySerializer.DeepCopy(cData); 
			this.BeamDB	= BinarySerializer.DeepCopy(beamDB); 
			this.BeamResult	= BinarySerializer.DeepCopy(beamResult); 
 			// FormulaCoefs and FemStore are kept as passed, unlike the data deep-copied above.
 			this.FormulaCoefs	= formulaCoefs; 
			this.FemStore	= femStore;

			this.VProfilesDB	= new ProfileDB[this.BeamDB.SpanCountFull];
			for (int i = 0; i < VProfilesDB.Length; i++) { this.VProfilesDB[i]	= vProfileDB; }

			// Set on the CommonData object stored in this scheme, not on the cData argument.
			this.CommonData.SubSystemDB.IsInsetZAuto	= true;

			this.HProfilesDB	= new ProfileDB[this.BeamDB.BracketCount];
			this.HProfilesSpanCounts	= new int[this.BeamDB.BracketCount];
			this.HProfilesMomentCoefs	= new double[this.BeamDB.BracketCount][];
			this.HProfilesMomentCoefs_OnSpan	= new double[this.BeamDB.BracketCount][];

			BracketsDB	= new BracketDB[this.BeamDB.BracketCount];
			WasherDB	= washerDB;
			ExtendersDB = new ExtenderDB[this.BeamDB.BracketCount];
			BracketRivetCount = new int[this.BeamDB.BracketCount];
			HProfileRivetCount = new int[this.BeamDB.BracketCount];

			Ankers	= new Anker[this.BeamDB.BracketCount];
			AnkersWind	= new Anker[this.BeamDB.BracketCount];
			// Per-bracket data starts empty, as ReloadResults leaves it (the editors read it)
			BracketsDatas = new BracketData[this.BeamDB.BracketCount];
			for (int i = 0; i < BracketsDatas.Length; i++) { BracketsDatas[i] = new BracketData(); }

			// Main brackets take the first set of profile, bracket, extender and anchors, and the
			// others take the second. Profiles, brackets and extenders get a deep copy per
			// bracket, while anchors are stored as passed, so brackets of one kind share an Anker
			// instance.
			for (int i = 0; i < this.BeamDB.BracketCount; i++)
			{
				if (BeamResult.IsMainBrackets[i])
				{
					HProfilesDB[i]	= BinarySerializer.DeepCopy(hProfileDB1);
					HProfilesSpanCounts[i]	= hProfileDBSpanCount1;
					BracketsDB[i]	= BinarySerializer.DeepCopy(bracketDB1);
					ExtendersDB[i]	= BinarySerializer.DeepCopy(extenderDB1);
					Ankers[i]	= anker1;
					AnkersWind[i]    = anker1Wind;
				}
				else
				{
					HProfilesDB[i]	= BinarySerializer.DeepCopy(hProfileDB2);
					HProfilesSpanCounts[i]	= hProfileDBSpanCount2;
					BracketsDB[i]	= BinarySerializer.DeepCopy(bracketDB2);
					ExtendersDB[i]  = BinarySerializer.DeepCopy(extenderDB2);
					Ankers[i]	= anker2;
					AnkersWind[i]    = anker2Wind;
				}

				// The bracket rivet count comes from the chosen bracket type, while every
				// horizontal profile here gets 2.
				BracketRivetCount[i] = BracketsDB[i].RivetCount;
				HProfileRivetCount[i] = 2;
			}

			// Needs CommonData and VProfilesDB, both assigned above, because individual mode looks
			// up the first vertical profile's id.
			BuildIntermediaProfile();

			// The program that calculates the scheme (as MainResult): a saved report is not taken for an old one
			Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
		}


		/// <summary>
		/// Runs after deserialization and fills members that came back null, reading BeamDB and
		/// CommonData to size and configure them.
		/// </summary>
		[OnDeserialized]
		public void OnDeserializedMethod(StreamingContext context)
		{
			if ( ExtendersDB == null)	ExtendersDB = new ExtenderDB[this.BeamDB.BracketCount];

			// Missing span counts are rebuilt as one span per bracket. Moment coefficients for the
			// off-span and on-span cases are generated from that count and from the distribution
			// obtained by casting CommonData.HasVProfile.
			if (HProfilesSpanCounts == null)
			{
				var twoProfiles = CommonData.HasVProfile;
				HProfilesSpanCounts = new int[BracketCount];
				HProfilesMomentCoefs = new double[BracketCount][];
				HProfilesMomentCoefs_OnSpan = new double[BracketCount][];
				for (int i = 0; i < BracketCount; i++)
				{
					HProfilesSpanCounts[i] = 1;
					HProfilesMomentCoefs[i] = new CoefsFormulaGenerator().GetMomentCoefs(HProfilesSpanCounts[i], (Distribution)twoProfiles, IsNo<OnSpan>.No);
					HProfilesMomentCoefs_OnSpan[i] = new CoefsFormulaGenerator().GetMomentCoefs(HProfilesSpanCounts[i], (Distribution)twoProfiles, IsNo<OnSpan>.Is);
				}
			}
			if (InsetsDB == null) InsetsDB = new InsetDB[0];

			// A missing FemStore is rebuilt with one entry covering all wind, ice and seismic
			// cases, built from the obsolete FemCoefs and FemGraphs.
			if (FemStore == null)
			{
				FemStore = new FSIcore.FemStore();
				FemStore.Add(IsNo<Wind>.All, IsNo<Ice>.All, IsNo<Seismic>.All, FemCoefs, FemGraphs );
			}

			if (IsHorHProfileDistribution == null) IsHorHProfileDistribution = new bool[BeamDB.BracketCount];
		}

		/// <summary>
		/// Replaces each bracket's data with a fresh BracketData and resets the backing field of
		/// IsCorrectByUserParams to true, which its setter refuses. It then recomputes the
		/// intermediate profile settings.
		/// </summary>
		public void ReloadResults()
		{
			BracketsDatas = new BracketData[BeamDB.BracketCount];
			for (int i = 0; i < BracketsDatas.Length; i++) { BracketsDatas[i] = new BracketData(); }
			this.isCorrectByUserParams	= true;
			BuildIntermediaProfile();
		}

		public CommonData CommonData	{ get; set; }

		/// <summary>
		/// Picks the intermediate profile coefficient in one of three modes. Individual mode uses
		/// the coefficient whose Id matches the first non-null vertical profile, falling back to
		/// the common one. All-profile mode, or the CommonData flag, uses the common coefficient.
		/// Otherwise the feature is off and the coefficient is set to 1.25.
		/// </summary>
		internal void BuildIntermediaProfile()
		{
			if (this.CommonData.IntermediateProfileMode == IntermediateProfileMode.ForeachProfileIndividual)
			{
				var vpDB	= VProfilesDB.FirstOrDefault(p => p != null); 
				var coef	= this.CommonData.IntermediateProfileCoefs.FirstOrDefault(c => c.Id == vpDB?.Id); 
				IsIntermediateProfile	= true; 
				IntermediateProfileCoef	= coef?.Value ?? CommonData.IntermediateProfileCoef;
			}
			else if (this.CommonData.IsIntermediateProfile || this.CommonData.IntermediateProfileMode == IntermediateProfileMode.ForAllProfile)
			{
				IsIntermediateProfile	= true; 
				IntermediateProfileCoef	= CommonData.IntermediateProfileCoef;
			}
			else
			{
				IsIntermediateProfile	= false; 
				IntermediateProfileCoef	= 1.25;
			}
		}
		public bool		IsIntermediateProfile	{ get; set; }
		public double	IntermediateProfileCoef	{ get; set; }
		/// <summary>
		/// Yields the coefficient only while the feature is on, so with it off the result is 1 even
		/// though IntermediateProfileCoef holds 1.25.
		/// </summary>
		public double	IntermediateProfileValue	=> IsIntermediateProfile ? IntermediateProfileCoef : 1;

		/// <summary>
		/// Плечо кронштейна от ребра бетонного перекрытия до анкерного крепления h             
		/// </summary>
		public double		Lever						{ get; set; }

		/// <summary>
		/// Допустимый прогиб кронштейна, см: ey / (DeflectCoef / 2), как в отчёте кронштейна (BracketReporter.PrintDeflect)
		/// </summary>
		public double AllowDeflectBracket
		{
			// DeflectCoef is halved and rounded half-to-even, so 300 gives 150 and 5 gives 2;
			// Lever 0.15 then gives 0.15 * 100 / 150 = 0.1. A missing coefficient, or one that
			// rounds to 0 (such as 1), yields 0.
			get
			{
				double coef = Math.Round((CommonData.SettingsCalculation?.DeflectCoef ?? 0) / 2, 0);
				return coef > 0 ? Math.Round(Lever * 100 / coef, 3) : 0;
			}
		}
		public BeamDB		BeamDB						{ get; set; }
		public BeamResult	BeamResult					{ get; set; }

		public double		WindCoefCorrelation			{ get; set; }

		/// <summary>
		/// Доля синфазных ветровых нагрузок
		/// </summary>
		public double		WindCoefCorrelation_Plus	{ get; set; }
		public Coefs		FormulaCoefs				{ get; set; }
		public FSIcore.FemStore		FemStore				{ get; set; }
		public LoadResult5[]	LoadResults					{ get; set; }
		/// <summary>
		/// Returns the one load result for the exact wind, ice and seismic combination. First
		/// throws if no entry matches.
		/// </summary>
		public LoadResult5 GetLoadResult(Wind isWind, Ice isIce, Seismic isSeismic)
		{
			return this.LoadResults.First(r => r.IsWind == isWind && r.IsIce == isIce && r.IsSeismic == isSeismic);
		}
		public ProfileDB[] VProfilesDB	{ get; set; }
		public InsetDB[] InsetsDB	{ get; set; }


		public ProfileDB[]	HProfilesDB				{ get; set; }
		/// <summary>
		/// true - равномерной, false - линейной
		/// </summary>
		public bool [] IsHorHProfileDistribution	{ get; set; }

		public int[] HProfilesSpanCounts	{ get; set; }
		public double[][]	HProfilesMomentCoefs	{ get; set; }
		public double[][]	HProfilesMomentCoefs_OnSpan	{ get; set; }

		public BracketDB[]	BracketsDB				{ get; set; }
		public bool[] IsHorBracketDistribution		{ get; set; }
		public BracketData[]	BracketsDatas	{ get; set; }

		public WasherDB		WasherDB					{ get; set; }
		public ExtenderDB[] ExtendersDB					{ get; set; }
		/// <summary>
		/// Uses the bracket's own rivet when its BracketData has one, and otherwise the subsystem's
		/// frame rivet.
		/// </summary>
		public RivetDB GetRivet(int i) => BracketsDatas[i]?.RivetDB ?? RivetFrame;
		public RivetDB RivetFrame { get => this.CommonData.SubSystemDB?.RivetFrame; set => this.CommonData.SubSystemDB.RivetFrame = value; }
		
		public int[]		BracketRivetCount			{ get; set; }
		public int[]		HProfileRivetCount			{ get; set; }

		public Anker[]		Ankers						{ get; set; }
		public Anker[]		AnkersWind					{ get; set; }
		public Decor		Decor						{ get; internal set; }
		public Summary		Summary						{ get; internal set; } 
		/// <summary>
		/// Only false can be assigned, since setting true throws ArgumentException. ReloadResults
		/// restores true through the field.
		/// </summary>
		public bool			IsCorrectByUserParams		{ get => this.isCorrectByUserParams; internal set	{ if (value) throw new ArgumentException(nameof(IsCorrectByUserParams)); this.isCorrectByUserParams = value; } } bool isCorrectByUserParams = true; 
		public bool IsError { get;set; }
		/// <summary>
		/// Returns false at once when wind anchors are off, and otherwise returns true as soon as
		/// any bracket passes IsWindAnker.
		/// </summary>
		public bool AreWindAnkers()
		{
			if (CommonData.IsAnkerWind == false) return false;

			for (int i = 0; i < this.BeamDB.BracketCount; i++)
			{
				if (IsWindAnker(i))
					return true;
			}
			return false;
		}
		/// <summary>
		/// A bracket needs wind anchors only if the option is on, its type has more wind than
		/// weight anchors, it carries weight and it is not a frame bracket.
		/// </summary>
		public bool IsWindAnker(int i) => 
            CommonData.IsAnkerWind								  &&
			BracketsDB[i].WindAnkerCount >  BracketsDB[i].WeightAnkerCount &&
		    IsWeightBrackets(i)									  &&
			BracketsDB[i].VType != VTypeBracket.Frame;

		public Results[] Results	{ get; set; }
		/// <summary>
		/// First throws when no result matches all four flags.
		/// </summary>
		public Results GetResults(Wind isWind, Ice isIce, Seismic isSeismic, Fem isFem)
		{
			return Results.First(r => r.IsWind == isWind && r.IsIce == isIce && r.IsSeismic == isSeismic && r.IsFem == isFem);
		}
		/// <summary>
		/// Unlike GetResults, each flag's Contains decides the match, so one call can gather
		/// several combinations.
		/// </summary>
		public   Results[] GetManyResults(Wind isWind, Ice isIce, Seismic isSeismic, Fem isFem) =>    Results.Where(r => isWind.Contains(r.IsWind) && isIce.Contains(r.IsIce) && isSeismic.Contains (r.IsSeismic) && isFem.Contains (r.IsFem)).ToArray();

		public WindZone WindZone			=> this.CommonData.WindData?.Zone ?? WindZone.Normal;

		public bool		HasAngleZone		=> this.CommonData.WindData?.HasAngleZone ?? false;
		public int		BracketCount		=> this.BeamDB.BracketCount;
		public bool		NeedFormula			=> this.CommonData.SettingsCalculation.NeedFormula;
		/// <summary>
		/// FEM is used only when it is enabled in settings and BeamDB.IsMaxBracketVStep is false.
		/// </summary>
		public bool		NeedFem				=> this.CommonData.SettingsCalculation.NeedFem && this.BeamDB.IsMaxBracketVStep == false;
		/// <summary>
		/// In a ceiling scheme no bracket counts as carrying weight.
		/// </summary>
		public bool		IsWeightBrackets	(int i) => this.CommonData.IsCeiling == false && this.BeamResult.IsWeightBrackets[i];

		/// <summary>
		/// A bracket has a horizontal profile only if the mode allows one, the beam result marks
		/// it, and its entry is neither an HProfileDBNull nor null.
		/// </summary>
		public bool IsHProfile(int i)
		{
			if (this.CommonData.HasHProfile == HProfilesMode.None) return false;
			if (this.BeamResult.IsHProfile[i] == false) return false;
			if (this.HProfilesDB[i] is HProfileDBNull) return false;
			if (this.HProfilesDB[i] == null) return false;
			return true;
		}

		public Version Version { get; set; }
		public Version MinVersion { get; set; }
		/// <summary>
		/// A scheme with no recorded version, or one older than Constants.MinVersion, is marked for
		/// recalculation.
		/// </summary>
		public bool NeedRecalculate => Version == null || Version < Constants.MinVersion;
		public bool IgnoreReport { get; set; }
		public string Info { get; set; }
        /// <summary>
        /// Builds Russian description text. The short form drops Info, the lines on how the profile
        /// end is attached, and each bracket's anchor pull-out figures. Brackets for which
        /// SkipForShort is true are left out in both forms.
        /// </summary>
        public string GetToolTip(bool isShort = false)
        {
			var sb = new StringBuilder();

			if (!isShort && !string.IsNullOrEmpty(this.Info))
			{
				sb.Append(Info);
				sb.Append('\n');
			}

			if (CommonData.HasVProfile)
			{
				if (BeamDB.BeamCount == 1)
				{
					sb.Append($"Вертикальный профиль {VProfilesDB[0]?.Text} длиной {this.BeamDB.Length} м\n");
				}
				else
				{
					// Counts under 5 use the Russian plural form that follows two to four.
					if (BeamDB.BeamCount < 5) sb.Append($"{this.BeamDB.BeamCount} верт. профиля ");
					else sb.Append($"{this.BeamDB.BeamCount} верт. профилей ");
					sb.Append($"связаны в {this.BeamDB.SpanText}пролетную балку общей длиной {this.BeamDB.Length} м.\n");
				}

				// Equal top and bottom consoles are printed once, so spans of 0.5 and 0.5 give a
				// single 0.5 m line.
				if (this.BeamDB.IsConsole1 && this.BeamDB.IsConsole2)
				{
					if (this.BeamDB.Spans[0] == this.BeamDB.Spans.Last())
					{
						sb.Append($"Консоли верт. профиля {this.BeamDB.Spans[0]} м;\n\n");
					}
					else
					{
						sb.Append($"Консоли верт. профиля {this.BeamDB.Spans[0]} м вверху и {this.BeamDB.Spans.Last()} м внизу;\n\n");
					}
				} 
				else if (this.BeamDB.IsConsole1)
				{
					sb.Append($"Вверху верт. профиль имеет консоль {this.BeamDB.Spans[0]} м;\n");

					if (!isShort) {
						sb.Append( "Нижний край верт.профиля крепится к нижнему смежному профилю на кронштейне " + BracketsDB[0].Text + "\n\n");
					}
				} 
				else if (this.BeamDB.IsConsole2)
				{
					sb.Append($"Внизу верт. профиль имеет консоль {this.BeamDB.Spans.Last()} м;\n");

					if (!isShort) {
						sb.Append("Верхний край верт.профиля крепится к верхнему смежному профилю на кронштейне " + BracketsDB[0].Text + "\n\n");
					}
				}
				else
				{
					sb.Append("Консоли верт. профиля отсутствуют\n");
					if (!isShort) 
					sb.Append("Крепление смежных верт.профилей осуществляется на кронштейне " + BracketsDB[0].Text + "\n\n");
				}

			}

			// When every bracket carries weight, the heading says so and the per-bracket label is
			// omitted. Otherwise each bracket is labelled as carrying or supporting.
			var isAllCarrying=  BeamResult.IsWeightBrackets.All(isWeightBrackets => isWeightBrackets );
            string carriyng = isAllCarrying ? " (все несущие)":"";
			sb.Append("Кронштейны"+ carriyng  + ":\n");
			for (int i = 0; i < this.BeamDB.BracketCount; i++)
            {
				if (this.BeamDB.SkipForShort(i)) continue;

				var cw = isAllCarrying ? "" : (IsWeightBrackets(i) ? " (несущий)" : " (опорный)");
	
				var hpText = this.BeamResult.IsHProfile[i] ? $"Крепление к гор.профилю {HProfilesDB[i].Text} с шагом {this.BeamResult.LengthsHProfile[i]} м" : "";
				var anker = "";
				if (!isShort)
				{
					var rivet = "";
					// Pull-out is the largest AnkerForceYMax for this bracket over all Results.
					// When the anchor limit is above 0 it is printed as, say, 3.2 < 4 within the
					// limit and with > otherwise.
					var forceMax = this.Results.Max(r => r.BracketResults[i].AnkerForceYMax);
					if (Ankers[i] != null && Ankers[i].ForceMax > 0)
					{
						char rm = forceMax <= Ankers[i].ForceMax ? '<' : '>';
						rivet = $" {rm} {Ankers[i].ForceMax}";
					}
					anker = $"Вырыв анкера: {forceMax}{rivet} кН. ";
				}
				sb.Append("-" + BracketsDB[i]?.Text + " " + cw + ". " + anker + hpText + "\n");
			}
			return sb.ToString();
        }

        /// <summary>
        /// Groups the maximum stresses of the given brackets by design resistance, taking all R
        /// values from the first position's bracket, so positions must be non-empty. Each entry is
        /// {stress, R}, and R values within 0.001 share an entry that keeps the larger stress. So
        /// R1 = R2 = 240 and R_heel = R_mid = 300 give two entries.
        /// </summary>
        public List<double[]> GetBracketStressMaxs(int[] positions)
		{
			var br = BracketsDB[positions[0]];
			var stressMaxs = new List<double[]>();
			foreach (var i in positions)
			{
				Add(Results.Max(r => r.BracketResults[i].StressConsole1Max), br.R1);
				Add(Results.Max(r    => r.BracketResults[i].StressConsole2Max), br.R2);
				Add(Results.Max(r    => r.BracketResults[i].StressHeelMax), br.R_heel);
				Add(Results.Max(r    => r.BracketResults[i].StressMidByAnker), br.R_mid);
			}
			return stressMaxs;

			void Add(double stress, double R)
			{
				var ss = stressMaxs.FirstOrDefault(s => System.Math.Abs(s[1] - R) < 0.001);
				if (ss == null)
				{
					ss = new[] {stress, R};
					stressMaxs.Add(ss);
				}
				else if (ss[0] < stress)
					ss[0] = stress;
			}
		}
		/// <summary>
		/// Works like GetBracketStressMaxs over the extenders' console and heel stresses, without a
		/// mid stress.
		/// </summary>
		public List<double[]> GetExtenderStressMaxs(int[] positions)
		{
			var br = ExtendersDB[positions[0]];
			var stressMaxs = new List<double[]>();
			foreach (var i in positions)
			{
				Add(Results.Max(r => r.ExtenderResults[i].StressConsole1Max), br.R1);
				Add(Results.Max(r    => r.ExtenderResults[i].StressConsole2Max), br.R2);
				Add(Results.Max(r    => r.ExtenderResults[i].StressHeel), br.R_heel);
			}
			return stressMaxs;

			void Add(double stress, double R)
			{
				var ss = stressMaxs.FirstOrDefault(s => System.Math.Abs(s[1] - R) < 0.001);
				if (ss == null)
				{
					ss = new[] {stress, R};
					stressMaxs.Add(ss);
				}
				else if (ss[0] < stress)
					ss[0] = stress;
			}
		}

	   /// <summary>
	   /// Если профиля закреплен  по нижнему перекрытию через вставку (IsVStepBetweenFloor), 
	   /// нужно ли промежуточные опирания закреплять к этажам у фасада 
	   /// или оставлять плечо высоты ниже по перекрытию (LeverByInsetOnBetweenFloor)
	   /// </summary>
	   public bool IsFixatedBracketToVProfileByInset(int pos)
	   {
		   // && binds tighter than ||, so this needs the subsystem flag plus either position 0 of
		   // a beam with no top console or a position marked as a beam end.
		   return CommonData.SubSystemDB.IsLeverByInsetOnBetweenFloor && (!BeamDB.IsConsole1 && pos == 0 || BeamDB.IsEndBeams[pos]);
	   }
	   public override string ToString() => $"{Decor?.VProfileSchema} {BeamDB?.Notation} {Decor?.HProfileSchema}";

		[Obsolete]
		public Coefs FemCoefs { get; set; }
		[Obsolete]
		public List<FSIcore.FemGraph> FemGraphs { get; set; }
	}
}
