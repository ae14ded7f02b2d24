/*
 * Fills the cells of the form's virtual-mode result grids and handles the editor and toolbar
 * actions that replace the schema. Each CellValueNeeded handler treats the row as a position in
 * Schema. It leaves the cell blank for rows past the schema's count or for positions without the
 * relevant element. Otherwise it writes the maximum over every result set in ress (or reactRess),
 * usually formatted against a limit by GetCheckingValue or GetCheckingStress. The action handlers
 * build a new schema, either with SchemaRebuilder or by editing the object returned by
 * BinarySerializer.DeepCopy. They reload the optimizer or set needOptimize, then execute a
 * SchemaEditorCmd through UndoManager.
 */
using MelteRio;
using MelteRio.BL.Reporters;
using MelteRio.BL.Rebuilders;
using MelteRio.BL.Services;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using MelteRio.UI.Services;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo.Commands;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using StatUs.UI.UndoRedo;

namespace StatUs.UI.Views
{
    public partial class SchemaEditorForm : Form, ISchemaEditor, IResultUsing
    {

        /// <summary>
        /// Fills the vertical-profile grid, one row per span of the beam. Values are maxima over
        /// all result sets in ress. An empty ress makes Max throw InvalidOperationException, which
        /// reaches Error rather than the silent ArgumentOutOfRangeException branch.
        /// </summary>
        void dgvVProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Rows beyond SpanCountFull stay blank; with SpanCountFull 6, rows 0 to 5 are
                // filled and row 6 returns.
                if (e.RowIndex > Schema.BeamDB.SpanCountFull - 1) return;
                BeamDB beam = Schema.BeamDB;

                int pos = e.RowIndex;
                // A span whose value passes Is(0) shows only column 0, so the row keeps its number
                // while its data cells stay blank.
                if (beam.Spans[pos].Is(0) && e.ColumnIndex != 0)
                    return;

                // Columns are matched against the column fields by reference rather than by index,
                // so the mapping does not depend on column positions.
                DataGridViewColumn column = ((DataGridView)sender).Columns[e.ColumnIndex];
                if (column == colVpNum) e.Value = beam.SpanPos(pos, isShort);
                if (column == colVpSpan) e.Value = beam.Spans[pos];
                // The null-conditional leaves the mark empty when no profile is stored for this
                // span.
                if (column == colVpMark) e.Value = Schema.VProfilesDB[pos]?.Name;

