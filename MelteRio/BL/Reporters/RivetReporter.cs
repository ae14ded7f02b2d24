/*
 * Writes the rivet-connection section of a Word calculation report, either for joints of
 * horizontal profiles or for bracket-to-profile joints. Each public entry point first caches the
 * report's data in fields through FillFields and picks the summer and ice result arrays. It then
 * writes a heading and the fastener details, and calls Print once for summer and, when ice is
 * required, once for winter. Print chooses which checks to write from the template result's weight
 * and wind force modes. Each check writes its formula and legend in the summer pass only, then one
 * summary line per bracket that is not a middle one, or a single line when all values match.
 * Numbering lives in the clause and clause2 fields, so each Print run must finish before the next
 * begins.
 */
using System.Linq;
using Microsoft.Office.Interop.Word;
using MelteRio.Data;
using MelteRio.Settings;

namespace MelteRio.BL.Reporters
{
	internal sealed class RivetReporter
	{
		/// <summary>
		/// Multiplication mark taken from the report settings, read once when the reporter is
		/// created and placed between factors in every formula and summary line.
		/// </summary>
		readonly string x = Settings<SettingsReportData>.Instance.MultiplierMark;

		/// <summary>
		/// Target document set by FillFields; every Word call in this class writes here.
		/// </summary>
		private Microsoft.Office.Interop.Word._Document wordDoc;
		/// <summary>
		/// Top-level section number passed in by the caller and used as the first part of every
		/// heading.
		/// </summary>
		private int clause;
		/// <summary>
		/// Sub-item counter within one season, reset to 0 by Print and pre-incremented by Clause.
		/// </summary>
		private int clause2;
		MainResult report;
		CommonData cData;
		RivetDB rivetDB;
		/// <summary>
		/// Per-bracket summer results indexed by bracket position; entries may be null, which is
		/// why most queries filter them.
		/// </summary>
		RivetResult[] rivRess;
		/// <summary>
		/// Per-bracket winter results, indexed like rivRess and read in place of it when isIce is
		/// set.
		/// </summary>
		RivetResult[] rivIceRess;
		/// <summary>
		/// True when the subsystem's HasHProfile is not None; it then names a vertical profile as
		/// the joined part instead of facing and selects per-connection formulas instead of
		/// running-metre ones.
		/// </summary>
		bool isVProfile;

		#region Print

		/// <summary>
		/// Writes the horizontal-profile connection section under the given clause number, with
		/// summer and optional winter checks and a final conclusion.
		/// </summary>
		public void PrintHProfiles(int clause, Microsoft.Office.Interop.Word._Document wordDoc, MainResult report)
		{
			this.FillFields(clause, wordDoc, report);
			// With no horizontal profiles and no rivet facing there is no joint to report, so
			// nothing is written.
			if (!isVProfile && report.RivetFacing == null)
				return;
			rivRess = report.HProfileRivetResults;
			rivIceRess = report.HProfileRivetIceResults;

			var frame = isVProfile ? "вертикальным профилем" : "облицовкой";
			WordService.AddHeading2(wordDoc, $"{clause}. Расчет соединения горизонтального профиля с {frame}.");
			WordService.AddNormal(wordDoc, $"Тип крепления: {rivetDB.Text}.", false);
			// Uniform rivet counts print the count, otherwise the word for "various"; for example
			// counts {2,2,2} give "2 шт." and {2,3} give "различное".
			string countRivet = rivRess.Where(r => r != null).Select(r => r.RivetCount).Max() == rivRess.Where(r => r != null).Select(r => r.RivetCount).Min() 
				? $"{rivRess.Where(r => r != null).First().RivetCount} шт." 
				: "различное";
			WordService.AddNormal(wordDoc, $"Количество соединений в креплении: {countRivet}", false);

			// The first bracket flagged as a horizontal profile supplies the template whose force
			// modes decide which checks Print writes.
			RivetResult rivetResultTemplate = null;
			for (int i = 0; i < report.BracketCount; i++)
				if (report.BeamResult.IsHProfile[i])
				{
					rivetResultTemplate = report.HProfileRivetResults[i];
					break;
				}

			Print(rivetResultTemplate, false, false);
			if (cData.NeedIce)
				this.Print(rivetResultTemplate, false, true);

			// The conclusion comes from the precomputed summary flag, not from the per-line
			// comparisons written above.
			var correct = report.Summary.CorrectRivetHProfilesBySNIP;
			var isnot = correct ? "" : "не ";
			WordService.AddTotalSummary(wordDoc, $"Вывод: Соединение горизонтального профиля с {frame} {isnot}отвечает требованиям прочности.", correct);
		}

