/*
 * Holds the results of one beam calculation: the beam layout, the chosen vertical and horizontal
 * profiles, brackets, anchors and rivets, plus load and ice results. The constructor sizes every
 * per-bracket array from the BeamDB bracket count and the vertical profile array from its full
 * span count, so one index refers to the same bracket across all arrays. GetToolTip turns these
 * into a Russian text summary, and ToIce replaces the ice result arrays with empty ones. The
 * anchor checks combine bracket data with the weight-bearing flags in BeamResult.
 */
using System;
using System.Linq;
using System.Text;

using System.Runtime.Serialization;

namespace MelteRio.Data
{
	/// <summary>
	/// Результат расчета в виде Beam-а
	/// </summary>
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("{Decor.VProfileSchema, nq} {BeamDB.Notation, nq} {Decor.HProfileSchema, nq}")]
	public sealed class MainResult : ICalculationResult, IReport
	{
		public MainResult(CommonData cData, BeamDB beamDB, bool calculateBySNiP)
		{
			CommonData = cData;

			// BeamDB must be assigned before the arrays below, because BracketCount reads it.
			BeamDB = beamDB;
			VProfilesDB = new ProfileDB[BeamDB.SpanCountFull];
			HProfilesDB = new ProfileDB[BracketCount];
			HProfileResults = new HProfileResult[BracketCount];
			HProfileIceResults = new HProfileResult[BracketCount];
			HProfileRivetResults = new RivetResult[BracketCount];
			HProfileRivetIceResults = new RivetResult[BracketCount];
			BracketsDB = new BracketDB[BracketCount];
			BracketResults = new BracketResult[BracketCount];
			BracketIceResults = new BracketResult[BracketCount];
			BracketRivetResults = new RivetResult[BracketCount];
			BracketRivetIceResults = new RivetResult[BracketCount];
			Ankers = new Anker[BracketCount];
			AnkersWind = new Anker[BracketCount];

			CorrectByUserParams = calculateBySNiP;

			// Stamps the version of the executing assembly.
			Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			MinVersion = Constants.MinVersion;
		}

		/// <summary>
		/// If Lever deserialized as zero and CommonData is present, both Lever and
		/// AllowDeflectBracket are taken from CommonData.Lever.
		/// </summary>
		[OnDeserialized]
		internal void OnDeserializedMethod(StreamingContext context)
		{
			if (Lever == 0 && CommonData != null)
			{
				Lever = CommonData.Lever;
				AllowDeflectBracket = CommonData.Lever;
			}
		}

		public CommonData CommonData { get; }

		public double Lever { get; set; }

		public double AllowDeflectBracket { get; internal set; }

		public int BracketCount
		{
			get { return BeamDB.BracketCount; }
		}

		public BeamDB BeamDB { get; set; }

		public BeamResult BeamResult { get; set; }

		public LoadResult LoadResult { get; set; }

		public LoadResult LoadIceResult { get; internal set; }

		[Obsolete("Вместо этого свойства следует использовать массив ProfileDB[] VProfilesDB")]
		public ProfileDB VProfileDB { get; set; }

		/// <summary>
		/// True only for inset beams in which neighbouring vertical profiles differ by Name; every
		/// entry of VProfilesDB must be non-null, and a single-entry array gives false.
		/// </summary>
		public bool IsDiffVProfile
		{
			get
			{
				if (BeamDB.InsetCount <= 0)
				{
					return false;
				}

				for (var i = 1; i < VProfilesDB.Length; i++)
				{
					if (VProfilesDB[i].Name != VProfilesDB[i - 1].Name)
					{
						return true;
					}
				}

				return false;
			}
		}

		/// <summary>
		/// ProfileDB точек кронштейнов в схеме
		/// </summary>
		public ProfileDB[] VProfilesDB { get; set; }

		public VProfileResult VProfileResult { get; internal set; }

		public VProfileResult VProfileIceResult { get; internal set; }

		/// <summary>
		/// ProfileDB точек кронштейнов в схеме
		/// </summary>
		public ProfileDB[] HProfilesDB { get; }

		public HProfileResult[] HProfileResults { get; }

		public HProfileResult[] HProfileIceResults { get; private set; }

		public RivetResult[] HProfileRivetResults { get; internal set; }

		public RivetResult[] HProfileRivetIceResults { get; internal set; }

		public BracketDB[] BracketsDB { get; }

		public WasherDB WasherDB { get; set; }

		public BracketResult[] BracketResults { get; }

		public BracketResult[] BracketIceResults { get; private set; }

		public RivetResult[] BracketRivetResults { get; internal set; }

		public RivetResult[] BracketRivetIceResults { get; internal set; }

		public Anker[] Ankers { get; }

		public Anker[] AnkersWind { get; }

		public Decor Decor { get; internal set; }

		public Summary Summary { get; internal set; }

		public bool IgnoreReport { get; set; }

		public bool NeedFormula => CommonData.SettingsCalculation.NeedFormula;
		public bool NeedFem => CommonData.SettingsCalculation.NeedFem;
		public double WindCoefCorrelation { get; set; }
		public double WindCoefCorrelation_Plus { get; set; }

		public bool CorrectByUserParams { get; internal set; }

		/// <summary>
		/// Reads and writes through to the subsystem held in CommonData, so setting this property
		/// changes that shared object rather than this result.
		/// </summary>
		public RivetDB RivetFrame
		{
			get { return CommonData.SubSystemDB.RivetFrame; }
			set { CommonData.SubSystemDB.RivetFrame = value; }
		}

		public RivetDB RivetFacing { get; set; }

		/// <summary>
		/// When isShort is set, Info, the adjacent-profile bracket line and the anchor forces are
		/// left out.
		/// </summary>
		public string GetToolTip(bool isShort = false)
		{
			var sb = new StringBuilder();

			if (!isShort && !string.IsNullOrEmpty(Info))
			{
				sb.Append(Info);
				sb.Append('\n');
			}

			// The vertical profile part is skipped for subsystems made only of horizontal
			// profiles.
			if (CommonData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles)
			{
				if (BeamDB.InsetCount == 0)
				{
					sb.Append($"Вертикальный профиль {VProfilesDB[0].Text} длиной {BeamDB.LenghtBeam}м\n");
					sb.Append("Верт.профиль имеет ");
				}
				else
				{
					// Adds " и более" when total spans exceed ten; for example, 4 insets of 3
					// spans give 12.
					var over10 = BeamDB.InsetCount * (BeamDB.Spans.Length - 2) > 10 ? " и более" : "";
					// Cases 2–4 and 5–10 pick the Russian plural form; an inset count of 1 writes
					// nothing here.
					switch (BeamDB.InsetCount)
					{
						case 2:
						case 3:
						case 4:
							sb.Append($"{BeamDB.InsetCount}{over10} верт. профиля ");
							break;
						case 5:
						case 6:
						case 7:
						case 8:
						case 9:
						case 10:
							sb.Append($"{BeamDB.InsetCount}{over10} верт. профилей ");
							break;
						default:
							if (BeamDB.InsetCount > 10)
							{
								sb.Append("Множество (больше десяти) верт. профилей ");
							}
							break;
					}

					// Below 13 total spans the text gives the combined length LenghtBeam ×
					// InsetCount; otherwise the beam is described as endless.
					if (BeamDB.SpanCountFull < 13)
					{
						sb.Append(
							$"связаны в {BeamDB.SpanText}пролетную балку общей длиной {BeamDB.LenghtBeam * BeamDB.InsetCount}м.\nКаждый верт.профиль имеет ");
					}
					else
					{
						sb.Append("связаны в " + BeamDB.SpanText +
								  "пролетную бесконечную балку.\nКаждый верт.профиль имеет ");
					}
				}

				// Only Spans[1] is printed as the span length, and a span count below 1 writes
				// nothing.
				switch (BeamDB.SpanCount)
				{
					case 1:
						sb.Append($"1 пролет, равный {BeamDB.Spans[1]}м\n");
						break;
					case 2:
					case 3:
					case 4:
						sb.Append($"{BeamDB.SpanCount} пролета по {BeamDB.Spans[1]}м\n");
						break;
					default:
						if (BeamDB.SpanCount >= 5)
						{
							sb.Append($"{BeamDB.SpanCount} пролетов по {BeamDB.Spans[1]}м\n");
						}
						break;
				}

				if (BeamDB.IsConsole(0))
				{
					sb.Append($"Консоли верт. профиля {BeamDB.Spans[0]}м;\n\n");
				}
				else
				{
					sb.Append("Консоли верт. профиля отсутствуют\n");

					if (!isShort)
					{
						sb.Append("Крепление смежных верт.профилей осуществляется на кронштейне " + BracketsDB[0].Text + "\n\n");
					}
				}
			}

			// Min over bools is true only when every bracket is weight-bearing; the sequence must
			// not be empty, or Min throws.
			var allWeightBracket = BeamResult.IsWeightBrackets.Min();
			var all = allWeightBracket ? " (все несущие)" : "";
			sb.Append("Кронштейны" + all + ":\n");

			for (var i = 0; i < BracketCount; i++)
			{
				// Collapses runs of "..." positions: a bracket is skipped when it and both of its
				// neighbours are "...", and one "..." line is written at the first skipped
				// bracket. Positions A, B, ..., ..., ..., C print brackets 0, 1 and 2, then a
				// "..." line, then brackets 4 and 5.
				if (i > 1 &&
					BeamDB.BracketPos(i) == "..." &&
					BeamDB.BracketPos(i - 1) == "..." &&
					BeamDB.BracketPos(i + 1) == "...")
				{
					if (BeamDB.BracketPos(i - 2) !=
						"...")
					{
						sb.Append("...\n");
					}
					continue;
				}

				var beamType = allWeightBracket ? "" : BeamResult.IsWeightBrackets[i] ? " (несущий)" : " (опорный)";
				var hProfile = !BeamResult.IsHProfile[i]
					? ""
					: $"Крепление к гор.профилю {HProfilesDB[i].Text} с шагом {BeamResult.LengthsHProfile[i]}м";
				var anker = "";
				if (!isShort)
				{
					// The pull-out force is the larger of the normal and, when present, the ice Y
					// force. If the anchor limit is above zero, '<' follows within the limit and
					// '>' when over it, so 1.2 and 1.5 give "1.2 < 1.5кН".
					var maxY = BracketResults[i].AnkerForceYMax;
					if (BracketIceResults != null && BracketIceResults[i] != null)
					{
						maxY = Math.Max(maxY, BracketIceResults[i].AnkerForceYMax);
					}

					var ankerMax = "";
					if (Ankers[i] != null && Ankers[i].ForceMax > 0)
					{
						var greaterOrLess = maxY <= Ankers[i].ForceMax ? '<' : '>';
						ankerMax = $" {greaterOrLess} {Ankers[i].ForceMax}";
					}

					anker = $"Вырыв анкера: {maxY}{ankerMax}кН. ";
				}

				sb.Append("-" + BracketsDB[i].Text + " " + beamType + ". " + anker + hProfile + "\n");
			}

			return sb.ToString();
		}

		public string Info { get; set; }

		/// <summary>
		/// Max over bools is true when any bracket uses a horizontal profile; in that case a
		/// missing weight or wind reaction array for horizontal profiles asks for recalculation.
		/// </summary>
		public bool NeedRecalculate()
		{
			if (BeamResult.IsHProfile.Max())
			{
				if (LoadResult.WeightHProfileReactions == null)
				{
					return true;
				}
				if (LoadResult.WindHProfileReactions == null)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Replaces both arrays with new empty ones sized to the bracket count, discarding earlier
		/// ice results; the rivet ice arrays are left untouched.
		/// </summary>
		public void ToIce()
		{
			HProfileIceResults = new HProfileResult[BracketCount];
			BracketIceResults = new BracketResult[BracketCount];
		}

		/// <summary>
		/// Проверка. Ветровой анкер есть
		/// </summary>
		public bool AreWindAnkers()
		{
			// False whenever wind anchors are switched off in CommonData; otherwise true if any
			// bracket passes IsWindAnker.
			if (!CommonData.IsAnkerWind)
			{
				return false;
			}

			for (var i = 0; i < BracketCount; i++)
			{
				if (IsWindAnker(i))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Проверка. На данном кронштейну есть ветровой анкер
		/// </summary>
		public bool IsWindAnker(int pos)
		{
			// Requires wind anchors to be enabled, more wind than weight anchors on the bracket
			// and a weight-bearing bracket; pos must be a valid bracket index.
			if (!CommonData.IsAnkerWind)
			{
				return false;
			}

			// Для ферменных профилей не применяется двойное крепление анкеров
			return BracketsDB[pos].WindAnkerCount > BracketsDB[pos].WeightAnkerCount && BeamResult.IsWeightBrackets[pos] &&
			       !(BracketsDB[pos].VType == VTypeBracket.Frame);
		}

		[Obsolete("Нужно использовать CommonData.Version")]
		public Version Version { get; set; }

		[Obsolete("Нужно использовать CommonData.MinVersion")]
		public Version MinVersion { get; set; }
	}
}
