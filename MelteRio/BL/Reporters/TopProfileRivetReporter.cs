/*
 * Writes the section on the riveted joint between facing profile and bracket. Shear from weight
 * and tension from wind are compared with the rivet's limits, bearing stress is shown, and a
 * bookmark and a conclusion close the section.
 */
using MelteRio.Data;
using Microsoft.Office.Interop.Word;

namespace MelteRio.BL.Reporters
{
    /// <summary>
    /// Соединение облицовочного профиля с кронштейном на заклёпках: срез от веса, отрыв от ветра,
    /// смятие
    /// </summary>
    internal sealed class TopProfileRivetReporter
    {
        private readonly string x = Settings.Settings<Settings.SettingsReportData>.Instance.MultiplierMark;

        public void Print(int schemaNumber, int clause, _Document wordDoc, TopProfileResult report)
        {
            var cData = report.CommonData;
            var rivetDB = cData.SubSystemDB.RivetTop;
            // The count is only printed here.
            int count = cData.SubSystemDB.RivetTopCount;

            WordService.AddHeading2(wordDoc, $"{clause}. Расчет соединения облицовочного профиля с кронштейном");
            WordService.AddNormal(wordDoc, $"Заклепки: {rivetDB.Text}, {count} шт.", false);

            // Equality passes; for example, 0.8 against 1.0 prints "Ns = 0.8 ≤ 1.0, кН" in green.
            bool shearOk = report.RivetForceWeight <= rivetDB.ForceMaxShear;
            WordService.AddSummary(wordDoc, $"Ns = {report.RivetForceWeight} {(shearOk ? '≤' : '>')} {rivetDB.ForceMaxShear}, кН", shearOk, true);

            bool tensileOk = report.RivetForceWind <= rivetDB.ForceMaxTensile;
            WordService.AddSummary(wordDoc, $"Nt = {report.RivetForceWind} {(tensileOk ? '≤' : '>')} {rivetDB.ForceMaxTensile}, кН", tensileOk, true);

            // Printed without a limit or colour.
            WordService.AddNormal(wordDoc, $"σсм = {report.RivetStressСrumple} МПа", false);

            WordService.AddBookMark(wordDoc, $"RivetTop_{schemaNumber}");
            // The verdict comes from report.CorrectRivetsBySNIP, not from shearOk and tensileOk.
            string status = report.CorrectRivetsBySNIP ? "" : "не ";
            WordService.AddTotalSummary(wordDoc, $"Вывод: Соединение облицовочного профиля {status}отвечает требованиям прочности.", report.CorrectRivetsBySNIP);
        }
    }
}