		/// <summary>
		/// Writes the bracket-to-profile connection section; the first bracket's result serves as
		/// the template for the force modes.
		/// </summary>
		public void PrintBrackets(int clause, Microsoft.Office.Interop.Word._Document wordDoc, MainResult report)
		{
			this.FillFields(clause, wordDoc, report);
			rivRess = report.BracketRivetResults;
			rivIceRess = report.BracketRivetIceResults;

			WordService.AddHeading2(wordDoc, $"{clause}. Расчет соединения кронштейна с профилем.");
			WordService.AddNormal(wordDoc, $"Тип крепления: {rivetDB.Text}.", false);
			// The count line appears only when every bracket has the same rivet count; unlike
			// PrintHProfiles, nothing is written otherwise.
			if (rivRess.Select(r => r.RivetCount).Max() == rivRess.Select(r => r.RivetCount).Min())
				WordService.AddNormal(wordDoc, $"Количество соединений в креплении: {rivRess[0].RivetCount} шт.", false);
			var rivetResultTemplate = report.BracketRivetResults[0];
			this.Print(rivetResultTemplate, true, false);
			if (cData.NeedIce)
				this.Print(rivetResultTemplate, true, true);

			var correct = report.Summary.CorrectRivetBracketsBySNIP;
			var isnot = correct ? "" : "не ";
			WordService.AddTotalSummary(wordDoc, $"Вывод: Соединение кронштейна с профилем {isnot}отвечает требованиям прочности.", correct);
		}

		/// <summary>
		/// Resets clause2 so each season numbers its checks from 1, writes the season heading, then
		/// the checks that apply to this template.
		/// </summary>
		private void Print(RivetResult rivetResultTemplate, bool isBrackets, bool isIce)
		{
			this.clause2 = 0;
			this.PrintSeasoneText(isIce);

			// When both loads act in shear, the single combined check replaces the separate ones;
			// returning here keeps the Z and Y checks from being written as well.
			if (rivetResultTemplate.WeightMode == ForceMode.Shear && rivetResultTemplate.WindMode == ForceMode.Shear)
			{
				this.PrintShearZY(isIce, isBrackets);
				return;
			}
			// Outside the combined case the checks are independent, so a weight-shear check and a
			// wind shear or tensile check can both appear.
			if (rivetResultTemplate.WeightMode == ForceMode.Shear)
				this.PrintShearZ(isIce, isBrackets);
			if (rivetResultTemplate.WindMode == ForceMode.Shear)
				this.PrintShearY(isIce, isBrackets);
			if (rivetResultTemplate.WindMode == ForceMode.Tensile)
				this.PrintTensileY(isIce, isBrackets);
		}

		#endregion

		#region Additional Print

		/// <summary>
		/// Must run before any Print call, because every other method reads these cached fields.
		/// </summary>
		private void FillFields(int clause, Microsoft.Office.Interop.Word._Document wordDoc, MainResult report)
		{
			this.wordDoc = wordDoc;
			this.clause = clause;
			this.report = report;
			this.cData = report.CommonData;
			this.rivetDB = report.RivetFrame;
			this.isVProfile = cData.SubSystemDB.HasHProfile != HProfilesMode.None;
		}

		/// <summary>
		/// Writes "clause.1" for summer or "clause.2" for winter; the local clause2 shadows the
		/// field and leaves the counter untouched.
		/// </summary>
		private void PrintSeasoneText(bool isIce)
		{
			var clause2 = isIce ? 2 : 1;
			var isIceText = isIce ? " в зимний период" : " в летний период";
			WordService.AddHeading3(wordDoc, $"{clause}.{clause2} Расчет{isIceText}.");
		}

