/*
 * Writes the vertical-profile strength section of a report into a Word document. It starts with
 * profile pictures and a property table, then prints weight loads, axial forces, wind stresses and
 * deflections for summer and, when there is an ice load, for winter, and ends with a verdict per
 * profile. Factory picks a subclass by whether any profile has a reduced section. Subclasses
 * supply the table, the wind-and-stress part and the deflection part, and can use PrintDeflect,
 * PrintDeflectOld and PrintRowInTableToNoReduction. Print calls FillFields first, which caches
 * results from the MainResult into fields that every other method reads; the printed numbers come
 * from those precomputed results.
 */
using MelteRio.Data;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;
using MelteRio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MelteRio.BL.Reporters
{
	abstract class VProfileReporter
	{		
		protected _Document wordDoc;
		protected MainResult report;
		protected int schemaNumber;
		protected int clause;
		/// <summary>
		/// Sub-clause counter, advanced only through Clause.
		/// </summary>
		protected int clause2;

		//входные дынные
		protected CommonData cData;
		protected BeamDB beamDB;
		protected BeamResult beamResult;
		protected ProfileDB[] vProfilesDB;
		protected WindReporter windReporter;
		protected Summary summary;

		protected bool hasIce;
		protected bool isDeflectNew;
		protected bool isIntermediaToWeight;

		/// <summary>
		/// Multiplication sign from settings, placed between factors in every formula string.
		/// </summary>
		protected string x = Settings<SettingsReportData>.Instance.MultiplierMark;

		protected VProfileReporter(MainResult report)
		{
			this.report = report;
		}
        /// <summary>
        /// Max over booleans is true when any profile is reduced; an empty VProfilesDB makes Max
        /// throw.
        /// </summary>
        public static VProfileReporter Factory(MainResult report) 
		{
			if (report.VProfilesDB.Max(p => p.IsReduced))
				return new ReductionVProfileReporter(report);
			else
				return new NoReductionVProfileReporter(report);
		}

		public void Print(int schemaNumber, int clause, _Document wordDoc)
		{
			FillFields(schemaNumber, clause, wordDoc);
			WordService.AddHeading2(wordDoc, $"{clause}. Расчет вертикального профиля");
			// ProfileComparer collapses repeated profiles, so pictures, weight blocks and verdicts
			// appear once per distinct profile. vProfilesDB and the result arrays stay indexed by
			// beam position.
			var vProfilesDB = new HashSet<ProfileDB>(report.VProfilesDB, new ProfileComparer());
			foreach (var vProfileDB in vProfilesDB)
				WordService.TryAddPicture(wordDoc, vProfileDB.Id);

			PrintTable();
			// With ice, the summer part becomes sub-section .1 and the winter part .2; without ice
			// there are no such headings.
			if(hasIce)
				WordService.AddHeading3(wordDoc, $"{clause}.1 Расчет вертикального профиля в летний период");
			foreach (var vProfileDB in vProfilesDB) {
				PrintWeight(vProfileDB);
			}			
			PrintWindAndStress(false);
			PrintDeflects(false);
			if (hasIce) {
				WordService.AddHeading3(wordDoc, $"{clause}.2 Расчет вертикального профиля в зимний период");
				PrintIce();
				foreach (var vProfileDB in vProfilesDB) {
					PrintWeightAndIce(vProfileDB, vProfilesDB.Count() > 1);
				}
				PrintWindAndStress(true);
				PrintDeflects(true);
			}
			foreach (var vProfileDB in vProfilesDB)
				PrintTotalSummary(vProfileDB.Text);
		}

		protected virtual void FillFields(int schemaNumber, int clause, _Document wordDoc)
		{
			this.wordDoc = wordDoc;
			this.schemaNumber = schemaNumber;
			this.clause = clause;

			cData = report.CommonData;
			beamDB = report.BeamDB;
			beamResult = report.BeamResult;
			vProfilesDB = report.VProfilesDB;
			windReporter = WindReporter.Factory(wordDoc, report);
			summary = report.Summary;
			hasIce = cData.IceValue > 0;
			// Per-span deflections are used when they exist and no single allowable span
			// deflection is set.
			isDeflectNew = report.VProfileResult.Deflects != null && beamResult.AllowDeflectSpan <= 0;
			// Compares the running assembly's version with the one in code. When true and the
			// common data enables the intermediate profile, Kнер and its value are added to the
			// weight and ice formulas.
			var asm = Assembly.GetExecutingAssembly();
			var ver = asm.GetName().Version;
			isIntermediaToWeight = ver <= new System.Version(3, 26, 0, 0);
		}

		protected abstract void PrintTable();
		
		protected abstract void PrintWindAndStress(bool isIce);
		protected abstract void PrintDeflects(bool isIce);

		/// <summary>
		/// Each call advances clause2, so every call uses up a number. With clause 5, ice present
		/// and clause2 at 0, a summer call gives "5.1.1" and a winter call "5.2.1"; without ice it
		/// gives "5.1".
		/// </summary>
		protected string Clause(bool isIce)
		{
			var clauseSet = hasIce ? isIce ? "2." : "1." : "";
			return $"{clause}.{clauseSet}{++clause2}";
		}

		/// <summary>
		/// Fills one table row for the first profile whose text matches; First throws if none does.
		/// The "full" section column appears only when hasReduced is set, and it shifts the later
		/// property columns one cell right.
		/// </summary>
		protected void PrintRowInTableToNoReduction(Table table, string vpText, int rowIndex, bool hasReduced)
		{
			var vProfileDb = vProfilesDB.First(p => p.Text == vpText);
			var i = 1;
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.Text;
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.Weight.ToString();
			if (hasReduced)
				table.Cell(rowIndex, i++).Range.Text = "Полное";
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.A.ToString();
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.Jx.ToString();
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.Wx.ToString();
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.E.ToString();
			table.Cell(rowIndex, i++).Range.Text = vProfileDb.R.ToString();
		}

		void PrintWeight(ProfileDB vprofileDB)
		{
			WordService.AddHeading3(wordDoc, Clause(false) +
				$" Расчетная погонная нагрузка от веса облицовки и вертикального профиля {vprofileDB.Text} определяется по формуле (1):");
			var coefInter = isIntermediaToWeight && cData.IsIntermediateProfile ? " " + x + " Kнер" : "";
			var coefInter2 = isIntermediaToWeight && cData.IsIntermediateProfile ? $" {x} {cData.IntermediateProfileCoef}" : "";
			var loadResult = report.LoadResult;
			// Facing weight per m² and profile weight are converted with g = 9.81 and rounded to
			// three places; the profile load factor 1.05 is fixed in the text.
			var facingForce = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
			var profileForce = Math.Round(vprofileDB.Weight * 9.81 / 1000, 3);
			var firstPos = FirstPos(vprofileDB);
			WordService.AddFormula(wordDoc, 
				$"Рz м.п.= Ро {x} yf {x} lx {x} yn{coefInter} + Рп {x} yf {x} yn, кН/м", false);
			// The total is read from LoadResult at the profile's first position, not computed from
			// the factors shown.
			var str = $"Рz м.п.= {facingForce} {x} {cData.FacingDB.WeightCoef} {x} {cData.StepVProfile} " +
				$"{x} {cData.ResponsibilityData.Value}{coefInter2} + {profileForce} {x} {1.05} {x} {cData.ResponsibilityData.Value} " +
				$"= {loadResult.WeightLinearForVProfiles[firstPos]} кН/м";
			WordService.AddNormal(wordDoc, str, false);
			//продольное усилие
			PrintForceWeight(vprofileDB, false);
		}
		/// <summary>
		/// Summer prints the general formula and legend; winter prints only the values from the ice
		/// results.
		/// </summary>
		void PrintForceWeight(ProfileDB vprofileDB, bool isIce)
		{
			var lResult = isIce ? report.LoadIceResult : report.LoadResult;
			var vpResult = isIce ? report.VProfileIceResult : report.VProfileResult;
			WordService.AddHeading4(wordDoc, "Продольные усилия в профиле:");
			if (!isIce) {
				WordService.AddFormula(wordDoc, $"Nz = Рz м.п. {x} lz, кН", false);
				WordService.AddLegend(wordDoc, "где: lz - длина направляющей, с которой собирается нагрузка, м.");
			}
			//если все одинаково - не выводим формулу с НомерПрофиля
			var hasOne = true;
			// hasOne stays true when every position using this profile has the same force as its
			// first position. In that case one line without a span suffix is printed and the loop
			// stops.
			var firstInProfile = vpResult.WeightForces[FirstPos(vprofileDB)];
			for (int i = 0; i < vpResult.WeightForces.Length; i++)
				if (vProfilesDB[i] == vprofileDB && vpResult.WeightForces[i] != firstInProfile) {
					hasOne = false;
					break;
				}
			//выводим все пролеты с одной нагрузкой за раз
			for (int j = 0; j < vpResult.WeightForces.Length; j++) {
				// Zero-length spans and repeated middle spans are skipped; otherwise each line
				// carries its span suffix.
				if (vProfilesDB[j] == vprofileDB && beamDB.Spans[beamDB.PosL(j)] != 0 && !IsMiddleSpan(j)) {
					var prefix = hasOne ? "" : beamDB.SpanPos(j);
					var str = $"Nz{prefix} = Рz м.п. {x} lz{prefix} " +
						$"= {lResult.WeightLinearForVProfiles[j]} {x} {beamResult.LengthsWeightToProfile[beamDB.PosL(j)]} " +
						$"= {vpResult.WeightForces[j]} кН";
					WordService.AddNormal(wordDoc, str, false);
					if (hasOne) break;
				}
			}
		}
		/// <summary>
		/// True only when this position and the previous one are both labelled "l...", so a run of
		/// identical middle spans prints once, at its first position.
		/// </summary>
		protected bool IsMiddleSpan(int i) => i > 0 && beamDB.SpanPos(i) == "l..." && beamDB.SpanPos(i - 1) == "l...";

		void PrintIce()
		{
			// Restarts sub-clause numbering for the winter part.
			clause2 = 0;
			WordService.AddHeading3(wordDoc, Clause(true) + " Расчетная погонная нагрузка от гололеда определяется по формуле (3):");
			var coefInter = isIntermediaToWeight && cData.IsIntermediateProfile ? " " + x + " Kнер" : "";
			var coefInter2 = isIntermediaToWeight && cData.IsIntermediateProfile ? $" {x} {cData.IntermediateProfileCoef}" : "";
			// Ice load per metre is IceValue × StepVProfile rounded to three places, e.g. 0.2 ×
			// 0.6 = 0.12; the factor chain in the text only displays it. An area coefficient of 1
			// is left out.
			var iceValueLoad = Math.Round(cData.IceValue * cData.StepVProfile, 3);
			var cIceArea = cData.IceData.AreaCoef == 1 ? "" : $" {cData.IceData.AreaCoef} {x}";
			WordService.AddFormula(wordDoc,
				$"i м.п. ={cIceArea} b {x} k {x} µ_2 {x} p {x} g {x} yf {x} lx {x} yn{coefInter} \"/\"  1000, \"кН/м\"", true);

			var str = $"i м.п.={cIceArea} {cData.IceData.DistrictValue} {x} {cData.IceData.HighCoef} {x} " +
				$"0.6 {x} 0.9 {x} 9.81 {x} {cData.SettingsCalculation.IceCoef} {x} {cData.StepVProfile} {x} {cData.ResponsibilityData.Value}" +
				$"{coefInter2} / 1000 = {iceValueLoad} кН/м";
			WordService.AddNormal(wordDoc, str, false);
		}
		void PrintWeightAndIce(ProfileDB vprofileDB, bool isDiffVProfiles)
		{
			clause2 = 0;
			var iceValueLoad = Math.Round(cData.IceValue * cData.StepVProfile, 3);
			var firstPos = FirstPos(vprofileDB);
			// The profile name is added to the heading only when there is more than one distinct
			// profile.
			var postfix = isDiffVProfiles ? " на профиль " + vprofileDB.Text : "";
			WordService.AddHeading3(wordDoc, Clause(true) + $" Суммарная вертикальная погонная нагрузка{postfix} в зимний период:");
			// Winter load is the summer load plus ice, with both totals read from results at the
			// profile's first position.
			WordService.AddNormal(wordDoc,
				$"Pz м.п.= Pzл м.п. + i м.п. = {report.LoadResult.WeightLinearForVProfiles[firstPos]} + {iceValueLoad} = {report.LoadIceResult.WeightLinearForVProfiles[firstPos]} кН/м",
				false);
			WordService.AddLegend(wordDoc, "где: Pzл м.п. - вертикальная погонная нагрузка в летний период, кН/м");
		}

		//расчет для нескольких вертикальных профилей. Возвращает первый(индекс) вертикальный профиль
		protected int FirstPos(ProfileDB vprofileDB)
		{
			// Positions with zero span length are skipped. Returns -1 when the profile has no
			// other position, and callers use the result directly as an array index.
			for (int i = 0; i < report.VProfilesDB.Length; i++)		
				if (beamDB.Spans[beamDB.PosL(i)] != 0 && report.VProfilesDB[i] == vprofileDB)
					return i;
			return -1;
		}

		/// <summary>
		/// Walks the interior positions, skipping both end overhangs and repeated middle spans.
		/// fewDeflects holds when any deflection is zero or all positive ones are equal; then only
		/// the first printed span is written. Neighbour wind moments are subtracted from the
		/// simple-span term: there is no previous moment at the first interior position and no next
		/// one at the last. Reduced profiles use JxBack in the non-plus direction, and lengths are
		/// multiplied by 100 for centimetres.
		/// </summary>
		protected void PrintDeflect(bool isReduced, bool isPlus, bool isIce)
		{
			var vpResult = (isIce ? report.VProfileIceResult : report.VProfileResult);
			var lResult = (isIce ? report.LoadIceResult : report.LoadResult);
			var deflects = isPlus ? vpResult.DeflectsPlus : vpResult.Deflects;
			var fewDeflects = deflects.Min() == 0 || deflects.Where(d => d > 0).Min() == deflects.Where(d => d > 0).Max();
			for (int i = 1; i < deflects.Length - 1; i++) {
				if (IsMiddleSpan(i)) continue;
				var deflectPrint = deflects[i];
				var deflectAllowPrint = beamResult.AllowDeflectVProfiles[beamDB.PosL(i)];
				var vProfileDB = vProfilesDB[i];
				var lenghPrint = beamDB.Spans[beamDB.PosL(i)];
				var baseForce = isPlus ? lResult.WindLinearDeflect_Plus : lResult.WindLinearDeflect;
				var Jx = !isReduced ? vProfileDB.Jx : isPlus ? vProfileDB.Jx : vProfileDB.JxBack;
				var prevMoment = i == 1 ? 0 : isPlus ? vpResult.MomentsWindPlus[i - 1] : vpResult.MomentsWind[i - 1];
				var nextMoment = i == beamDB.MomentWindCoefs.Length - 2 ? 0 : isPlus ? vpResult.MomentsWindPlus[i + 1] : vpResult.MomentsWind[i + 1];
				var momenStr = prevMoment > 0 && nextMoment > 0 ? $"{prevMoment * 100} + {nextMoment * 100}" :
				(prevMoment > 0 ? $"{prevMoment * 100}" : $"{nextMoment * 100}");
				var momentFormulaStr = prevMoment > 0 || nextMoment > 0 ?
					$" - ({momenStr})/(16 {x} {Jx} {x} {vProfileDB.E} {x} 1.4) {x} 10 {x} {lenghPrint * 100}^2" : "";
				var coef = cData.SettingsCalculation.DeflectCoef;
				// True means within the limit: the line is marked passing when the deflection does
				// not exceed the allowed value.
				var isMore = deflectPrint <= deflectAllowPrint;
				var znak = isMore ? '≤' : '>';
				WordService
					.AddSummary(wordDoc, $"f{beamDB.SpanPos(i)} = 5/384 {x} ({baseForce} {x} {lenghPrint * 100}^4)/({Jx} {x} {vProfileDB.E} {x} 10){momentFormulaStr}" +
								$" = {deflectPrint} {znak} ({lenghPrint * 100})/({coef}) = {deflectAllowPrint} см", isMore, true);
				if (fewDeflects) break;
			}
		}
		/// <summary>
		/// Prints one span only: the first interior one (1) or the last (Length − 2), whichever has
		/// the larger ratio of deflection to its allowed value. For example, 0.8/1.0 beats 0.5/0.9
		/// ≈ 0.56, so span 1 is shown. The ratio uses non-plus deflections even when isPlus is set.
		/// Section properties come from the first profile.
		/// </summary>
		protected void PrintDeflectOld(bool isReduced, bool isPlus, bool isIce)
		{
			const int i = 1;
			var i2 = beamDB.Spans.Length - 2;

			var vpResult = (isIce ? report.VProfileIceResult : report.VProfileResult);
			var lResult = (isIce ? report.LoadIceResult : report.LoadResult);

			int hasOne;
			double deflectPrint;
			double deflectAllowPrint;
			if (vpResult.DeflectSpan / beamResult.AllowDeflectSpan >= vpResult.DeflectSpan2 / beamResult.AllowDeflectSpan2) {
				hasOne = i;
				deflectPrint = isPlus ? vpResult.DeflectSpanPlus : vpResult.DeflectSpan;
				deflectAllowPrint = beamResult.AllowDeflectSpan;
			}
			else {
				hasOne = i2;
				deflectPrint = isPlus ? vpResult.DeflectSpan2Plus : vpResult.DeflectSpan2;
				deflectAllowPrint = beamResult.AllowDeflectSpan2;
			}
			var lenghPrint = beamDB.Spans[hasOne];
			var baseForce = isPlus ? lResult.WindLinearDeflect_Plus : lResult.WindLinearDeflect;
			var Jx = !isReduced ? vProfilesDB[0].Jx : isPlus ? vProfilesDB[0].Jx : vProfilesDB[0].JxBack;
			var coef = cData.SettingsCalculation.DeflectCoef;
			var isMore = deflectPrint <= deflectAllowPrint;
			var znak = isMore ? '≤' : '>';
			WordService.AddSummary(wordDoc,
				$"fl{hasOne} = ({beamDB.DeflectionSpanCoef} {x} {baseForce} {x} {lenghPrint * 100}^4)/({Jx} {x} {vProfilesDB[0].E} {x} 10) = {deflectPrint} {znak} " +
				$"({lenghPrint * 100})/({coef}) = {deflectAllowPrint} см", isMore, true);
		}
		/// <summary>
		/// The verdict for a profile name is negative if any position using that name exceeds 100%
		/// of allowed stress or deflection.
		/// </summary>
		void PrintTotalSummary(string vpText)
		{
			var isOk = true;
			for (int i = 0; i < vProfilesDB.Length; i++) {
				if (vProfilesDB[i].Text != vpText)
					continue;
				if (summary.StressVProfilePercents[i] > 100)
					isOk = false;
				if (summary.DeflectSpanVProfilePercents[i] > 100)
					isOk = false;
			}
			var status = isOk ? "" : "не ";
			WordService.AddTotalSummary(wordDoc, $"Вывод: Направляющая {vpText} {status}отвечает требованиям прочности.", isOk);
		}
	}
}
