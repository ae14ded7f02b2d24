/*
 * Writes the opening section for one mounting scheme into a Word document: a heading, a bookmark,
 * a numbered list of input data, the beam picture and the span lengths. Print is the entry point
 * and calls FillFields first, which copies parts of the MainResult into fields. The text builders
 * ReportInputData and ReportLenghtSpans read those fields, so they only give meaningful output
 * after that call. ReportInputData hands both bracket groups to AppendBrakets.
 */
using MelteRio.Data;
using MelteRio.Settings;
using Microsoft.Office.Interop.Word;
using MelteRio;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelteRio.BL.Reporters
{
	sealed class IntroReporter
	{
		/// <summary>
		/// Set by FillFields at the start of every Print and read by the text builders, so one
		/// instance holds the data of the last scheme printed.
		/// </summary>
		MainResult report;
		ReportData reportData;

		CommonData cData;
		BeamDB beamDB;
		BeamResult beamResult;
		BracketDB[] bracketsDB;
		BracketResult[] bracketResults;
		Decor decor;

		public void Print(int schemaNumber, int clause, _Document wordDoc, MainResult report, ReportData reportData)
		{	
			FillFields(report, reportData);
			// A blank Info adds nothing to the heading; otherwise it is capitalised and set in
			// parentheses after the scheme number.
			var issueText = string.IsNullOrWhiteSpace(report.Info) ? "" : " (" + StringMethods.ToFirstUpper(report.Info) + ")";
			WordService.AddHeading1(wordDoc, $"Расчет прочности монтажной схемы №{schemaNumber}.{issueText}");
			// The bookmark name carries the scheme number, so each scheme printed into the same
			// document gets its own mark.
			WordService.AddBookMark(wordDoc, $"StartMainSchema_{schemaNumber}");
			WordService.AddHeading2(wordDoc, $"{clause}.Исходные данные:");
			WordService.AddNormal(wordDoc, ReportInputData(), false);
			WordService.AddPicture(wordDoc, AppDomain.CurrentDomain.BaseDirectory + "Report\\BeamPictures\\" + decor.PictureName);
			WordService.AddNormal(wordDoc, ReportLenghtSpans(), false);
		}
		void FillFields(MainResult report, ReportData reportData)
		{
			this.reportData = reportData;
			this.report = report;
			
			cData = report.CommonData;
			beamDB = report.BeamDB;
			beamResult = report.BeamResult;
			bracketsDB = report.BracketsDB;
			bracketResults = report.BracketResults;
			decor = report.Decor;
		}

		string ReportInputData()
		{
			var sb = new SB();
			// Item counter; each printed item increments it before use, so numbering starts at 1
			// and stays continuous when optional items are skipped.
			var cnt = 0;
			sb.af($"{++cnt}. Район строительства: {reportData.DistrictBuilding}\n");
			// Wind lines depend on the wind mode. The two table-based modes print district and
			// terrain, plus either the zone or the user aerodynamic coefficient. The two user-load
			// modes print just the entered load. Any other mode prints no wind line.
			if (cData.WindMode == WindMode.BySNIP || cData.WindMode == WindMode.ByUserCoefAero) {				
				sb.af($"{++cnt}. Ветровой район: {cData.WindDistrict} - {cData.WindData.DistrictValue}кН\n");
				sb.af($"{++cnt}. Тип местности: {cData.WindLand}\n");
				if (cData.WindMode == WindMode.BySNIP) {
					sb.af($"{++cnt}. Ветровая зона: {report.LoadResult.WindZoneText}\n");
				}
				else {
					sb.af($"{++cnt}. Аэродинамический коэффициент: {cData.WindCoefAero}\n");
				}
			}
			else if (cData.WindMode == WindMode.ByUserWindCalc) {
				sb.af($"{++cnt}. Расчетная ветровая нагрузка: {cData.WindData.InputWindCalc} кН/м²\n");
			}
			else if (cData.WindMode == WindMode.ByUserWindDeflect) {
				sb.af($"{++cnt}. Нормативная ветровая нагрузка: {cData.WindData.InputWindNorm} кН/м²\n");
			}
			sb.af($"{++cnt}. Высота применения: {cData.Height}м\n");
			if (cData.IceValue > 0)
				sb.af($"{++cnt}. Гололедный район: {cData.IceDistrict}\n");
			sb.af($"{++cnt}. Уровень ответственности здания: {reportData.Responsibility}\n");
			sb.af($"{++cnt}. Материал облицовки: {cData.FacingDB.Text}\n");
			// Converts the facing weight from kg/m² to kN/m² with g = 9.81; e.g. 40 kg/m² gives 40
			// × 9.81 / 1000 = 0.3924, rounded to 0.392.
			var facingForce = Math.Round(cData.FacingDB.Weight * 9.81 / 1000, 3);
			sb.af($"{++cnt}. Вес облицовки: {cData.FacingDB.Weight}кг/м² ({facingForce} кН/м²)\n");
			//вывод вертикального профиля
			if (cData.SubSystemDB.HasHProfile != HProfilesMode.OnlyHProfiles) {
				sb.a($"{++cnt}. Вертикальный профиль:");
				// ProfileComparer removes repeated profiles so each name appears once; names are
				// separated by commas and the last one ends the line.
				var vProfiles = new HashSet<ProfileDB>(report.VProfilesDB, new ProfileComparer());
				for (int i = 0; i < vProfiles.Count; i++) {
					if (i < vProfiles.Count - 1)
						sb.a($" {vProfiles.ElementAt(i).Text},");
					else
						sb.a($" {vProfiles.ElementAt(i).Text}\n");
				}
				sb.a($"{++cnt}. Шаг профиля по горизонтали: {cData.StepVProfile}м\n");
				sb.a($"{++cnt}. Схема вертикального профиля: {beamDB.SpanText}пролетная балка {decor.VProfileSchema} {beamDB.Notation}\n");
			}
			else {
				sb.a($"{++cnt}. Схема расстановки кронштейнов по вертикали: {beamDB.SpanText}пролетная балка {decor.VProfileSchema} {beamDB.Notation}\n");
			}
			sb.a($"{++cnt}. Вылет системы: {report.Lever}м\n");
			//вывод горизонтального профиля
			if (cData.SubSystemDB.HasHProfile != HProfilesMode.None)
				sb.a($"{++cnt}. Схема горизонтального профиля: {decor.HProfileSchema}\n");
			//вывод кронштейнов, у которых считается вес
			var bracketUnicums = new HashSet<BracketUnicum>();
			for (int i = 0; i < bracketsDB.Length; i++) {
				if (beamResult.IsWeightBrackets[i])
					bracketUnicums.Add(new BracketUnicum(bracketsDB[i], report.Ankers[i], report.AnkersWind?[i]));
			}
			// The weight-bearing group heading is always written, even if no bracket falls into
			// it; the wind-only group below appears only when non-empty.
			sb.a($"{++cnt}. {StringMethods.ToFirstUpper(Settings<SettingsDesign>.Instance.WeightBracketTextMany)} кронштейны:\n");
			AppendBrakets(sb, bracketUnicums);
			//вывод кронштейнов, у которых не считается вес (только ветровая козырьковая нагрузка, давление под козырьком)
			var bracketUnicums2 = new HashSet<BracketUnicum>();
			for (int i = 0; i < bracketsDB.Length; i++) {
				if (!beamResult.IsWeightBrackets[i])
					bracketUnicums2.Add(new BracketUnicum(bracketsDB[i], report.Ankers[i], report.AnkersWind?[i]));
			}
			if (bracketUnicums2.Count > 0) {
				sb.a($"{++cnt}. {StringMethods.ToFirstUpper(Settings<SettingsDesign>.Instance.WindBracketTextMany)} кронштейны:\n");
				AppendBrakets(sb, bracketUnicums2);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Writes one line per bracket: its name, its anchoring and the wall material. The pull-out
		/// force appears only when ForceMax is above zero, and the anchor note only when it is not
		/// blank. If a wind anchor exists, the main anchor's force is called the upper one, and the
		/// wind anchor's force and note follow after a semicolon.
		/// </summary>
		void AppendBrakets(SB buldStr, IEnumerable<BracketUnicum> brackets)
		{
			foreach (var bracketUnicum in brackets) {
				var prefix = bracketUnicum.AnkerWind != null ? " верхнего" : "";
				var forceMax = bracketUnicum.Anker.ForceMax > 0 ?
							$" Расчетное усилие{prefix} анкера на вырыв: {bracketUnicum.Anker.ForceMax}кН" : "";
				var text = !string.IsNullOrWhiteSpace(bracketUnicum.Anker.Text) ? "(" + bracketUnicum.Anker.Text + ")" : "";
				var textWind = "";
				if (bracketUnicum.AnkerWind != null) {
					var forceMax2 = bracketUnicum.AnkerWind.ForceMax > 0 ?
						$" расчетное усилие ветрового анкера на вырыв: {bracketUnicum.AnkerWind.ForceMax}кН" : "";
					var text2 = !string.IsNullOrWhiteSpace(bracketUnicum.AnkerWind.Text) ? "(" + bracketUnicum.AnkerWind.Text + ")" : "";
					textWind = $"; {forceMax2} {text2}";
				}
				buldStr.a($"\t -" + bracketUnicum.BracketDB.Text + " с креплением " + bracketUnicum.BracketDB.AnkerText + " в " +
					bracketUnicum.Anker.WallText.ToLower() + $".{forceMax} {text}{textWind}.\n");
			}
		}

		/// <summary>
		/// Spans holds the left overhang first, the inner spans in between and the right overhang
		/// last; overhangs of zero are left out. When the first inner span equals the whole beam
		/// length, the inner spans are not listed. E.g. [0.3, 1.2, 1.2, 0.3] with L = 3.0 gives a1,
		/// l1, l2, a2 and L, while [0, 2.4, 0] with L = 2.4 gives only L and ey. The array needs at
		/// least two entries.
		/// </summary>
		string ReportLenghtSpans()
		{
			SB buldStr = new SB();
			if (beamDB.Spans[0] > 0)
				buldStr.a($"a1 = {beamDB.Spans[0]}м\n");
			var lenghtSpans = beamDB.Spans.Length;
			if(beamDB.Spans[1] != beamDB.LenghtBeam)
				for (int i = 1; i < lenghtSpans - 1; i++)			
					buldStr.af($"l{i} = {beamDB.Spans[i]}м\n");			
			if (beamDB.Spans[lenghtSpans - 1] > 0)
				buldStr.af($"a2 = {beamDB.Spans[lenghtSpans - 1]}м\n");
			buldStr.af($"L = {beamDB.LenghtBeam}м\n");
			buldStr.af($"ey = {report.Lever}м");
			return buldStr.ToString();
		}
	}
}