		/// <summary>
		/// Writes the combined shear check, then the bearing check if any result has a bearing
		/// stress.
		/// </summary>
		private void PrintShearZY(bool isIce, bool isBrackets)
		{
			if (!isIce)
			{
				WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на срез от вертикальной и горизонтальной нагрузки:");
				WordService.AddFormula(wordDoc, "Ns = √(Nz²+Ny²)/nз " + x + " γm ≤ Nnrs, кН", true);
				WordService.AddLegend(wordDoc, "где: Nz - вертикальная нагрузка на соединение, кН\n\tNy - горизонтальная нагрузка на соединение, кН\n\tnз - количество заклепок, шт\n\tγm - коэффициент надёжности соединения\n\tNnrs - расчётное усилие на срез, кН");
			}
			// Built from the summer results even during the ice pass; when all non-null shear
			// forces match, one unlabeled line is written and the loop stops after the first
			// printed bracket.
			bool isMono = rivRess.Where(r => r != null).Select(r => r.ForceShear).Max() == rivRess.Where(r => r != null).Select(r => r.ForceShear).Min();
			for (int i = 0; i < report.BracketCount; i++)
				if (!IsMiddleBracket(i) && (isBrackets || report.BeamResult.IsHProfile[i]))
				{
					PrintValueShearZY(i, isIce, isMono);
					if (isMono)
						break;
				}

			// The bearing block is written only when at least one result has a positive bearing
			// stress.
			if (rivRess.Any(r => r != null && r.StressСrumple > 0))
			{
				WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на смятие от вертикальной и горизонтальной нагрузки:");
				if (!isIce)
				{
					WordService.AddFormula(wordDoc, "√(Nz²+Ny²)/(nз " + x + " d " + x + " t) " + x + " 10 ≤ Rrp, МПа", true);
					WordService.AddLegend(wordDoc, "где: d - диаметр отверстия для заклёпки (самореза), см\n\tt - толщина стенки направляющей, см\n\tRrp - расчётное сопротивление смятию элементов, соединяемых заклёпками, МПа");
				}
				for (int i = 0; i < report.BracketCount; i++)
					if (!IsMiddleBracket(i) && (isBrackets || report.BeamResult.IsHProfile[i]))
					{
						PrintValueСrumpleZY(i, isIce, isMono, isBrackets);
						if (isMono)
							break;
					}
			}
		}

		/// <summary>
		/// Compares the season's shear force with the rivet's allowable shear and passes the result
		/// to AddSummary, which receives the pass flag together with the matching ≤ or &gt; sign.
		/// </summary>
		private void PrintValueShearZY(int pos, bool isIce, bool isMono)
		{
			var bracketPos = isMono ? "" : report.BeamDB.BracketPos(pos);
			var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
			var strength = rivRes.ForceShear <= rivetDB.ForceMaxShear;
			var yz = strength ? '≤' : '>';
			WordService.AddSummary(wordDoc, $"Ns{bracketPos} = √({rivRes.WeightForce}^2+{rivRes.WindForce}^2)/{rivRes.RivetCount} {x} {cData.RivetSafetyCoef} = {rivRes.ForceShear} {yz} {rivetDB.ForceMaxShear}, кН", strength, true);
		}

		private void PrintValueСrumpleZY(int pos, bool isIce, bool isMono, bool isBrackets)
		{
			var bracketPos = isMono ? "" : report.BeamDB.BracketPos(pos);
			var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
			// In the horizontal-profile section the vertical profile at this position is checked;
			// for brackets it is the horizontal profile if the bracket carries one, else the
			// vertical.
			var beamDB = !isBrackets 
				? report.VProfilesDB[pos] 
				: report.BeamResult.IsHProfile[pos] 
					? report.HProfilesDB[pos] 
					: report.VProfilesDB[pos];
			var strength = rivRes.StressСrumple <= beamDB.Rrp;
			var yz = strength ? '≤' : '>';
			// The factor 10 turns kN/cm² into MPa, because force is in kN and d and t are in cm;
			// for example 0.5 kN/cm² becomes 5 MPa.
			WordService.AddSummary(wordDoc, $"√({rivRes.WeightForce}^2+{rivRes.WindForce}^2)/({rivRes.RivetCount} {x} {rivetDB.Diameter} {x} {beamDB.Thickness}) {x} 10 = {rivRes.StressСrumple} {yz} {beamDB.Rrp}, МПа", strength, true);
		}