                if (column == colVpNz) e.Value = ress.Max(r => r.VProfileResults[pos].WeightForce);
                // Each result's moment is rounded to one decimal before the maximum is taken.
                if (column == colVpMoment) e.Value = ress.Max(r => Math.Round(r.VProfileResults[pos].MomemtMax, 1));
                if (column == colVpStress)
                {
                    var temp = ress.Max(r => r.VProfileResults[pos].StressMax);
                    // The profile's R is the strength limit; a missing profile gives a null R, and
                    // only the stress is shown.
                    e.Value = GetCheckingStress(temp, Schema.VProfilesDB[pos]?.R);
                }
                if (column == colVpDeflect)
                {
                    // Without FEM, console spans show N/A instead of a deflection.
                    if (!IsFem && Schema.BeamDB.IsConsole(pos))
                        e.Value = "N/A";
                    else
                    {
                        var deflectMax = ress.Max(r => r.VProfileResults[pos].DeflectMax);
                        // A zero allowance makes GetCheckingValue print the bare deflection with
                        // no comparison. This happens for console spans in a many-beam schema when
                        // the calculation settings ignore console deflection; otherwise the span's
                        // allowance from BeamResult is used.
                        double allow = Schema.CommonData.IsManyBeam &&
                            Schema.CommonData.SettingsCalculation.IgnoreDeflectConsoleInManyBeam &&
                            beam.IsConsole(pos) ?
                            0 :
                            Schema.BeamResult.AllowDeflectVProfiles[pos];

                        e.Value = GetCheckingValue(deflectMax, allow);
                    }
                }
            }catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                // Index errors are swallowed above and leave the cell empty; any other failure is
                // passed to Error.
                Error(ex);
            }
        }

        /// <summary>
        /// Fills the horizontal-profile grid, one row per bracket position; rows beyond
        /// BracketCount stay blank.
        /// </summary>
        void dgvHProfile_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;
                if (pos > Schema.BracketCount - 1)
                    return;

                BeamDB beam = Schema.BeamDB;
                BeamResult beamRes = Schema.BeamResult;

                // Positions where BeamResult has no horizontal profile show only column 0, the
                // position number.
                if (!beamRes.IsHProfile[pos] && e.ColumnIndex != 0)
                    return;

                RivetDB rivetFrame = Schema.RivetFrame;
                DataGridViewColumn column = ((DataGridView)sender).Columns[e.ColumnIndex];

                if (column == colHpNum) e.Value = beam.BracketPos(pos, isShort);
                else if (column == colHpName) e.Value = Schema.HProfilesDB[pos].Name;
                else if (column == colHpLength)
                {
                    // More than five spans is shown as ∞. For example, 3 spans of 1.2 give "3 x
                    // 1.2", while 7 spans of 1.2 give "∞ x 1.2".
                    int spanCount = Schema.HProfilesSpanCounts[pos];
                    string spans = spanCount > 5 ? "∞" : spanCount.ToString();
                    double len = Schema.BeamResult.LengthsHProfile[pos];

                    e.Value = $"{spans} x {len}";
                    // The tooltip repeats the span count and length, with the word passed through
                    // StringMethods.GetCount for that count.
                    dgvHProfile[e.ColumnIndex, pos].ToolTipText = $"{spans} {StringMethods.GetCount(spanCount, "пролёт")} по {len} метра";

                    dgvHProfile[e.ColumnIndex, pos].Style.ForeColor = dgvHProfile[e.ColumnIndex, pos].Style.SelectionForeColor =
                        Schema.BeamResult.IsHProfile[pos] ? Color.Black : Color.Gray;
                }
                else if (column == colHpNz)
                {
                    // Vertical force stays blank at positions where Schema.IsWeightBrackets is
                    // false.
                    if (!Schema.IsWeightBrackets(pos))
                        return;
                    // Forces here come from the reaction results in reactRess rather than ress,
                    // again as the maximum over all sets.
                    e.Value = reactRess.Select(r => r[pos].VertHProfile).Max();
                }
                else if (column == colHpNy)
                {
                    e.Value = reactRess.Select(r => r[pos].HorHProfile).Max();
                }
                else if (column == colHpStress)
                {
                    var temp = ress.Max(r => r.HProfileResults[pos].StressMax);
                    e.Value = GetCheckingStress(temp, Schema.HProfilesDB[pos].R);
                }
                else if (column == colHpDeflectWeight)
                {
                    var temp = ress.Max(r => r.HProfileResults[pos].DeflectWeight);
                    e.Value = GetCheckingValue(temp, beamRes.AllowDeflectHProfiles[pos]);
                }
                else if (column == colHpDeflectWind)
                {
                    var temp = ress.Max(r => r.HProfileResults[pos].DeflectWindMax);
                    e.Value = GetCheckingValue(temp, beamRes.AllowDeflectHProfiles[pos]);
                }
                else if (column == colHpRivet)
                    e.Value = rivetFrame.Name;
                else if (column == colHpRivetCount)
                    e.Value = Schema.HProfileRivetCount[pos];
                else if (column == colHpRivetShear)
                {
                    var temp = ress.Max(r => r.HProfileRivetResults[pos].ForceShear);
                    e.Value = GetCheckingValue(temp, rivetFrame.ForceMaxShear);
                }
                else if (column == colHpRivetCrumple)
                {
                    var temp = ress.Max(r => r.HProfileRivetResults[pos].StressСrumple);
                    // The crumple limit is the Rrp of the vertical or horizontal profile at this
                    // position, chosen by isVProfile.
                    double crumple = isVProfile ? Schema.VProfilesDB[pos].Rrp : Schema.HProfilesDB[pos].Rrp;
                    e.Value = GetCheckingValue(temp, crumple);
                }
                else if (column == colHpRivetTensile)
                {
                    var temp = ress.Max(r => r.HProfileRivetResults[pos].ForceTensile);
                    e.Value = GetCheckingValue(temp, rivetFrame.ForceMaxTensile);
                }
                else if (column == colHpRivetPercent)
                {
                    var temp = ress.Max(r => r.HProfileRivetResults[pos].ForceShearAndTensilePercent);
                    // The combined fraction is scaled by 100 and rounded to one decimal before the
                    // check against 100; 0.8734 becomes 87.3 and shows as "87.3 ≤ 100".
                    e.Value = GetCheckingValue(Math.Round(temp * 100, 1), 100);
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Fills the brackets grid by column index, so the switch cases must stay in step with the
        /// grid's column order.
        /// </summary>
        void dgvBrackets_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;
                if (e.RowIndex > Schema.BracketCount - 1) return;

                CommonData com = Schema.CommonData;
                BeamDB beam = Schema.BeamDB;
                BracketDB brac = Schema.BracketsDB[pos];
                BracketData bracR = Schema.BracketsDatas[pos];

                switch (e.ColumnIndex)
                {
                    case 0: e.Value = beam.BracketPos(pos, isShort); break;
                    case 1: e.Value = brac.FullName; break;
                    case 2: e.Value = Schema.IsWeightBrackets(pos); break;
                    // Column 3 text comes from optimizeManager for this position and schema.
                    case 3: e.Value = optimizeManager.GetText(pos, Schema); break;
                    case 4:
                        if (!Schema.IsWeightBrackets(pos)) return;
                        e.Value = ress.Max(r => r.BracketResults[pos].WeightForce); break;
                    case 5:
                        // Wind force is shown only when the schema has a horizontal load.
                        if (!com.IsHorLoad) return;
                        e.Value = ress.Max(r => r.BracketResults[pos].WindForce); break;
                    case 6:
                        if (!Schema.IsWeightBrackets(pos)) return;
                        // The console moment is multiplied by 1000 for display, and so is the
                        // limit MxMax. A non-positive MxMax shows the scaled moment with no check.
                        var temp = ress.Max(r => r.BracketResults[pos].MomentXConsole2) * 1000;

                        if (bracR.MxMax > 0)
                            e.Value = GetCheckingValue(temp, bracR.MxMax * 1000);
                        else
                            e.Value = temp;
                        break;
                    case 7:
                        // The combined Mx/Ny usage needs both limits to be positive; a maximum of
                        // 0.85 is shown as "85%".
                        if (bracR.MxMax <= 0 || bracR.NyMax <= 0) return;
                        var temp2 = ress.Max(r => r.BracketResults[pos].MxNy) * 100;
                        e.Value = $"{temp2}%"; break;
                    case 8:
                        // When R2 passes Is against R1, a single maximum over both consoles is
                        // checked against R2. Otherwise each console is checked against its own
                        // strength and shown as "first (second)".
                        if (brac.R2.Is(brac.R1))
                        {
                            var temp3 = ress.Max(r => Math.Max(r.BracketResults[pos].StressConsole1Max, r.BracketResults[pos].StressConsole2Max));
                            e.Value = GetCheckingStress(temp3, brac.R2);
                        }
                        else
                        {
                            var temp3 = ress.Max(r => r.BracketResults[pos].StressConsole1Max);
                            var temp4 = ress.Max(r => r.BracketResults[pos].StressConsole2Max);

                            var s3 = GetCheckingStress(temp3, brac.R1);
                            var s4 = GetCheckingStress(temp4, brac.R2);
                            e.Value = s3 + " (" + s4 + ")";
                        }
                        break;
                    case 9:
                        var temp5 = ress.Max(r => r.BracketResults[pos].StressHeelMax);
                        e.Value = GetCheckingStress(temp5, brac.R_heel);
                        break;
                    case 10:
                        var temp6 = ress.Max(r => r.BracketResults[pos].Deflect);
                        // Deflection is checked against one allowance for every bracket,
                        // Schema.AllowDeflectBracket.
                        e.Value = GetCheckingValue(temp6, Schema.AllowDeflectBracket);
                        break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Fills the anchors grid by column index. A null anchor leaves its text cells blank and
        /// makes the force check print only the number.
        /// </summary>
        void dgvAnkers_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                int pos = e.RowIndex;
                if (pos > Schema.BracketCount - 1) return;

                CommonData com = Schema.CommonData;
                Anker anker = Schema.Ankers[pos];
                // When AnkersWind itself is null, ankerWind is null for every row.
                Anker ankerWind = Schema.AnkersWind?[pos];

                switch (e.ColumnIndex)
                {
                    case 0: e.Value = Schema.BeamDB.BracketPos(pos, isShort); break;
                    case 1: e.Value = Schema.BracketsDB[pos].FullName; break;
                    case 2: if (anker != null) e.Value = anker.WallText; break;
                    case 3: if (anker != null) e.Value = anker.ForceText; break;
                    case 4:
                        var temp = ress.Max(r => r.BracketResults[pos].WeightForce);
                        // Weight force is shown only when positive, so a zero maximum leaves the
                        // cell blank.
                        if (temp > 0) e.Value = temp;
                        break;
                    case 5:
                        e.Value = ress.Max(r => r.BracketResults[pos].WindForce);
                        break;
                    case 6:
                        var temp2 = ress.Max(r => r.BracketResults[pos].AnkerForceYMax);
                        // anker?.ForceMax turns a missing anchor into a null limit, which
                        // GetCheckingValue prints as the bare force.
                        e.Value = GetCheckingValue(temp2, anker?.ForceMax);
                        break;
                    case 7:
                        // Wind-anchor columns need both a horizontal load and Schema.IsWindAnker
                        // at this position.
                        if (!com.IsHorLoad) return;
                        if (!Schema.IsWindAnker(pos)) return;
                        if (ankerWind != null) e.Value = ankerWind.ForceText;
                        break;
                    case 8:
                        if (!com.IsHorLoad) return;
                        if (!Schema.IsWindAnker(pos)) return;
                        var temp3 = ress.Max(r => r.BracketResults[pos].AnkerForceYWind);
                        e.Value = GetCheckingValue(temp3, ankerWind?.ForceMax);
                        break;
                    case 9:
                        e.Value = Schema.RivetFrame.Name;
                        break;
                    case 10:
                        e.Value = Schema.BracketRivetCount[pos];
                        break;
                    case 11:
                        var temp4 = ress.Max(r => r.BracketRivetResults[pos].ForceShear);
                        e.Value = GetCheckingValue(temp4, Schema.RivetFrame.ForceMaxShear);
                        break;
                    case 12:
                        var temp5 = ress.Max(r => r.BracketRivetResults[pos].StressСrumple);
                        // The crumple limit comes from the horizontal profile where this position
                        // has one, otherwise from the vertical profile at the same index.
                        var profile = Schema.BeamResult.IsHProfile[pos] ? (ProfileDB)Schema.HProfilesDB[pos] : Schema.VProfilesDB[pos];
                        e.Value = GetCheckingValue(temp5, profile.Rrp);
                        break;
                    case 13:
                        var temp6 = ress.Max(r => r.BracketRivetResults[pos].ForceTensile);
                        e.Value = GetCheckingValue(temp6, Schema.RivetFrame.ForceMaxTensile);
                        break;
                    case 14:
                        var temp7 = ress.Max(r => r.BracketRivetResults[pos].ForceShearAndTensilePercent);
                        e.Value = GetCheckingValue(Math.Round(temp7 * 100, 1), 100);
                        break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Formats a stress against its strength. The sign compares value with stress times k_work,
        /// while the text shows the strength followed by the VarReporter text built from k_work.
        /// With stress 200 and k_work 0.9, a value of 185 gets '&gt;' because 185 exceeds 180. A
        /// null or zero strength returns the bare value.
        /// </summary>
        string GetCheckingStress(double value, double? stress)
        {
            if (stress == null || stress == 0)
                return value.ToString();

            var reporter = new VarReporter(k_work, 1, Align.Right);
            char sign = value > stress * k_work ? '>' : '≤';
            return $"{value} {sign} {stress}{reporter}";
        }

        /// <summary>
        /// Formats a value against a limit as "value sign limit": 12 with limit 10 gives "12 &gt;
        /// 10", and 10 gives "10 ≤ 10". A null or zero limit returns only the value, which callers
        /// use to show a number with no check.
        /// </summary>
        static string GetCheckingValue(double value, double? max)
        {
            if (max == null || max == 0)
                return value.ToString();

            char sign = value > max ? '>' : '≤';
            return $"{value} {sign} {max}";
        }

        /// <summary>
        /// Fills the density grid from the density collection by position. Column 0 shows the
        /// entry's key and column 1 its value, reached with ElementAt for each cell.
        /// </summary>
        void dgvDensity_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Rows past the grid's own row count are ignored.
                if (e.RowIndex > dgvDensity.RowCount - 1) return;
                switch (e.ColumnIndex)
                {
                    case 0: e.Value = density.ElementAt(e.RowIndex).Key;break;
                    case 1: e.Value = density.ElementAt(e.RowIndex).Value; break;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// The editor handlers share one order: build the changed schema with SchemaRebuilder,
        /// optionally ask WarningService whether to go on, reload the optimizer, then execute a
        /// SchemaEditorCmd through UndoManager. Returning after a refused warning means the
        /// optimizer is not reloaded and no command runs.
        /// </summary>
        void Editor_AddingConsole1(object sender, EventArgs e)
        {
            try
            {
                var newSchema = new SchemaRebuilder().AddConsole1(Schema);
                // Stops when IsChangeAfterInsetByHand returns false for the rebuilt schema.
                if (!WarningService.IsChangeAfterInsetByHand(this, newSchema)) return;
                ReloadOptimizer();
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        void Editor_AddingConsole2(object sender, EventArgs e)
        {
            try
            {
                // Adding the second console also passes hProfiles and brackets2 to the rebuilder,
                // and no confirmation is asked.
                var newSchema = new SchemaRebuilder().AddConsole2(Schema, hProfiles, brackets2);
                ReloadOptimizer();
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex) { Error(ex); }
        }

        void Editor_RemovingConsole1(object sender, EventArgs e)
        {
            {
                try
                {
                    // CheckRemoveConsole1 is asked before the rebuild and IsChangeAfterInsetByHand
                    // after it, so either one can cancel the removal.
                    if (!WarningService.CheckRemoveConsole1(Schema)) return;
                    var newSchema = new SchemaRebuilder().RemoveConsole1(Schema);
                    if (!WarningService.IsChangeAfterInsetByHand(this, newSchema)) return;
                    ReloadOptimizer();
                    UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
                }
                catch (Exception ex)
                {
                    Error(ex);
                }
            }
        }

        void Editor_RemovingConsole2(object sender, EventArgs e)
        {
            try
            {
                var newSchema = new SchemaRebuilder().RemoveConsole2(Schema);
                ReloadOptimizer();
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex) { Error(ex); }
        }

        void Editor_ZeroingConsole1(object sender, EventArgs e)
        {
            try
            {
                var newSchema = new SchemaRebuilder().ZeroingConsole1(Schema);
                if (!WarningService.IsChangeAfterInsetByHand(this, newSchema)) return;
                ReloadOptimizer();
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex) { Error(ex); }
        }

        void Editor_ZeroingConsole2(object sender, EventArgs e)
        {
            var newSchema = new SchemaRebuilder().ZeroingConsole2(Schema, hProfiles, brackets2);
            ReloadOptimizer();
            UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
        }

        /// <summary>
        /// Changes the span count of beam beamNum, but first refuses if any position's
        /// horizontal-profile presence differs from the schema default.
        /// </summary>
        void Editor_ChangingSpanCount(int spanCount, int beamNum)
        {
            try
            {
                int position = -1;

                for (int i = 0; i < Schema.BracketCount; i++)
                {
                    // Position 0 and end-of-beam positions are compared with IsHProfile1, all
                    // others with IsHProfile2. With IsHProfile1 true and IsHProfile2 false, an
                    // inner position 2 that has a horizontal profile sets position to 2. Later
                    // mismatches overwrite earlier ones, so the warning names the last one found.
                    if (i == 0 || Schema.BeamDB.IsEndBeams[i])
                    {
                        if (Schema.BeamResult.IsHProfile[i] != Schema.CommonData.IsHProfile1)
                            position = i;
                    }
                    else
                    {
                        if (Schema.BeamResult.IsHProfile[i] != Schema.CommonData.IsHProfile2)
                            position = i;
                    }
                }

                if (position > -1)
                {
                    // The warning names the position through BracketPos, and the change is
                    // abandoned.
                    MessageService.Warning("К сожалению, изменение количества пролётов невозможно, так как " +
                        "к в схеме изменялось наличие/отсутствие горизонтальных профилей на позиции " + Schema.BeamDB.BracketPos(position, true) +
                        ".\n\nДля продолжения верните обратно наличие/отсутствие горизонтального профиля на этой позиции");
                    return;
                }

                // The rebuild receives the stored hProfiles, brackets2, anker2 and anker2Wind
                // along with the beam number and the new count.
                var newSchema = new SchemaRebuilder().ChangeSpanCount
                    (Schema, hProfiles, brackets2, anker2, anker2Wind, beamNum, spanCount);

                if (!WarningService.IsChangeAfterInsetByHand(this, newSchema)) return;
                ReloadOptimizer();
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex) { Error(ex); }
        }

        /// <summary>
        /// Each calculation-mode button returns early when IsFem already matches its mode.
        /// Otherwise it sets the NeedFormula and NeedFem pair and sets needOptimize before
        /// executing the command. This one enables both methods.
        /// </summary>
        void BtFemFormula_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsFem == IsNo<Fem>.YesAndNo) return;

                // Settings are changed on the object returned by DeepCopy, not on Schema itself.
                var newSchema = BinarySerializer.DeepCopy(Schema);
                newSchema.CommonData.SettingsCalculation.NeedFormula = true;
                newSchema.CommonData.SettingsCalculation.NeedFem = true;
                needOptimize = true;
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        void btFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // Formula-only mode corresponds to IsFem equal to No, so the handler does nothing
                // then.
                if (IsFem == IsNo<Fem>.No) return;

                var newSchema = BinarySerializer.DeepCopy(Schema);
                newSchema.CommonData.SettingsCalculation.NeedFormula = true;
                newSchema.CommonData.SettingsCalculation.NeedFem = false;
                needOptimize = true;
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        void btFem_Click(object sender, EventArgs e)
        {
            try
            {
                // FEM-only mode corresponds to IsFem equal to Is.
                if (IsFem == IsNo<Fem>.Is) return;

                var newSchema = BinarySerializer.DeepCopy(Schema);
                newSchema.CommonData.SettingsCalculation.NeedFormula = false;
                newSchema.CommonData.SettingsCalculation.NeedFem = true;
                needOptimize = true;
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }



        /// <summary>
        /// The wind-zone buttons act only when the chosen zone differs from the current one. They
        /// set it on the DeepCopy result and mark needOptimize before executing the command.
        /// </summary>
        private void BtNormZone_Click(object sender, EventArgs e)
        {
            try
            {
                if (Schema.WindZone == WindZone.Normal) return;

                var newSchema = BinarySerializer.DeepCopy(Schema);
                newSchema.CommonData.WindData.Zone = WindZone.Normal;
                needOptimize = true;
                UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

		private void BtAngleZone_Click(object sender, EventArgs e)
		{
            if (Schema.WindZone == WindZone.Angle) return;

            var newSchema = BinarySerializer.DeepCopy(Schema);
            newSchema.CommonData.WindData.Zone = WindZone.Angle;
            needOptimize = true;
            UndoManager.Execute(new SchemaEditorCmd(this, newSchema, -1));
        }
    }
}
