/*
 * Refreshes the input panel's bracket, extender, washer and rivet controls from cData, model and
 * the optional topVM, and turns user edits into undo commands run through undoManager. Each
 * Rebuild method fills item lists and texts, then uses SetVisible to show a section only when it
 * applies; a detail grid or field is shown only when its toggle button is Opened. The event
 * handlers share the updating flag and return early while it is set, skip the command when the new
 * value equals the current one, and pass any exception to OnError. Several handlers set updating
 * themselves while a command runs, so control changes made during Execute do not re-enter them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using MelteRio;
using MelteRio.BL.Services;
using MelteRio.Controls.FButton;
using MelteRio.Data;
using MelteRio.Data.Enums;
using MelteRio.Data.Files;
using MelteRio.Services;
using MelteRio.UI;

using StatUs.UI.Services;
using StatUs.UI.UndoRedo.Commands.Top;

using Common.Data.Input;

namespace StatUs.UI.Controls.InputData
{
    public partial class InputDataPanel
    {
        void RebuildBrackets()
        {
            // The state object supplies the captions for both bracket buttons; B2Text is used only
            // when the second bracket is visible.
            BracketsState state = BracketsStateService.GetState(cData);

            btBracket1.Text = state.B1Text;

            // Widths are offered only in Инструментальный lever mode and only when there is more
            // than one width to pick from.
            bool visibleBracketWidths = cData.LeverData.LeverMode == LeverMode.Инструментальный && model.BracketWidthsView.Length > 1;

            cbBracketWidths.Items.Clear();
            cbBracketWidths.Items.AddRange(model.BracketWidthsView.Select(width => width.ToString()).ToArray());
            // No selected width gives an empty text, one width shows its value and several show
            // "Различные"; e.g. {40} gives "40" and {40, 60} gives "Различные".
            cbBracketWidths.Text = !cData.BracketWidths.Any() ? "" : cData.BracketWidths.Count != 1 ? "Различные" : cData.BracketWidths.First().ToString();

            // A grid row is checked when its width is one of cData.BracketWidths.
            gridBracketWidths.Reload(model.BracketWidthsView, (width, pos) => cData.BracketWidths.Contains(width));

            SetVisible(visibleBracketWidths, btBracketWidths, cbBracketWidths);
            // The width grid needs both the selector shown and its button expanded.
            SetVisible(visibleBracketWidths && btBracketWidths.Opened, gridBracketWidths);

            // Кронштейн 1
            cbBracketDB1.Items.Clear();
            // Several view entries can share a FullName, so Distinct keeps each name once in the
            // combo.
            cbBracketDB1.Items.AddRange(model.Brackets1View.Select(br => br.FullName).Distinct().ToArray());
            // More than one calculated bracket shows "Различные"; an empty Brackets1Calc yields
            // null through FirstOrDefault.
            cbBracketDB1.Text = model.Brackets1Calc.Length > 1 ? "Различные" : model.Brackets1Calc.FirstOrDefault()?.FullName;

            int columnSpan = ColumnSpan(btBracket1);
            pnMain.SetColumnSpan(btBracket1, columnSpan);

            // The combo box appears only when the button spans a single column; a wider span
            // leaves the button covering that cell.
            SetVisible(columnSpan == 1, cbBracketDB1);

            // The second predicate is true for non-standard or T-shaped brackets, or for
            // NoStandartWithHProfile brackets only when the Кронштейн1 flag is set, because &&
            // binds tighter than ||; Anker1 is passed with them.
            gridBrackets1.Reload(model.Brackets1View,
                (br, pos) => model.Brackets1Calc.Contains(br),
                (br, pos) => br.NoStandard || br.VType == VTypeBracket.Т_образный || cData.HasHProfile.HasFlag(HProfilesMode.Кронштейн1) && br.NoStandartWithHProfile,
                cData.Anker1);

            SetVisible(btBracket1.Opened, gridBrackets1);

            // Both the button and the grid of the second bracket depend on model.Bracket2Visible.
            SetVisible(model.Bracket2Visible, btBracket2);
            SetVisible(model.Bracket2Visible && btBracket2.Opened, gridBrackets2);

            // Кронштейн 2
            int columnSpan2 = ColumnSpan(btBracket2);

            // While bracket 2 is hidden its caption, combo items and grid are not reloaded and
            // keep their previous contents.
            if (model.Bracket2Visible)
            {
                btBracket2.Text = state.B2Text;
                cbBracketDB2.Items.Clear();
                cbBracketDB2.Items.AddRange(model.Brackets2View.Select(br => br.FullName).Distinct().ToArray());
                cbBracketDB2.Text = model.Brackets2Calc.Length > 1 ? "Различные" : model.Brackets2Calc.FirstOrDefault()?.FullName;

                pnMain.SetColumnSpan(btBracket2, columnSpan2);

                gridBrackets2.Reload(model.Brackets2View,
                     (br, pos) => model.Brackets2Calc.Contains(br),
                     (br, pos) => br.NoStandard || br.VType == VTypeBracket.Т_образный || cData.HasHProfile.HasFlag(HProfilesMode.Кронштейн2) && br.NoStandartWithHProfile,
                     cData.Anker2);
            }

            // columnSpan2 is computed above the if block because this visibility check needs it
            // even when bracket 2 is hidden.
            SetVisible(model.Bracket2Visible && columnSpan2 == 1, cbBracketDB2);

            // The first H-bracket schema applies when bracket 1 has an H-profile, or when brackets
            // are the same and bracket 2 has one, never in На3Колонны mode.
            bool isVisibleHBrackets1 = (cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2)) && cData.CalcMode != CalcMode.На3Колонны;
            SetVisible(isVisibleHBrackets1, btHBracketsSchema1, lbHBracketsSchema1);
            SetVisible(isVisibleHBrackets1 && btHBracketsSchema1.Opened, lbStepHBrackets1, nudStepHBrackets1);

            // Span counts above 5 are shown as "∞"; e.g. 3 spans at step 1.2 give "3 x 1.2", while
            // 7 spans give "∞ x 1.2".
            var count1 = cData.HProfiles1SpanCount > 5
                ? "∞"
                : cData.HProfiles1SpanCount.ToString();

            lbHBracketsSchema1.Text = $"{count1} x {cData.StepHBrackets1}";
            // GetCount supplies the form of the word "пролёт" that matches the span count in the
            // tooltip.
            lbHBracketsSchema1.ToolTipText = $"{count1} {cData.HProfiles1SpanCount.GetCount("пролёт")} по {cData.StepHBrackets1} метра";

            nudHProfiles1SpanCount.Value = cData.HProfiles1SpanCount;
            nudStepHBrackets1.Value = cData.StepHBrackets1;

            // The second schema additionally requires the second bracket to be visible, and does
            // not use the same-brackets case.
            bool isVisibleHBrackets2 = model.Bracket2Visible && cData.IsHProfile2 && cData.CalcMode != CalcMode.На3Колонны;
            SetVisible(isVisibleHBrackets2, btHBracketsSchema2, lbHBracketsSchema2);
            SetVisible(isVisibleHBrackets2 && btHBracketsSchema2.Opened, lbStepHBrackets2, nudStepHBrackets2);

            // Outside На3Колонны the span-count fields sit inside the expandable schema section
            // with a 10-pixel left margin; in На3Колонны they are shown directly from the
            // H-profile flags with no indent.
            if (cData.CalcMode != CalcMode.На3Колонны)
            {
                SetVisible(isVisibleHBrackets1 && btHBracketsSchema1.Opened, lbHProfile1SpanCount, nudHProfiles1SpanCount);
                SetVisible(isVisibleHBrackets2 && btHBracketsSchema2.Opened, lbHProfile2SpanCount, nudHProfiles2SpanCount);
                lbHProfile2SpanCount.Margin = lbHProfile1SpanCount.Margin = new Padding(10,0,1,1);
            }
            else
            {
                SetVisible(cData.IsHProfile1 || (cData.IsSameBrackets && cData.IsHProfile2), lbHProfile1SpanCount, nudHProfiles1SpanCount);
                SetVisible(model.Bracket2Visible && cData.IsHProfile2, lbHProfile2SpanCount, nudHProfiles2SpanCount);
                lbHProfile2SpanCount.Margin = lbHProfile1SpanCount.Margin = new Padding(0, 0, 1, 1);
            }

            var count2 = cData.HProfiles2SpanCount > 5
                ? "∞"
                : cData.HProfiles2SpanCount.ToString();

            lbHBracketsSchema2.Text = $"{count2} x {cData.StepHBrackets2}";
            lbHBracketsSchema2.ToolTipText = $"{count2} {cData.HProfiles2SpanCount.GetCount("пролёт")} по {cData.StepHBrackets2} метра";

            nudHProfiles2SpanCount.Value = cData.HProfiles2SpanCount;
            nudStepHBrackets2.Value = cData.StepHBrackets2;
        }

        void RebuildExtenders()
        {
            // Subsystems without IsExtenders skip the grid refresh and only hide the section.
            var visibleExtenders = cData.SubSystemDB.IsExtenders;

            if (visibleExtenders)
            {
                // The profiles column is needed only when the rows differ in profile description.
                colProfileExtenders.Visible = model.ExtendersView
                    .Select(v => v.ProfilesDescription).Distinct().Count() > 1;

                // The header reads horizontal profiles when both H-profile modes are on, otherwise
                // vertical.
                colProfileExtenders.HeaderText = cData.HasHProfile == HProfilesMode.Оба ? "Гор.профили" : "Верт.профили";

                if (dgvExtenders.RowCount!=model.ExtendersView.Length)
                {
                    // Only the row count is set; cell texts are supplied on demand by
                    // dgvExtenders_CellValueNeeded.
                    dgvExtenders.RowCount = model.ExtendersView.Length;
                }

                for (var i = 0; i < model.ExtendersView.Length; i++)
                {
                    if (dgvExtenders[colExtenders.Index, i] is DataGridViewComboBoxCell cell)
                    {
                        // "Нет" is placed first in each row's choices, matching the "Нет" shown
                        // for a row with no selected extender.
                        var list = new System.Collections.Generic.List<string> { "Нет" };
                        list.AddRange(model.ExtendersView[i].ExtendersDB.Select(e => e.Name));

                        cell.Items.Clear();
                        cell.Items.AddRange(list.ToArray());
                    }
                }

                // Invalidate forces a repaint, so the grid asks CellValueNeeded again for the new
                // values.
                dgvExtenders.Invalidate();

                dgvExtenders.SetAutoHeight(0);
            }

            SetVisible(visibleExtenders, btExtenders);
            SetVisible(visibleExtenders && btExtenders.Opened, dgvExtenders);
        }

        void RebuildWashers()
        {
            // A null view or a single washer hides the selector, since there is nothing to choose.
            var visibleWashers = model.WashersView != null && model.WashersView.Length > 1;

            if (visibleWashers)
            {
                cbWasher.Items.Clear();
                cbWasher.Items.AddRange(model.WashersView.Select(w => w.Name).ToArray());
                // A null WasherCalc leaves both the combo text and its tooltip null.
                cbWasher.Text = model.WasherCalc?.Name;
                toolTip.SetToolTip(cbWasher, model.WasherCalc?.Text);
            }

            SetVisible(visibleWashers, lbWasher, cbWasher);
        }

        void RebuildRivetFrame()
        {
            // Visibility follows only the first bracket in Brackets1View; an empty or null view
            // hides the rivet section.
            var visibleRivetFrame = model.Brackets1View != null && model.Brackets1View.Any() && model.Brackets1View[0].RivetCount > 0;

            if (visibleRivetFrame)
            {
                // A rivet row is checked when RivetDB.Equals matches it with the subsystem's
                // RivetFrame.
                gridRivets.Reload(model.RivetsView, (i, pos) => RivetDB.Equals(cData.SubSystemDB.RivetFrame, i));
            }

            SetVisible(visibleRivetFrame, btRivetFrame);
            SetVisible(visibleRivetFrame && btRivetFrame.Opened, gridRivets);
        }

        void RebuildRivetTop()
        {
            var modelTop = topVM?.ModelTop;
            var topData = topVM?.TopData;
            // Visibility reads the anchoring bracket from ModelTop, while the checked row below is
            // compared with TopData's anchoring bracket rivet.
            var visibleRivetTop = modelTop != null && topData != null && modelTop.AnchoringBracketDB.RivetCount > 0;

            if (visibleRivetTop)
            {
                // The top rivet grid reuses the same model.RivetsView list as the frame rivet
                // grid.
                gridTopRivet.Reload(model.RivetsView, (i, pos) => RivetDB.Equals(topData.AnchoringBracketDB.RivetFrame, i));
            }

            SetVisible(visibleRivetTop, btTopRivet);
            SetVisible(visibleRivetTop && btTopRivet.Opened, gridTopRivet);
        }

        void RebuildInnerButtons()
        {
            foreach (var control in pnMain.Controls)
            {
                if (control is FButton btn && btn.HasEditButton)
                {
                    // MousePosition is in screen coordinates, so the button's client rectangle is
                    // converted before the test; the edit button shows only on the FButton under
                    // the pointer.
                    btn.EditButtonVisible = btn.RectangleToScreen(btn.ClientRectangle).Contains(MousePosition);
                }
            }
        }

        void dgvExtenders_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Rows past the end of the view are ignored, which covers a grid whose row count
                // is behind the model.
                if (e.RowIndex > model.ExtendersView.Length - 1)
                    return;

                var item = model.ExtendersView[e.RowIndex];

                // In Инструментальный mode the bracket is shown with its width, otherwise by
                // NoWidthFullName.
                var fullName = model.CommonData.LeverData.LeverMode == LeverMode.Инструментальный;

                // Columns are matched by position: 0 is the bracket, 1 the profiles description, 2
                // the chosen extender or "Нет".
                switch (e.ColumnIndex)
                {
                    case 0:
                        e.Value = fullName ? item.BracketDB.FullName : item.BracketDB.NoWidthFullName;
                        break;
                    case 1:
                        e.Value = item.ProfilesDescription;
                        break;
                    case 2:
                        e.Value = item.SelectedExtenderDB?.Name ?? "Нет";
                        break;
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void cbSubsystem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while the panel is being filled or a command is running must not create
            // new commands.
            if (updating) return;

            try
            {
                // SelectedIndex indexes SubSystemsView directly; an index of -1 throws and ends in
                // OnError.
                var id = model.SubSystemsView[cbSubsystem.SelectedIndex].Id;
                // Choosing the subsystem already in use adds no undo entry.
                if (cData.SubSystemDB.Id == id) return;

                var cmd = new UndoRedo.Commands.CommonData.SubSystemCmd(model, id);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void cbAlloyFrameSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                SelectAlloyFrameSet(cbAlloyFrameSet.SelectedIndex);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void gridAlloyFrameSet_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            // Only edits in column 0 select an item; other columns are ignored.
            if (e.Position.Column != 0) return;

            try
            {
                // Grid row 0 is not an item, so row r selects item r - 1; e.g. row 3 selects index
                // 2.
                SelectAlloyFrameSet(e.Position.Row - 1);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void SelectAlloyFrameSet(int pos)
        {
            var newValue = model.AlloyFrameSetsDBView[pos];
            // Sets are compared by Id; when both are null the comparison is equal and nothing is
            // executed.
            if (cData.SubSystemDB.AlloyFrameSetDB?.Id == newValue?.Id) return;

            var undo = new UndoRedo.Commands.CommonData.AlloySubSystemCmd(cData, newValue);

            undoManager.Execute(undo);
        }

        void cbAlloyTopSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                SelectAlloyTopSet(cbAlloyTopSet.SelectedIndex);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void gridAlloyTopSet_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;

            try
            {
                SelectAlloyTopSet(e.Position.Row - 1);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void SelectAlloyTopSet(int pos)
        {
            var modelTop = topVM?.ModelTop;
            var topData = topVM?.TopData;
            // Without a top model and top data there is no top set to change.
            if (modelTop==null || topData==null) return;

            var newValue = modelTop.AlloyTopSetsDBView[pos];
            if (topData.AlloyTopSetDB?.Id == newValue?.Id) return;

            var undo = new TopAlloySetCmd(topData, newValue);

            undoManager.Execute(undo);
        }

        void cbVProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // Ids outside the current view are kept, ids inside it are replaced by the
                // selection; e.g. {a, x} with view {a, b} and b chosen becomes {x, b}.
                var newValue = new System.Collections.Generic.List<string>();
                newValue.AddRange(cData.VProfilesId);

                foreach (var item in model.VProfilesView)
                {
                    if (newValue.Contains((item.Id)))
                    {
                        newValue.Remove(item.Id);
                    }
                }

                newValue.Add(model.VProfilesView[cbVProfile.SelectedIndex].Id);

                var undo = new UndoRedo.Commands.CommonData.VProfilesCmd(cData, newValue);

                undoManager.Execute(undo);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void gridVProfiles_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;

            try
            {
                var newValue = new System.Collections.Generic.List<string>();
                newValue.AddRange(cData.VProfilesId);

                // Row 0 acts on every profile in the view: it clears them, then adds them all back
                // only when checked.
                if (e.Position.Row == 0)
                {
                    newValue.RemoveAll(id => model.VProfilesView.Any(i => i.Id == id));

                    if ((bool)e.Value)
                    {
                        newValue.AddRange(model.VProfilesView.Select(i=>i.Id));
                    }
                }
                else
                {
                    // The toggled id comes from the grid's selected item, not from the row index.
                    var id = gridVProfiles.SelectedItem.Id;

                    // In editions below STATUS_Анкерные or in На1Колонну mode only one profile of
                    // the view may be selected, so a click replaces the others and e.Value is not
                    // read.
                    if (Edition < MarkEdition.STATUS_Анкерные || cData.CalcMode== CalcMode.На1Колонну)
                    {
                        newValue.RemoveAll(idn => model.VProfilesView.Any(i => i.Id == idn));
                        newValue.Add(id);
                    }
                    else
                    {
                        // Otherwise each row toggles its own id in or out according to its checked
                        // value.
                        if ((bool)e.Value)
                            newValue.Add(id);
                        else
                            newValue.Remove(id);
                    }
                }

                var undo = new UndoRedo.Commands.CommonData.VProfilesCmd(cData, newValue);

                undoManager.Execute(undo);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void cbTopProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                SelectTopProfile(cbTopProfile.SelectedIndex);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void gridTopProfiles_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;

            try
            {
                SelectTopProfile(e.Position.Row - 1);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void SelectTopProfile(int pos)
        {
            var modelTop = topVM?.ModelTop;
            var topData = topVM?.TopData;

            if (modelTop == null || topData == null) return;

            var newValue = new System.Collections.Generic.List<string>();
            newValue.AddRange(topData.TopProfilesId);

            // As with vertical profiles, ids outside the top view survive and one id from the view
            // replaces those inside it.
            newValue.RemoveAll(id => modelTop.TopProfilesView.Any(i => i.Id == id));
            newValue.Add(modelTop.TopProfilesView[pos].Id);

            var undo = new UndoRedo.Commands.Top.TopProfilesCmd(topData, newValue);

            undoManager.Execute(undo);
        }

        void btNoAnchoringRivetError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the shared editor on the bracket anchoring table, with the Excel type used for
            // its import and export.
            Edit("Таблица анкеровок кронштейна", (editor, storage) => editor.Edit<BracketAnchoringDB, MelteRio.Data.Export.BracketAnchoringExcel>());
        }

        void Edit(string name, Action<Services.DBItemsEditor, DBStorage> edit)
        {
            try
            {
                // The editor works on a deep copy of CalcFileStorage; the model changes only
                // through UserDBCmd, and only when the editor reports changes, after the copy is
                // saved.
                var storageEdit = model.CalcFileStorage.DeepCopy();

                var editor = new Services.DBItemsEditor();
                editor.InitWithAllDB(this, storageEdit, model.AllDBStorage);
                // A null edit action leaves the editor only initialised, so IsChanged decides
                // whether anything follows.
                edit?.Invoke(editor, storageEdit);

                if (editor.IsChanged)
                {
                    storageEdit.Save();

                    var cmd = new UndoRedo.Commands.CommonData.UserDBCmd(name, model, storageEdit);

                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        void nudKner_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                // The flag is raised before Execute so value changes made while the command runs
                // do not call this handler again; finally clears it on every exit, the early
                // return included.
                updating = true;

                var kner = (double)nudKner.Value;

                if (cData.IntermediateProfileCoef.Is(kner)) return;

                var cmd = new UndoRedo.Commands.CommonData.IntermediateProfileCmd(model, kner);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
            finally
            {
                updating = false;
            }
        }

        void gridKnerAll_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;

            try
            {
                // Row r becomes intermediate profile id r - 1, passed to the same command type
                // that takes the numeric coefficient; row 1 gives id 0.
                var kner = e.Position.Row - 1;
                if (cData.IntermediateProfileId == kner) return;

                var cmd = new UndoRedo.Commands.CommonData.IntermediateProfileCmd(model, kner);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
            finally
            {
                updating = false;
            }
        }

        void gridKnerIndividual_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            // Only column 1 holds the editable coefficient.
            if (!(e.Position.Column == 1)) return;

            try
            {
                updating = true;

                // kner starts at -1, so text that fails to parse falls through to the check below;
                // e.g. "abc" throws FormatException, kner stays -1 and the error is shown.
                double kner = -1;
                try
                {
                    kner = e.Value.ToString().ToDouble();

                    // Row r edits coefficient r - 1; an unchanged value ends the handler without a
                    // command.
                    if (cData.IntermediateProfileCoefs[e.Position.Row - 1].Value.Is(kner))
                        return;
                }
                catch (FormatException)
                {
                }

                // Zero and negative values are rejected with a message and no command.
                if (kner <= 0)
                {
                    MessageService.Error("Введите число больше нуля.\nПродолжение невозможно.");
                    return;
                }

                // The new value goes into a deep copy, so cData's list is unchanged until the
                // command runs.
                var coefs = cData.IntermediateProfileCoefs.DeepCopy();
                coefs[e.Position.Row - 1].Value = kner;

                var cmd = new UndoRedo.Commands.CommonData.IntermediaProfileCoefsCmd(cData, coefs);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
            finally
            {
                updating = false;
            }
        }

        void nudKnerTop_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            try
            {
                var topData = topVM?.TopData;
                // updating is raised only after the null check, so the flag is never set when
                // there is no top data.
                if (topData == null) return;

                updating = true;

                var kner = (double)nudKnerTop.Value;

                // A coefficient equal to the current intermediate wind value creates no command.
                if (topData.IntermediateWindValue.Is(kner)) return;

                var cmd = new UndoRedo.Commands.Top.IntermediateTopWindCmd(topData, kner);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
            finally
            {
                updating = false;
            }
        }

        void gridKnerTop_ValueChanged(object sender, SourceGrid2.ValueChangedEventArgs e)
        {
            if (e.Position.Column != 0) return;

            try
            {
                var topData = topVM?.TopData;
                if (topData == null) return;

                // As for the facade grid, row r selects wind id r - 1 and an unchanged id is
                // skipped.
                var kner = e.Position.Row - 1;
                if (topData.IntermediateWindId == kner) return;

                var cmd = new UndoRedo.Commands.Top.IntermediateTopWindCmd(topData, kner);

                undoManager.Execute(cmd);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
            finally
            {
                updating = false;
            }
        }
    }
}