		private void PrintShearZ(bool isIce, bool isBrackets)
		{
			WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на срез от вертикальной нагрузки:");
			// With vertical profiles the load is per connection; otherwise the running-metre load
			// is multiplied by the rivet step lx.
			var z = this.isVProfile ? "Nz" : "(Nz м.п. " + x + " lx)";
			if (!isIce)
			{
				WordService.AddFormula(wordDoc, "Ns = " + z + "/nз " + x + " γm ≤ Nnrs, кН", true);
				WordService.AddLegend(wordDoc, (isVProfile ? "где: Nz - вертикальная нагрузка на соединение, кН\n" : "где: Nz м.п. - вертикальная погонная нагрузка на профиль, кН/м\n\tlx - шаг заклепок, м\n") + "\tnз - количество заклепок, шт\n\tγm - коэффициент надёжности соединения\n\tNnrs - расчётное усилие на срез, кН");
			}
			bool isMono = rivRess.Where(r => r != null).Select(r => r.ForceShear).Max() == rivRess.Where(r => r != null).Select(r => r.ForceShear).Min();
			for (int i = 0; i < report.BracketCount; i++)
				if (!IsMiddleBracket(i))
					if (isBrackets || report.BeamResult.IsHProfile[i])
					{
						PrintValueShearZ(i, isIce, isMono);
						if (isMono)
							break;
					}

			if (rivRess.Any(r => r != null && r.StressСrumple > 0))
			{
				WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на смятие от вертикальной нагрузки:");
				if (!isIce)
				{
					WordService.AddFormula(wordDoc, z + "/(nз " + x + " d " + x + " t) " + x + " 10 ≤ Rrp, МПа", true);
					WordService.AddLegend(wordDoc, "где: d - диаметр отверстия для заклёпки (самореза), см\n\tt - толщина стенки направляющей, см\n\tRrp - расчётное сопротивление смятию элементов, соединяемых заклёпками, МПа");
				}
				for (int i = 0; i < report.BracketCount; i++)
					if (!IsMiddleBracket(i))
						if (isBrackets || report.BeamResult.IsHProfile[i])
						{
							this.PrintValueСrumpleZ(i, isIce, isMono, isBrackets);
							if (isMono)
								break;
						}
			}
		}

		private void PrintValueShearZ(int pos, bool isIce, bool isMono)
		{
			var bracketPos = isMono ? "" : report.BeamDB.BracketPos(pos);

			// Only brackets that carry weight get a value; the others print a line saying the
			// force is absent.
			if (report.BeamResult.IsWeightBrackets[pos])
			{
				var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
				var z = isVProfile ? $"{rivRes.WeightForce}" : $"({rivRes.WeightForce} {x} {cData.StepRivetOnHProfile})";
				var strength = rivRes.ForceShear <= rivetDB.ForceMaxShear;
				var yz = strength ? '≤' : '>';
				WordService.AddSummary(wordDoc, $"Ns{bracketPos} = {z}/{rivRes.RivetCount} {x} {cData.RivetSafetyCoef} = {rivRes.ForceShear} {yz} {rivetDB.ForceMaxShear}, кН", strength, true);
			}
			else
				WordService.AddNormal(wordDoc, $"Ns{bracketPos} - отсутствует", false);
		}

