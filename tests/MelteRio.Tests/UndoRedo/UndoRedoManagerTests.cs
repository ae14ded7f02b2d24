/*
 * Exercises UndoRedoManager with commands on report data, common data, ice mode and report lists:
 * each test executes commands, then undoes and redoes them, checking the edited values, the raised
 * events and the undo and redo lists. The two top-schema tests first load the catalogue through
 * Dal.Init and build schemas with TopCalculator.
 */
using System.Linq;
using MelteRio.BL.Calculators;
using MelteRio.Data;
using MelteRio.Data.Service;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.CommonData;
using StatUs.UI.UndoRedo.Commands.ReportData;
using StatUs.UI.UndoRedo.Commands.Reports;
using Xunit;

namespace MelteRio.Tests.UndoRedo
{
    /// <summary>
    /// Test classes in one xUnit collection run one after another; this one shares "Catalogue" with
    /// the other catalogue-loading tests.
    /// </summary>
    [Collection("Catalogue")]
    public class UndoRedoManagerTests
    {
        [Fact]
        public void ReportDataEditIsUndoneAndRedone()
        {
            var reportData = new ReportData { CityYear = "Москва 2020" };
            var manager = new UndoRedoManager();

            manager.Execute(new CityYearCmd(reportData, "Казань 2021"));
            Assert.Equal("Казань 2021", reportData.CityYear);

            manager.Undo();
            Assert.Equal("Москва 2020", reportData.CityYear);
            // After a single Execute and Undo nothing is left to undo; likewise, after the Redo
            // below nothing is left to redo.
            Assert.False(manager.CanUndo);

            manager.Redo();
            Assert.Equal("Казань 2021", reportData.CityYear);
            Assert.False(manager.CanRedo);
        }

        [Fact]
        public void CommonDataEditRaisesOnlyTheEventsOfItsCategories()
        {
            var cData = new MelteRio.Data.CommonData { Height = 30 };
            var manager = new UndoRedoManager();
            int commonData = 0, reports = 0, schemaEditor = 0, changed = 0;
            manager.CommonDataChanged += (s, e) => commonData++;
            manager.ReportsChanged += (s, e) => reports++;
            manager.SchemaEditorChanged += (s, e) => schemaEditor++;
            manager.Changed += (s, e) => changed++;

            manager.Execute(new HeightCmd(cData, 45));
            Assert.Equal(45, cData.Height);
            manager.Undo();
            Assert.Equal(30, cData.Height);

            // Execute and Undo each raise CommonDataChanged and Changed once, 1 + 1 = 2; a height
            // edit belongs to neither the reports nor the schema editor, so their counters stay at
            // 0.
            Assert.Equal(2, commonData);
            Assert.Equal(2, changed);
            Assert.Equal(0, reports + schemaEditor);
        }

        /// <summary> Ice by the code switched off ("no ice") and undone is ice by the code again, not the user's ice. </summary>
        [Fact]
        public void IceSwitchedOffIsUndoneToTheEarlierIceMode()
        {
            var cData = new MelteRio.Data.CommonData();
            cData.IceData.Mode = IceMode.ByNormative;
            var manager = new UndoRedoManager();

            manager.Execute(new IsIceCmd(cData, false));
            Assert.Equal(IceMode.Off, cData.IceData.Mode);
            manager.Undo();
            Assert.Equal(IceMode.ByNormative, cData.IceData.Mode);
        }

        [Fact]
        public void TopSchemaAddedToTheReportIsTakenOutAndPutBack()
        {
            Dal.Init();
            var model = new MelteRio.BL.Model.Model();
            var cData = model.CommonData;
            cData.FacingDB = new FacingDB { Weight = 20, WeightCoef = 1.1 };
            var topData = new TopData(cData, TopMode.Top) { IsWeight = true, StepWeight = 0.6, Length = 4.0 };
            var schema = new TopCalculator().Calculate(cData, topData, new BeamDBGenerator().Gen(2, 4.0, 0, 1), new ProfileDB { Weight = 1.0 }, WindZone.Normal);
            var manager = new UndoRedoManager();
            int reportsChanged = 0;
            manager.ReportsChanged += (s, e) => reportsChanged++;

            manager.Execute(new AddTopReportCmd(model, schema, model.TopReports.Count));
            Assert.Equal(4.0, Assert.Single(model.TopReports).TopData.Length);

            manager.Undo();
            Assert.Empty(model.TopReports);
            manager.Redo();
            Assert.Single(model.TopReports);
            // Execute, Undo and Redo each raise ReportsChanged once, 3 in all.
            Assert.Equal(3, reportsChanged);
        }

        [Fact]
        public void IgnoringAllReportsIsUndoneToEachReportsOwnFlag()
        {
            Dal.Init();
            var cData = new MelteRio.BL.Model.Model().CommonData;
            cData.FacingDB = new FacingDB { Weight = 20, WeightCoef = 1.1 };
            var topData = new TopData(cData, TopMode.Top) { IsWeight = true, StepWeight = 0.6, Length = 4.0 };
            IReport[] reports = new double[] { 4.0, 3.0 }.Select(length =>
                (IReport)new TopCalculator().Calculate(cData, topData, new BeamDBGenerator().Gen(2, length, 0, 1), new ProfileDB { Weight = 1.0 }, WindZone.Normal)).ToArray();
            // Only the second report starts ignored, so the undo has to restore each report's own
            // flag (false, then true), not one shared value.
            reports[1].IgnoreReport = true;
            var manager = new UndoRedoManager();

            // Both commands go into one Execute, so the single Undo below reverts flags and info
            // together; in the info, \r and \n each become one space, giving two spaces.
            manager.Execute(new IgnoreReportCmd(true, reports), new ReportInfoCmd("без\r\nпереноса", reports));
            Assert.All(reports, r => Assert.True(r.IgnoreReport));
            Assert.All(reports, r => Assert.Equal("без  переноса", r.Info));

            manager.Undo();
            Assert.Equal(new[] { false, true }, reports.Select(r => r.IgnoreReport));
            Assert.All(reports, r => Assert.Null(r.Info));
        }

        [Fact]
        public void CommandsOfOneExecuteAreOneStepAndANewEditDropsTheRedoSteps()
        {
            var reportData = new ReportData { Company = "А", CityYear = "Б" };
            var manager = new UndoRedoManager();
            manager.Execute(new CompanyCmd(reportData, "В"), new CityYearCmd(reportData, "Г"));
            manager.Execute(new CityYearCmd(reportData, "Д"));
            // The newest step comes first; the two-command step is listed under its first
            // command's name.
            Assert.Equal(new[] { "Город и год выполнения", "Название организации" }, manager.UndoItems);

            // Undo(2) reverts the newer step first (Д back to Г), then the two-command one (В to
            // А, Г to Б).
            manager.Undo(2);
            Assert.Equal(("А", "Б"), (reportData.Company, reportData.CityYear));
            Assert.Equal(new[] { "Название организации", "Город и год выполнения" }, manager.RedoItems);

            // One Redo reapplies both commands of the first step; the "Д" step stays redoable.
            manager.Redo();
            Assert.Equal(("В", "Г"), (reportData.Company, reportData.CityYear));

            // A new edit after undoing clears the redo list, leaving the redone step and this one:
            // 2.
            manager.Execute(new CityYearCmd(reportData, "Е"));
            Assert.False(manager.CanRedo);
            Assert.Equal(2, manager.UndoCount);
        }
    }
}
