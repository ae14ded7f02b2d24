/*
 * Supplies cell values and cell colors for WinForms DataGridViews that run in virtual mode,
 * reading every value from one shared Model. Each public CellValueNeeded handler checks the row
 * index against a list on the model, maps the column index to one property of that row's item, and
 * for column 0 of the selection grids also tints the whole row through PaintSelectedRow. The
 * Repaint methods are called separately: they walk the grid rows, color each cell through
 * LoadPainter with a running cell index, set tooltips, and bold rows whose rivet checks fail. The
 * column order in each value handler and the cell order in its matching Repaint method must stay
 * in step, or colors land on the wrong columns. Exceptions raised while serving a cell are caught
 * and passed to the message service.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio.Data;
using MelteRio.BL;
using MelteRio.BL.Reporters;
using System.Collections.ObjectModel;

namespace MelteRio.UI
{
    /// <summary>
    /// One instance serves many grids at once; it keeps no per-grid state, so each handler reads
    /// the model's current lists and selections on every call.
    /// </summary>
    public class DgvService
    {
        /// <summary>
        /// Read on every event and never cached here, so a grid shows whatever lists and CommonData
        /// selections the model holds when the grid asks for a cell.
        /// </summary>
        private readonly MelteRio.BL.Model model;
        /// <summary>
        /// Set to false in the constructor and not changed anywhere in this class; it is passed
        /// along with every exception to ReportException.
        /// </summary>
        private readonly bool isDebug;
        /// <summary>
        /// Every public handler sends caught exceptions here instead of letting them leave the grid
        /// event.
        /// </summary>
        private readonly IMessageService messageService = new MessageService();
        /// <summary>
        /// Turns loads, limits and result correctness into cell colors for the Repaint methods; its
        /// SetSelectionColor is applied last to each row.
        /// </summary>
        private readonly LoadPainter painter = new LoadPainter();

        /// <summary>
        /// Only stores the model; the caller must subscribe each grid's CellValueNeeded event to
        /// the matching handler below.
        /// </summary>
        public DgvService(MelteRio.BL.Model model)
        {
            isDebug = false;
            this.model = model;
        }

        /// <summary>
        /// Serves the vertical-profile grid: column 0 is a check showing whether the profile is
        /// selected, column 1 its name, column 2 its R value. Rows index into VProfilesView, so the
        /// grid's RowCount must follow that view's count.
        /// </summary>
        public void dgvVProfiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Guards against rows beyond the list: with 5 items, row 5 fails 5 > 4 and
                // returns; with an empty list Count - 1 is -1, so every row returns and e.Value
                // stays unset.
                if (e.RowIndex > model.VProfilesView.Count - 1) return;
                var cd = model.CommonData;
                var profile = model.VProfilesView[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        // Selection is membership of the profile's Id in the VProfilesId
                        // collection, so several rows can be checked at once and the order of that
                        // collection does not matter.
                        e.Value = cd.VProfilesId.Contains(profile.Id);
                        // The row is painted while column 0 is served, so its color follows the
                        // selection every time the grid re-reads the cell; NoStandart switches to
                        // the orange palette.
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, profile.NoStandart);
                        break;
                    case 1: e.Value = profile.Name; break;
                    case 2: e.Value = profile.R; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves a single-choice grid over IntermediateProfileDB: column 0 checks the one chosen
        /// row, columns 1 and 2 show name and value.
        /// </summary>
        public void dgvIntermediateProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.IntermediateProfileDB.Count - 1) return;
                var cd = model.CommonData;
                switch (e.ColumnIndex)
                {
                    case 0:
                        // IntermediateProfileId is compared with the row index, so the stored id
                        // acts as a position in IntermediateProfileDB; with id 2 only the third
                        // row is checked.
                        e.Value = cd.IntermediateProfileId == e.RowIndex;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = model.IntermediateProfileDB[e.RowIndex].Name; break;
                    case 2: e.Value = model.IntermediateProfileDB[e.RowIndex].Value; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Same single-choice layout as the intermediate-profile grid, over ResponsibilityDB.
        /// </summary>
        public void dgvResponsibility_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.ResponsibilityDB.Count - 1) return;
                var cd = model.CommonData;
                switch (e.ColumnIndex)
                {
                    case 0:
                        // ResponsibilityId is matched against the row position, not against an Id
                        // property of the item.
                        e.Value = cd.ResponsibilityId == e.RowIndex;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = model.ResponsibilityDB[e.RowIndex].Name; break;
                    case 2: e.Value = model.ResponsibilityDB[e.RowIndex].Value; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// HProfiles1 and HProfiles2 grids show the same HProfilesView rows but keep separate
        /// selections in HProfiles1Id and HProfiles2Id.
        /// </summary>
        public void dgvHProfiles1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.HProfilesView.Count - 1) return;
                var cd = model.CommonData;
                var profile = model.HProfilesView[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        // A profile can be checked in this grid and not in the second one, because
                        // each grid tests its own id collection.
                        e.Value = cd.HProfiles1Id.Contains(profile.Id);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, profile.NoStandart);
                        break;
                    case 1: e.Value = profile.Name; break;
                    case 2: e.Value = profile.R; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Mirror of the first H-profile handler, reading selection from HProfiles2Id.
        /// </summary>
        public void dgvHProfiles2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.HProfilesView.Count - 1) return;
                var cd = model.CommonData;
                var profile = model.HProfilesView[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = cd.HProfiles2Id.Contains(profile.Id);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, profile.NoStandart);
                        break;
                    case 1: e.Value = profile.Name; break;
                    case 2: e.Value = profile.R; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the top-profile grid; unlike the other profile grids it passes no NoStandart
        /// flag, so its rows always use the standard palette.
        /// </summary>
        public void dgvTopProfiles_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.TopProfilesView.Count - 1) return;
                var cd = model.CommonData;
                var profile = model.TopProfilesView[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = cd.TopProfilesId.Contains(profile.Id);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = profile.Name; break;
                    case 2: e.Value = profile.R; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the top-rivet grid over AllRivets: column 0 checks the rivet equal to
        /// SubSystemDB.RivetTop, columns 2 and 3 show its shear and tensile limits.
        /// </summary>
        public void dgvRivetTop_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.AllRivets.Count - 1) return;
                var cd = model.CommonData;
                var rivet = model.AllRivets[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        // Selection is decided by Equals against the subsystem's current rivet, so
                        // exactly which rows are checked depends on that type's equality.
                        e.Value = rivet.Equals(cd.SubSystemDB.RivetTop);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = rivet.Name; break;
                    case 2: e.Value = rivet.ForceMaxShear; break;
                    case 3: e.Value = rivet.ForceMaxTensile; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the facing grid over FacingsDB with text, weight, weight coefficient and
        /// thickness columns.
        /// </summary>
        public void dgvWeight_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.FacingsDB.Count - 1) return;
                var cd = model.CommonData;
                var facing = model.FacingsDB[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        // Both tests must hold: the chosen facing's Id must equal the row position
                        // and the facing must also equal the item in that row, so an Id match
                        // alone does not check the row.
                        e.Value = cd.FacingDB.Id == e.RowIndex && cd.FacingDB.Equals(facing);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = facing.Text; break;
                    case 2: e.Value = facing.Weight; break;
                    case 3: e.Value = facing.WeightCoef; break;
                    case 4: e.Value = facing.Thickness; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Anker1 and Anker2 grids list the same AllAnkers rows and differ only in which anker
        /// counts as selected; column mapping is shared in dgvAnker_CellValueNeeded.
        /// </summary>
        public void dgvAnker1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.AllAnkers.Count - 1) return;
                // The anker for the row and the current choice are resolved here so the shared
                // helper needs no knowledge of which list or selection it serves.
                dgvAnker_CellValueNeeded(sender, e, model.AllAnkers[e.RowIndex], model.CommonData.Anker1);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        public void dgvAnker2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.AllAnkers.Count - 1) return;
                dgvAnker_CellValueNeeded(sender, e, model.AllAnkers[e.RowIndex], model.CommonData.Anker2);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        public void dgvAnker1Wind_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // The wind grid lists only ankers whose WallText matches Anker1's; the filtered
                // array is rebuilt on every cell request, and row indexes refer to positions in
                // it, so RowCount must match this filtered count. A null Anker1 raises an
                // exception that is reported below.
                var ankers = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker1.WallText).ToArray();
                if (e.RowIndex > ankers.Length - 1) return;
                // Selection here is Anker1Wind, compared against items of the filtered list.
                dgvAnker_CellValueNeeded(sender, e, ankers[e.RowIndex], model.CommonData.Anker1Wind);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        public void dgvAnker2Wind_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Same filtering as the Anker1 wind grid, keyed on Anker2's WallText.
                var ankers = model.AllAnkers.Where(a => a.WallText == model.CommonData.Anker2.WallText).ToArray();
                if (e.RowIndex > ankers.Length - 1) return;
                dgvAnker_CellValueNeeded(sender, e, ankers[e.RowIndex], model.CommonData.Anker2Wind);
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Shared column mapping for all four anker grids; exceptions are reported here, so they do
        /// not reach the calling handler's catch.
        /// </summary>
        private void dgvAnker_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e, Anker anker, Anker curAnker)
        {
            try
            {
                switch (e.ColumnIndex)
                {
                    case 0:
                        // Row is checked when the listed anker equals the current choice passed in
                        // by the caller.
                        e.Value = anker.Equals(curAnker);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = anker.WallText; break;
                    // A ForceMax of 0 is shown as "∞"; any other value becomes text through
                    // ToString, so 2.5 shows as "2.5" in the current culture and the column always
                    // holds a string.
                    case 2: e.Value = anker.ForceMax == 0 ? "∞" : anker.ForceMax.ToString(); break;
                    case 3: e.Value = anker.Text; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the first bracket grid over Brackets1View, with the same check, name and R
        /// columns as the profile grids.
        /// </summary>
        public void dgvBracket1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.Brackets1View.Count - 1) return;
                var cd = model.CommonData;
                var bracket = model.Brackets1View[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = cd.Brackets1Id.Contains(bracket.Id);
                        // && binds tighter than ||, so NoStandart alone is enough; otherwise the
                        // bracket is non-standard only when the subsystem's HasHProfile includes
                        // TrussOneAngle and NoStandartWithHProfile is true. Example: NoStandart
                        // false, flag set, NoStandartWithHProfile true gives true; without the
                        // flag it gives false.
                        bool noStandart = bracket.NoStandart || cd.SubSystemDB.HasHProfile.HasFlag(HProfilesMode.TrussOneAngle) && bracket.NoStandartWithHProfile;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, noStandart);
                        break;
                    case 1: e.Value = bracket.Name; break;
                    case 2: e.Value = bracket.R; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Second bracket grid over Brackets2View, selected through Brackets2Id.
        /// </summary>
        public void dgvBracket2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.Brackets2View.Count - 1) return;
                var cd = model.CommonData;
                var bracket = model.Brackets2View[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = cd.Brackets2Id.Contains(bracket.Id);
                        // Same rule as the first bracket grid, but keyed on the TrussTwoAngles
                        // flag.
                        bool noStandart = bracket.NoStandart || cd.SubSystemDB.HasHProfile.HasFlag(HProfilesMode.TrussTwoAngles) && bracket.NoStandartWithHProfile;
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value, noStandart);
                        break;
                    case 1: e.Value = bracket.Name; break;
                    case 2: e.Value = bracket.R; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the bracket-rivet grid over the same AllRivets list as the top-rivet grid,
        /// selecting by SubSystemDB.RivetFrame instead.
        /// </summary>
        public void dgvRivetBrackets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.AllRivets.Count - 1) return;
                var cd = model.CommonData;
                var rivet = model.AllRivets[e.RowIndex];
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = rivet.Equals(cd.SubSystemDB.RivetFrame);
                        PaintSelectedRow((DataGridView)sender, e.RowIndex, (bool)e.Value);
                        break;
                    case 1: e.Value = rivet.Name; break;
                    case 2: e.Value = rivet.ForceMaxShear; break;
                    case 3: e.Value = rivet.ForceMaxTensile; break;
                }
            }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the first result grid; the cell layout is in ResultCellValueNeeded and the colors
        /// in RepaintResultsDgv.
        /// </summary>
        public void dgvResult1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.Results1.Count - 1) return;
                // An ArgumentOutOfRangeException from this lookup or from ResultCellValueNeeded is
                // caught below without a report, leaving the cell empty; any other exception is
                // reported.
                var result = model.Results1[e.RowIndex];
                ResultCellValueNeeded(e, result);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Same as the first result grid, over Results2.
        /// </summary>
        public void dgvResult2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.Results2.Count - 1) return;
                var result = model.Results2[e.RowIndex];
                ResultCellValueNeeded(e, result);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Maps 16 result columns, 0 to 15, whose order RepaintResultsDgv walks cell by cell. The
        /// bare catch rethrows, so the calling handler's catch clauses decide whether an exception
        /// is silent or reported.
        /// </summary>
        private static void ResultCellValueNeeded(DataGridViewCellValueEventArgs e, MainResult result)
        {
            try
            {
                var summary = result.Summary;
                var decor = result.Decor;
                var beam = result.BeamDB;
                switch (e.ColumnIndex)
                {
                    case 0:
                        // With 13 or more wind moment coefficients the length shows "∞"; otherwise
                        // it is LenghtBeam times InsetCount but at least once, e.g. 1.2 with
                        // InsetCount 0 gives 1.2 and with InsetCount 3 gives 3.6.
                        if (beam.MomentWindCoefs.Length >= 13) e.Value = "∞";
                        else e.Value = beam.LenghtBeam * Math.Max(beam.InsetCount, 1);
                        break;
                    case 1: e.Value = decor.VProfileSchema; break;
                    case 2: e.Value = beam.Notation; break;
                    case 3: e.Value = decor.HProfileSchema; break;
                    case 4: e.Value = summary.Anker1Force; break;
                    // NaN-guarded columns leave e.Value unset, so the cell is blank instead of
                    // showing NaN; unguarded columns show the raw number.
                    case 5: if (!double.IsNaN(summary.Anker1WindForce)) e.Value = summary.Anker1WindForce; break;
                    case 6: if (!double.IsNaN(summary.Anker2Force)) e.Value = summary.Anker2Force; break;
                    case 7: if (!double.IsNaN(summary.Anker2WindForce)) e.Value = summary.Anker2WindForce; break;
                    // Max over the per-span arrays shows the worst value; an empty array makes Max
                    // throw InvalidOperationException, which the calling handler reports.
                    case 8: e.Value = summary.StressVProfilePersents.Max(); break;
                    case 9: e.Value = summary.DeflectSpanVProfilePersents.Max(); break;
                    case 10: if (!double.IsNaN(summary.DeflectConsoleVProfilePersent)) e.Value = summary.DeflectConsoleVProfilePersent; break;
                    case 11: e.Value = summary.HProfileResultPersent; break;
                    case 12: e.Value = summary.Bracket1Persent; break;
                    case 13: if (!double.IsNaN(summary.Bracket2Persent)) e.Value = summary.Bracket2Persent; break;
                    case 14: e.Value = decor.PriceText; break;
                    case 15: e.Value = decor.BracketDensity; break;
                }
            }
            catch { throw; }
        }

        /// <summary>
        /// Serves the first top-profile result grid, with layout in TopResultCellValueNeeded and
        /// colors in RepaintTopResultsDgv.
        /// </summary>
        public void dgvTopResult1_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.TopResults1.Count - 1) return;
                var result = model.TopResults1[e.RowIndex];
                TopResultCellValueNeeded(e, result);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Same as the first top-result grid, over TopResults2.
        /// </summary>
        public void dgvTopResult2_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.TopResults2.Count - 1) return;
                var result = model.TopResults2[e.RowIndex];
                TopResultCellValueNeeded(e, result);
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Has no catch of its own, so any exception reaches the calling handler. The rivet comes
        /// from the model's current CommonData, not from the result row.
        /// </summary>
        private void TopResultCellValueNeeded(DataGridViewCellValueEventArgs e, TopProfileResult result)
        {
            var rivet = model.CommonData.SubSystemDB.RivetTop;
            switch (e.ColumnIndex)
            {
                case 0: e.Value = result.BeamDB.LenghtBeam; break;
                case 1: e.Value = result.ProfileDB.Name; break;
                case 2: e.Value = result.BeamDB.Notation; break;
                case 3: e.Value = result.StressPersent; break;
                case 4: e.Value = result.DeflectSpanWeightPersent; break;
                case 5: e.Value = result.DeflectSpanWindPersent; break;
                case 6:
                    if (rivet != null)
                    {
                        // The larger of the normal and ice-case rivet force is checked; with 0.8
                        // and 1.1 the cell tests 1.1 against the shear limit.
                        var forceWeight = Math.Max(result.RivetForceWeight, result.IceResult.RivetForceWeight);
                        e.Value = GetCheckingValue(forceWeight, rivet.ForceMaxShear);
                    }
                    break;
                case 7:
                    if (rivet != null)
                    {
                        var forceWind = Math.Max(result.RivetForceWind, result.IceResult.RivetForceWind);
                        // Wind force is checked against the tensile limit, weight force against
                        // the shear limit; with no rivet chosen both columns stay empty.
                        e.Value = GetCheckingValue(forceWind, rivet.ForceMaxTensile);
                    }
                    break;
                case 8: e.Value = result.PriceText; break;
            }
        }

        /// <summary>
        /// Serves the report grid: each report row carries its own CommonData, so height, facing,
        /// ankers and subsystem can differ from row to row. Its 28 columns, 0 to 27, are colored by
        /// RepaintReports in the same order.
        /// </summary>
        public void dgvReport_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.Reports.Count - 1) return;
                var result = model.Reports[e.RowIndex];
                var beam = result.BeamDB;
                var cd = result.CommonData;
                // isTruss is false only for NoSubSystem; column 22 tests against a different
                // member, None, so the two conditions can differ.
                var isTruss = cd.SubSystemDB.HasHProfile != HProfilesMode.NoSubSystem;
                switch (e.ColumnIndex)
                {
                    case 0:
                        // The check shows the opposite of IgnoreReport, so a checked row is one
                        // included in the report.
                        e.Value = !result.IgnoreReport;
                        break;

                    case 1:
                        // A subsystem text of "-" is dropped, leaving the system text followed by
                        // a single space.
                        var subsystemText = cd.SubSystemDB.Text == "-" ? "" : cd.SubSystemDB.Text;
                        e.Value = $"{cd.SystemDB.Text} {subsystemText}";
                        break;
                    case 2:
                        e.Value = WindReporterService.WindTable(result);
                        break;
                    case 3:
                        e.Value = result.LoadResult.WindZoneText;
                        break;
                    case 4:
                        e.Value = cd.Height;
                        break;
                    case 5:
                        // The ice district is shown only when IceValue is positive; otherwise the
                        // cell shows "-".
                        e.Value = cd.IceValue > 0 ? cd.IceDistrict.ToString() : "-";
                        break;
                    case 6:
                        e.Value = cd.FacingDB.Weight;
                        break;
                    case 7:
                        // The vertical-profile step and the three vertical-profile checks in
                        // columns 19 to 21 are shown only when isTruss is true.
                        if (isTruss)
                            e.Value = cd.StepVProfile;
                        break;
                    case 8:
                        e.Value = result.Lever;
                        break;
                    case 9:
                        if (beam.MomentWindCoefs.Length >= 13) e.Value = "∞";
                        else e.Value = (beam.LenghtBeam * Math.Max(beam.InsetCount, 1));
                        break;
                    case 10:
                        e.Value = result.Decor.VProfileSchema;
                        break;
                    case 11:
                        e.Value = result.WasherDB?.Name;
                        break;
                    case 12:
                        e.Value = result.BeamDB.Notation;
                        break;
                    case 13:
                        e.Value = result.Decor.HProfileSchema;
                        break;
                    case 14:
                        // Without an intermediate profile the coefficient column shows 1.
                        e.Value = cd.IsIntermediateProfile ? cd.IntermediateProfileCoef : 1;
                        break;
                    case 15:
                        e.Value = cd.Anker1.ForceMax == 0 ? "∞" : cd.Anker1.ForceMax.ToString();
                        break;
                    case 16:
                        // The second anker limit is shown only when brackets differ and Anker2
                        // exists; ForceMax 0 again shows "∞".
                        if (!cd.IsSameBrackets && cd.Anker2 != null)
                            e.Value = cd.Anker2.ForceMax == 0 ? "∞" : cd.Anker2.ForceMax.ToString();
                        break;
                    case 17:
                        e.Value = result.Summary.Anker1Force;
                        break;
                    case 18:
                        if (!double.IsNaN(result.Summary.Anker2Force))
                            e.Value = result.Summary.Anker2Force;
                        break;
                    case 19:
                        if (isTruss)
                            e.Value = result.Summary.StressVProfilePersents.Max();
                        break;
                    case 20:
                        if (isTruss)
                            e.Value = result.Summary.DeflectSpanVProfilePersents.Max();
                        break;
                    case 21:
                        if (isTruss)
                            if (!double.IsNaN(result.Summary.DeflectConsoleVProfilePersent))
                                e.Value = result.Summary.DeflectConsoleVProfilePersent;
                        break;
                    case 22:
                        // The H-profile percentage is blank when HasHProfile equals None.
                        if (cd.SubSystemDB.HasHProfile != HProfilesMode.None)
                            e.Value = result.Summary.HProfileResultPersent;
                        break;
                    case 23:
                        e.Value = result.Summary.Bracket1Persent;
                        break;
                    case 24:
                        if (!double.IsNaN(result.Summary.Bracket2Persent))
                            e.Value = result.Summary.Bracket2Persent;
                        break;
                    case 25:
                        e.Value = result.Decor.PriceText;
                        break;
                    case 26:
                        e.Value = result.Decor.BracketDensity;
                        break;
                    case 27:
                        e.Value = result.Info;
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Serves the top-report grid; its 22 columns, 0 to 21, are colored in the same order by
        /// RepaintTopReports.
        /// </summary>
        public void dgvTopReport_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.RowIndex > model.TopReports.Count - 1) return;
                var result = model.TopReports[e.RowIndex];
                var cd = result.CommonData;
                // IsTopWind and IsTopWeight gate which wind and weight columns get values; gated
                // columns stay blank when their flag is false.
                var isTop = cd.IsTopWind;
                var isWeight = cd.IsTopWeight;
                var console = result.BeamDB.Consoles[0];
                // The rivet here comes from the row's own CommonData, unlike
                // TopResultCellValueNeeded, which uses the model's current one.
                var rivet = cd.SubSystemDB.RivetTop;
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = !result.IgnoreReport;
                        break;
                    case 1:
                        var subsystemText = cd.SubSystemDB.Text == "-" ? "" : cd.SubSystemDB.Text;
                        e.Value = $"{cd.SystemDB.Text} {subsystemText}";
                        break;
                    case 2:
                        if (isTop)
                            e.Value = WindReporterService.WindTable(result);
                        break;
                    case 3:
                        if (isTop)
                            e.Value = result.WindZoneText;
                        break;
                    case 4:
                        e.Value = cd.Height;
                        break;
                    case 5:
                        e.Value = cd.IceValue > 0 ? cd.IceDistrict.ToString() : "-";
                        break;
                    case 6:
                        if (isWeight)
                            e.Value = cd.FacingDB.Weight;
                        break;
                    case 7:
                        e.Value = cd.StepVProfile;
                        break;
                    case 8:
                        if (isTop)
                            e.Value = cd.StepTopWind;
                        break;
                    case 9:
                        if (isWeight)
                            e.Value = cd.StepTopWeight;
                        break;
                    case 10:
                        e.Value = result.BeamDB.LenghtBeam;
                        break;
                    case 11:
                        e.Value = result.ProfileDB.Name;
                        break;
                    case 12:
                        e.Value = result.BeamDB.Notation;
                        break;
                    case 13:
                        e.Value = result.StressPersent;
                        break;
                    case 14:
                        if (isWeight)
                            e.Value = result.DeflectSpanWeightPersent;
                        break;
                    case 15:
                        if (isTop)
                            e.Value = result.DeflectSpanWindPersent;
                        break;
                    case 16:
                        if (rivet != null)
                            e.Value = rivet.Name;
                        break;
                    case 17:
                        if (rivet != null)
                            e.Value = cd.SubSystemDB.RivetTopCount;
                        break;
                    case 18:
                        if (rivet != null)
                        {
                            var forceWeight = Math.Max(result.RivetForceWeight, result.IceResult.RivetForceWeight);
                            e.Value = GetCheckingValue(forceWeight, rivet.ForceMaxShear);
                        }
                        break;
                    case 19:
                        if (rivet != null)
                        {
                            var forceWind = Math.Max(result.RivetForceWind, result.IceResult.RivetForceWind);
                            e.Value = GetCheckingValue(forceWind, rivet.ForceMaxTensile);
                        }
                        break;
                    case 20:
                        e.Value = result.PriceText;
                        break;
                    case 21:
                        e.Value = result.Info;
                        break;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            catch (Exception ex)
            {
                messageService.ReportException(ex, isDebug);
            }
        }

        /// <summary>
        /// Formats a load check as value, sign and limit; 1.5 against 2 gives "1.5≤2", 2.5 against
        /// 2 gives "2.5&gt;2", and equal values use "≤". Numbers are formatted in the current
        /// culture.
        /// </summary>
        private string GetCheckingValue(double value, double max)
        {
            var checking = value > max ? ">" : "≤";
            return $"{value}{checking}{max}";
        }

        /// <summary>
        /// Sets both BackColor and SelectionBackColor of the whole row so its selection state still
        /// shows when the grid highlights the row; noStandart picks the orange palette.
        /// </summary>
        private void PaintSelectedRow(DataGridView dgv, int rowIndex, bool isSelected, bool noStandart = false)
        {
            if (noStandart)
            {
                // Selected non-standard rows get the stronger orange, unselected ones the paler
                // tint.
                if (isSelected) dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 128, 0);
                else dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(239, 197, 154);
            }
            else
            {
                // Selected standard rows get light blue; unselected rows take the grid's default
                // SelectionBackColor for both colors.
                if (isSelected) dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(91, 210, 255);
                else dgv.Rows[rowIndex].DefaultCellStyle.BackColor = dgv.Rows[rowIndex].DefaultCellStyle.SelectionBackColor = dgv.DefaultCellStyle.SelectionBackColor;
            }
        }

        /// <summary>
        /// Colors each row of a result grid from the matching result, then sets tooltips and bold
        /// state; call it after the grid has its rows.
        /// </summary>
        public void RepaintResultsDgv(DataGridView dgv, ReadOnlyCollection<MainResult> results)
        {
            for (int i = 0; i < results.Count; i++)
            {
                // Stops at the shorter of the result list and the grid's rows, so a grid with
                // fewer rows than results is only partly painted.
                if (i > results.Count - 1 || i > dgv.RowCount - 1) return;
                var result = results[i];
                var beam = result.BeamDB;
                var summary = result.Summary;
                var cells = dgv.Rows[i];
                // k is the running cell index; each k++ moves to the next column, so the 16
                // assignments below must follow the column order of ResultCellValueNeeded.
                int k = 0;

                // Length is scaled from 0 to 6 with the same formula as column 0, whether or not
                // that column shows "∞".
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(beam.LenghtBeam * Math.Max(beam.InsetCount, 1), 0, 6.00, LoadMode.Force, false);
                // On each of these lines the first statement sets ForeColor on cell k without
                // advancing, and the second sets BackColor on the same cell before k++, so cells 1
                // to 3 get both colors.
                cells.Cells[k].Style.ForeColor = painter.GetForeColorByCorrect(result, cells.Cells[k].Style.ForeColor); cells.Cells[k++].Style.BackColor = painter.GetColorByCorrect(result);
                cells.Cells[k].Style.ForeColor = painter.GetForeColorByCorrect(result, cells.Cells[k].Style.ForeColor); cells.Cells[k++].Style.BackColor = painter.GetColorByCorrect(result);
                cells.Cells[k].Style.ForeColor = painter.GetForeColorByCorrect(result, cells.Cells[k].Style.ForeColor); cells.Cells[k++].Style.BackColor = painter.GetColorByCorrect(result);
                // Anker force cells are scaled from 0 to the anker's own maximum; both Anker1
                // cells use Anker1Checking and both Anker2 cells use Anker2Checking.
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.Anker1Force, 0, summary.Anker1MaxForce, LoadMode.Force, summary.Anker1Checking);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.Anker1WindForce, 0, summary.Anker1WindMaxForce, LoadMode.Force, summary.Anker1Checking);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.Anker2Force, 0, summary.Anker2MaxForce, LoadMode.Force, summary.Anker2Checking);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.Anker2WindForce, 0, summary.Anker2WindMaxForce, LoadMode.Force, summary.Anker2Checking);
                // Percentage cells, 8 to 13, are scaled from 0 to 100 with the load mode matching
                // each check.
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.StressVProfilePersents.Max(), 0, 100, LoadMode.Stress, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.DeflectSpanVProfilePersents.Max(), 0, 100, LoadMode.Deflect, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.DeflectConsoleVProfilePersent, 0, 100, LoadMode.Deflect, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.HProfileResultPersent, 0, 100, LoadMode.HProfile, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.Bracket1Persent, 0, 100, LoadMode.Bracket, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(summary.Bracket2Persent, 0, 100, LoadMode.Bracket, true);
                // Price is scaled from 200 to 3000 and bracket density from 0 to 3, filling cells
                // 14 and 15.
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.Decor.Price, 200, 3000, LoadMode.Price, false);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.Decor.BracketDensity, 0, 3, LoadMode.Force, false);
                // Every cell in the row gets the same tooltip, with GetToolTip called once per
                // cell.
                foreach (DataGridViewCell cell in cells.Cells)
                {
                    cell.ToolTipText = result.GetToolTip(false);
                }

                // A row counts as correct only when both rivet flags hold; rows failing either are
                // shown in bold.
                var rowIsCorrected = summary.CorrectRivetBracketsBySNIP && summary.CorrectRivetHProfilesBySNIP;
                // A new Font is created only when the bold state must change, and a null font
                // counts as not bold, so repeated repaints of an unchanged row create no fonts.
                if (cells.DefaultCellStyle.Font != null && cells.DefaultCellStyle.Font.Bold && rowIsCorrected)
                    cells.DefaultCellStyle.Font = new Font("Tahoma", 9.75f);
                if (!rowIsCorrected)
                    if (cells.DefaultCellStyle.Font == null || !cells.DefaultCellStyle.Font.Bold)
                        cells.DefaultCellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);

                // Applied after the cell colors so the selection look is set from the final row
                // state.
                painter.SetSelectionColor(cells);
            }
        }

        /// <summary>
        /// Colors top-profile result rows; the rivet is read once from the model's current
        /// CommonData and used for every row.
        /// </summary>
        public void RepaintTopResultsDgv(DataGridView dgv, ReadOnlyCollection<TopProfileResult> results)
        {
            var rivet = model.CommonData.SubSystemDB.RivetTop;
            var isRivet = rivet != null;

            for (int i = 0; i < results.Count; i++)
            {
                // Stops at the shorter of the result list and the grid's rows.
                if (i > results.Count - 1 || i > dgv.RowCount - 1) return;

                var result = results[i];
                var cells = dgv.Rows[i];
                int k = 0;

                // k runs over the nine columns of TopResultCellValueNeeded: length, two
                // correctness cells, three percentages, two rivet checks and price.
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.BeamDB.LenghtBeam, 0, 6.00, LoadMode.Force, false);
                cells.Cells[k++].Style.BackColor = painter.GetColorByCorrect(result);
                cells.Cells[k++].Style.BackColor = painter.GetColorByCorrect(result);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.StressPersent, 0, 100, LoadMode.Stress, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.DeflectSpanWeightPersent, 0, 100, LoadMode.Bracket, true);
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.DeflectSpanWindPersent, 0, 100, LoadMode.Deflect, true);
                // Without a rivet, k skips cells 6 and 7, leaving their earlier colors in place so
                // price still lands on cell 8.
                if (isRivet)
                {
                    var forceWeight = Math.Max(result.RivetForceWeight, result.IceResult.RivetForceWeight);
                    // The rivet cells use the same larger-of-normal-and-ice forces as the values
                    // shown, scaled up to the shear and tensile limits.
                    cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(forceWeight, 0, rivet.ForceMaxShear, LoadMode.Force, true);
                    var forceWind = Math.Max(result.RivetForceWind, result.IceResult.RivetForceWind);
                    cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(forceWind, 0, rivet.ForceMaxTensile, LoadMode.Force, true);
                }
                else k += 2;
                // Price here is scaled from 0 to 1000.
                cells.Cells[k++].Style.BackColor = painter.GetColorByLoad(result.Price, 0, 1000, LoadMode.Price, false);

                painter.SetSelectionColor(cells);
            }
        }

        /// <summary>
        /// Colors report rows from model.Reports in row order and stops at the first row with no
        /// report behind it.
        /// </summary>
        public void RepaintReports(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Index > model.Reports.Count - 1) return;

                var result = model.Reports[row.Index];
                var beam = result.BeamDB;
                var cd = result.CommonData;
                var summary = result.Summary;
                int i = 0;

                // Operands are evaluated left to right, so each Cells[i++] takes the next index:
                // cells 0, 1, 2 and 3 all receive one color, gray when the zone text is "Угловая"
                // and white otherwise, and i ends at 4.
                row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor =
                result.LoadResult.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;
                // Cell 4, height, is scaled from 0 to 150.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.Height, 0, 150, LoadMode.Force, false);
                // Cells 5 and 6, ice district and facing weight, take the zone color.
                row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor =
                result.LoadResult.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;
                // Cell 7, vertical-profile step, is scaled from 0 to 1.2; cell 8, lever, takes the
                // zone color.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.StepVProfile, 0, 1.2, LoadMode.Force, false);
                row.Cells[i++].Style.BackColor = result.LoadResult.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;
                // Cell 9 uses the same length formula as its value, scaled from 0 to 6.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(beam.LenghtBeam * Math.Max(beam.InsetCount, 1), 0, 6.00, LoadMode.Force, false);
                // Cells 10 to 13, schemas, washer and notation, share one correctness color.
                row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = painter.GetColorByCorrect(result);
                // Cell 14 is colored from IntermediateProfileValue on a 0.9 to 1.25 scale.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.IntermediateProfileValue, 0.9, 1.25, LoadMode.Intermedia, false);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.Anker1.ForceMax, 0, 6, LoadMode.Force, false);
                // Cell 16 passes NaN to the painter when no separate Anker2 applies, the same case
                // in which its value is blank.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(!cd.IsSameBrackets && cd.Anker2 != null ? cd.Anker2.ForceMax : double.NaN, 0, 6, LoadMode.Force, false);
                // Cells 17 and 18 scale anker forces to each anker's maximum with its own checking
                // flag.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.Anker1Force, 0, summary.Anker1MaxForce, LoadMode.Force, summary.Anker1Checking);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.Anker2Force, 0, summary.Anker2MaxForce, LoadMode.Force, summary.Anker2Checking);
                // Cells 19 to 24 are percentage checks scaled from 0 to 100.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.StressVProfilePersents.Max(), 0, 100, LoadMode.Stress, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.DeflectSpanVProfilePersents.Max(), 0, 100, LoadMode.Deflect, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.DeflectConsoleVProfilePersent, 0, 100, LoadMode.Deflect, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.HProfileResultPersent, 0, 100, LoadMode.HProfile, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.Bracket1Persent, 0, 100, LoadMode.Bracket, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(summary.Bracket2Persent, 0, 100, LoadMode.Bracket, true);
                // Cells 25 and 26 are price from 200 to 3000 and bracket density from 0 to 3; cell
                // 27, info, takes the zone color, giving 28 cells in all.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.Decor.Price, 200, 3000, LoadMode.Price, false);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.Decor.BracketDensity, 0, 3, LoadMode.Force, false);
                row.Cells[i++].Style.BackColor = result.LoadResult.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;

                // Same bold rule as the result grid: a failing rivet flag makes the row bold, and
                // a font is replaced only when its bold state changes.
                var rowIsCorrected = summary.CorrectRivetBracketsBySNIP && summary.CorrectRivetHProfilesBySNIP;
                if (row.DefaultCellStyle.Font != null && row.DefaultCellStyle.Font.Bold && rowIsCorrected)
                    row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f);
                if (!rowIsCorrected)
                    if (row.DefaultCellStyle.Font == null || !row.DefaultCellStyle.Font.Bold)
                        row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);

                // Tooltips are set after the font; each cell gets the same text.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.ToolTipText = result.GetToolTip(false);
                }
                painter.SetSelectionColor(row);
            }
        }

        /// <summary>
        /// Colors top-report rows from model.TopReports; each row uses its own CommonData, so rivet
        /// and wind or weight flags are read per row.
        /// </summary>
        public void RepaintTopReports(DataGridView dgv)
        {
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.Index > model.TopReports.Count - 1) return;

                var result = model.TopReports[row.Index];
                var cd = result.CommonData;
                var rivet = cd.SubSystemDB.RivetTop;
                var isRivet = rivet != null;
                int i = 0;
                var isTop = cd.IsTopWind;
                var isWeight = cd.IsTopWeight;

                // Cells 0 to 3 take the zone color through left-to-right index evaluation, as in
                // RepaintReports.
                row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor =
                result.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;
                // Cell 4 is height scaled from 0 to 150; cells 5 and 6 take the zone color; cell 7
                // is the vertical-profile step from 0 to 1.2.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.Height, 0, 150, LoadMode.Force, false);
                row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor =
                result.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.StepVProfile, 0, 1.2, LoadMode.Force, false);
                // Cells 8 and 9 are scaled from 0 to 1 only when their flag is set, and white
                // otherwise, matching the blank values.
                row.Cells[i++].Style.BackColor = isTop ? painter.GetColorByLoad(cd.StepTopWind, 0, 1, LoadMode.Force, false) : Color.White;
                row.Cells[i++].Style.BackColor = isWeight ? painter.GetColorByLoad(cd.StepTopWeight, 0, 1, LoadMode.Force, false) : Color.White;
                // Cell 10 is the beam length on a 0 to 6 scale; cells 11 and 12 share the
                // correctness color.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.BeamDB.LenghtBeam, 0, 6.00, LoadMode.Force, false);
                row.Cells[i++].Style.BackColor = row.Cells[i++].Style.BackColor = painter.GetColorByCorrect(result);
                // Cells 13 to 15 are stress and the two deflection checks, each from 0 to 100.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.StressPersent, 0, 100, LoadMode.Stress, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.DeflectSpanWeightPersent, 0, 100, LoadMode.Deflect, true);
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.DeflectSpanWindPersent, 0, 100, LoadMode.Deflect, true);
                // Cell 16, rivet name, takes the zone color; cell 17 scales the rivet count from 1
                // to 4.
                row.Cells[i++].Style.BackColor = result.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(cd.SubSystemDB.RivetTopCount, 1, 4, LoadMode.Force, false);
                // Without a rivet, cells 18 and 19 are set to white rather than skipped, so the
                // index still reaches price at cell 20.
                if (isRivet)
                {
                    var forceWeight = Math.Max(result.RivetForceWeight, result.IceResult.RivetForceWeight);
                    row.Cells[i++].Style.BackColor = painter.GetColorByLoad(forceWeight, 0, rivet.ForceMaxShear, LoadMode.Force, true);
                }
                else row.Cells[i++].Style.BackColor = Color.White;
                if (isRivet)
                {
                    var forceWind = Math.Max(result.RivetForceWind, result.IceResult.RivetForceWind);
                    row.Cells[i++].Style.BackColor = painter.GetColorByLoad(forceWind, 0, rivet.ForceMaxTensile, LoadMode.Force, true);
                }
                else row.Cells[i++].Style.BackColor = Color.White;
                // Cell 20 is price from 200 to 1500; cell 21, info, takes the zone color.
                row.Cells[i++].Style.BackColor = painter.GetColorByLoad(result.Price, 200, 1500, LoadMode.Price, false);
                row.Cells[i++].Style.BackColor = result.WindZoneText == "Угловая" ? Color.Gainsboro : Color.White;

                // Top-report rows use the single CorrectRivetsBySNIP flag for the bold rule.
                var rowIsCorrected = result.CorrectRivetsBySNIP;
                if (row.DefaultCellStyle.Font != null && row.DefaultCellStyle.Font.Bold && rowIsCorrected)
                    row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f);
                if (!rowIsCorrected)
                    if (row.DefaultCellStyle.Font == null || !row.DefaultCellStyle.Font.Bold)
                        row.DefaultCellStyle.Font = new Font("Tahoma", 9.75f, FontStyle.Bold);

                // Applied after the cell colors and font so the selection look matches the final
                // row.
                painter.SetSelectionColor(row);
            }
        }
    }
}