		private void PrintValueСrumpleZ(int pos, bool isIce, bool isMono, bool isBrackets)
		{
			var bracketPos = isMono ? "" : report.BeamDB.BracketPos(pos);

			if (report.BeamResult.IsWeightBrackets[pos])
			{
				var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
				// This condition equals isVProfile, so the choice of profile matches the one made
				// in PrintValueСrumpleZY.
				var beamDB = !isBrackets && cData.SubSystemDB.HasHProfile != HProfilesMode.None
					? report.VProfilesDB[pos]
					: report.BeamResult.IsHProfile[pos] 
						? report.HProfilesDB[pos]
						: report.VProfilesDB[pos];
				var loadRes = isIce ? report.LoadIceResult : report.LoadResult;
				// The running-metre form takes the weight reaction of the horizontal profile from
				// the season's load result, not the rivet result's WeightForce used in the shear
				// line.
				var z = this.isVProfile ? $"{rivRes.WeightForce}" : $"({loadRes.WeightHProfileReactions[pos]} {x} {cData.StepRivetOnHProfile})";
				var strength = rivRes.StressСrumple <= beamDB.Rrp;
				var yz = strength ? '≤' : '>';
				WordService.AddSummary(wordDoc, $"{z}/({rivRes.RivetCount} {x} {rivetDB.Diameter} {x} {beamDB.Thickness}) {x} 10 = {rivRes.StressСrumple} {yz} {beamDB.Rrp}, МПа", strength, true);
			}
			else
				WordService.AddNormal(wordDoc, $"Ns{bracketPos} - отсутствует", false);
		}

		/// <summary>
		/// Writes the wind-only shear check and its bearing check, using the same mono and bracket
		/// filtering as the combined check.
		/// </summary>
		private void PrintShearY(bool isIce, bool isBrackets)
		{
			WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на срез от горизонтальной нагрузки:");
			if (!isIce)
			{
				WordService.AddFormula(wordDoc, "Ns = Ny/nз " + x + " γm ≤ Nnrs, кН", true);
				WordService.AddLegend(wordDoc, "где: Ny - горизонтальная нагрузка на соединение, кН\n\tnз - количество заклепок, шт\n\tγm - коэффициент надёжности соединения\n\tNnrs - расчётное усилие на срез, кН");
			}
			bool isMono = rivRess.Where(r => r != null).Select(r => r.ForceShear).Max() == rivRess.Where(r => r != null).Select(r => r.ForceShear).Min();
			for (int i = 0; i < report.BracketCount; i++)
				if (!IsMiddleBracket(i))
					if (isBrackets || report.BeamResult.IsHProfile[i])
					{
						PrintValueShearY(i, isIce, isMono);
						if (isMono)
							break;
					}

			if (rivRess.Any(r => r != null && r.StressСrumple > 0))
			{
				WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на смятие от горизонтальной нагрузки:");
				if (!isIce)
				{
					WordService.AddFormula(wordDoc, "Ny/(nз " + x + " d " + x + " t) " + x + " 10 ≤ Rrp, МПа", true);
					WordService.AddLegend(wordDoc, "где: d - диаметр отверстия для заклёпки (самореза), см\n\tt - толщина стенки направляющей, см\n\tRrp - расчётное сопротивление смятию элементов, соединяемых заклёпками, МПа");
				}
				for (int i = 0; i < report.BracketCount; i++)
					if (!IsMiddleBracket(i))
						if (isBrackets || report.BeamResult.IsHProfile[i])
						{
							PrintValueСrumpleY(i, isIce, isMono, isBrackets);
							if (isMono)
								break;
						}
			}
		}

		private void PrintValueShearY(int pos, bool isIce, bool isMono)
		{
			var bracketPos = isMono ? "" : report.BeamDB.BracketPos(pos);
			var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
			var strength = rivRes.ForceShear <= rivetDB.ForceMaxShear;
			var yz = strength ? '≤' : '>';
			WordService.AddSummary(wordDoc, $"Ns{bracketPos} = {rivRes.WindForce}/{rivRes.RivetCount} {x} {cData.RivetSafetyCoef} = {rivRes.ForceShear} {yz} {rivetDB.ForceMaxShear}, кН", strength, true);
		}

		/// <summary>
		/// Unlike the other value printers it adds no bracket position label, so these lines carry
		/// no position even when values differ.
		/// </summary>
		private void PrintValueСrumpleY(int pos, bool isIce, bool isMono, bool isBrackets)
		{
			var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
			var beamDB = !isBrackets 
				? report.VProfilesDB[pos] 
				: report.BeamResult.IsHProfile[pos] 
					? report.HProfilesDB[pos] 
					: report.VProfilesDB[pos];
			var strength = rivRes.StressСrumple <= beamDB.Rrp;
			var yz = strength ? '≤' : '>';
			WordService.AddSummary(wordDoc, $"{rivRes.WindForce}/({rivRes.RivetCount} {x} {rivetDB.Diameter} {x} {beamDB.Thickness}) {x} 10 = {rivRes.StressСrumple} {yz} {beamDB.Rrp}, МПа", strength, true);
		}

		/// <summary>
		/// Writes the tensile check for wind pull-out; there is no bearing check for this mode.
		/// </summary>
		private void PrintTensileY(bool isIce, bool isBrackets)
		{
			WordService.AddHeading3(wordDoc, $"{Clause(isIce)} Расчет на разрыв от горизонтальной нагрузки:");
			var y = this.isVProfile ? "Ny" : "(Ny м.п. " + x + " lx)";
			if (!isIce)
			{
				WordService.AddFormula(wordDoc, "Nrt = " + y + "/nз " + x + " γm ≤ Nnrt, кН", true);
				WordService.AddLegend(wordDoc, (isVProfile ? "где: Ny - горизонтальная нагрузка на соединение, кН\n" : "где: Ny м.п. - горизонтальная погонная нагрузка на профиль, кН/м\n\tlx - шаг заклепок, м\n") + "\tnз - количество заклепок, шт\n\tγm - коэффициент надёжности соединения\n\tNnrt - расчётное усилие на растяжение, кН");
			}
			// Uniformity is judged on tensile force here, since that is the value printed.
			bool isMono = rivRess.Where(r => r != null).Select(r => r.ForceTensile).Max() == rivRess.Where(r => r != null).Select(r => r.ForceTensile).Min();
			for (int i = 0; i < report.BracketCount; i++)
				if (!IsMiddleBracket(i))
					if (isBrackets || report.BeamResult.IsHProfile[i])
					{
						this.PrintValueTensileY(i, isIce, isMono);
						if (isMono)
							break;
					}
		}

		private void PrintValueTensileY(int pos, bool isIce, bool isMono)
		{
			var bracketPos = isMono ? "" : report.BeamDB.BracketPos(pos);
			var rivRes = isIce ? rivIceRess[pos] : rivRess[pos];
			var loadRes = isIce ? report.LoadIceResult : report.LoadResult;
			// The running-metre form uses the horizontal profile's wind reaction from the season's
			// load result multiplied by the rivet step.
			var y = this.isVProfile ? $"{rivRes.WindForce}" : $"({loadRes.WindHProfileReactions[pos]} {x} {cData.StepRivetOnHProfile})";
			// Checked against the rivet's allowable tensile force instead of the shear limit.
			var strength = rivRes.ForceTensile <= rivetDB.ForceMaxTensile;
			var yz = strength ? '≤' : '>';
			WordService.AddSummary(wordDoc, $"Nrt{bracketPos} = {y}/{rivRes.RivetCount} {x} {cData.RivetSafetyCoef} = {rivRes.ForceTensile} {yz} {rivetDB.ForceMaxTensile}, кН", strength, true);
		}

		/// <summary>
		/// Builds the next sub-clause number; with clause 5 in the ice pass, successive calls give
		/// "5.2.1", then "5.2.2".
		/// </summary>
		private string Clause(bool isIce)
		{
			var ice = isIce ? "2." : "1.";
			return $"{clause}.{ice}{++clause2}";
		}

		/// <summary>
		/// A bracket counts as middle when both its own position label and the previous one are
		/// "..."; with labels A, ..., ..., B only index 2 is skipped, so one "..." row still shows.
		/// </summary>
		bool IsMiddleBracket(int i) => i > 0 && report.BeamDB.BracketPos(i) == "..." && report.BeamDB.BracketPos(i - 1) == "...";

		#endregion
	}
}
