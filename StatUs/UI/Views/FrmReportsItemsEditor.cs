/*
 * Lets the user pick reports (schemas) in a grid and then edit or replace one kind of item across
 * every selected report at once. Init stores the item accessors, builds one ReportViewModel per
 * report, finds the catalogue list and subscribes Rebuild to the undo manager, so Init must run
 * before the form is used. Rebuild rebuilds the edit rows, the replace rows and each report's
 * ItemNumbers from the selected reports. Edits, replacements and selection changes work on a deep
 * copy of ReportsVM, recalculate the touched schemas and hand that copy to undoManager.Execute as
 * an EditReportsInEditorCmd; the form never changes ReportsVM in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Data.Input;
using MelteRio.BL;
using MelteRio.BL.Calculators;
using MelteRio.BL.Model;
using MelteRio.BL.Services;
using MelteRio.Controls;
using MelteRio.Controls.Grid;
using MelteRio.Data;
using MelteRio.Data.Files;
using MelteRio.Data.Input;
using MelteRio.Data.Service;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using SourceGrid2;
using StatUs.UI.Controls.Grids;
using StatUs.UI.Services;
using StatUs.UI.UndoRedo;
using StatUs.UI.UndoRedo.Commands.Reports;

namespace StatUs.UI.Views
{

    public class FrmReportsItemsEditor : Form, IFrmReportsItemsEditor
    {
        /// <summary>
        /// Distinct items of the selected reports, in view type. Index k is row k of dgvEditItems,
        /// and ItemNumbers values point here.
        /// </summary>
        private readonly List<ItemDB> reports = new List<ItemDB>();
        /// <summary>
        /// Rows of dgvReplaceItems, which runs in virtual mode, so its cell handlers read and write
        /// these objects by row index.
        /// </summary>
        private readonly List<ReplaceViewModel> replaceItems = new List<ReplaceViewModel>();
        /// <summary>
        /// Init subscribes Rebuild to its Changed event, and Rebuild sets the undo and redo buttons
        /// from CanUndo and CanRedo.
        /// </summary>
        private readonly UndoRedoManager undoManager = new UndoRedoManager();

        /// <summary>
        /// Chosen in Init by TDB. Type is the stored item type, and ViewType is the type that items
        /// are mapped to for display and comparison.
        /// </summary>
        private ITableInfo tableInfo;
        private Model model;
        /// <summary>
        /// getItems gives a report's items in table type, and edits are written into them.
        /// getExcelItems gives the same positions mapped to the view type and is used only to group
        /// and display them.
        /// </summary>
        private Func<Schema, ItemDB[]> getItems, getExcelItems;
        /// <summary>
        /// Null when Init gets no subsystem accessor. Then the candidate lists and replacements are
        /// not limited by subsystem.
        /// </summary>
        private Func<ItemDB, string[]> getSubSystems;
        /// <summary>
        /// View-type properties that FindPos compares when deciding whether two items share an edit
        /// row.
        /// </summary>
        private PropertyInfo[] properties;
        /// <summary>
        /// Set by btFrame_Click. Rebuild reads it to decide whether frame brackets are offered as
        /// candidates.
        /// </summary>
        private bool isFrame;
        /// <summary>
        /// Set by btNoStandard_Click. Rebuild reads it to decide whether non-standard items are
        /// offered as candidates.
        /// </summary>
        private bool noStandard;
        /// <summary>
        /// Starts true. Edits and replacements set it to false, and FormClosing asks about saving
        /// only while it is false.
        /// </summary>
        private bool isSaved = true;
        /// <summary>
        /// Catalogue list of the table's items. It is the source of replacement candidates and
        /// decides whether the non-standard toggle shows.
        /// </summary>
        private System.Collections.IList source;
        /// <summary>
        /// ComboBox editing controls that already have the SelectionChangeCommitted handler.
        /// </summary>
        private readonly List<ComboBox> comboCells = new List<ComboBox>();
        /// <summary>
        /// True for editions below Standard. It is passed to dgvEditItems on each Rebuild.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// Any failure while building the controls goes to Error rather than to the caller, so the
        /// form object is still created.
        /// </summary>
        public FrmReportsItemsEditor()
        {
            try
            {
                InitializeComponent();
                // The reports panel takes half the screen height.
                pnReports.Height = DesktopScreen.Height / 2;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// TDB must match the Type of an entry in DataBaseService.Tables, or First throws and Error
        /// reports it. elementName is only put into titles. Example: for brackets, TDB is BracketDB
        /// and source becomes StorageForModel.BracketsDB.
        /// </summary>
        public void Init<TDB>(Model model, Func<Schema, TDB[]> getItems, Edition edition, string elementName, Func<TDB, string[]> getSubSystems = null) where TDB : ItemDB
        {
            try
            {
                // Editions below Standard open read-only, with no undo/redo, no replace panel and
                // no OK/Cancel.
                readOnly = edition < Edition.Standard;
                if (readOnly)
                {
                    menu.Visible = pnReplaceItems.Visible = lbEdit.Visible = splitterLeft.Visible = false;
                }

                Text = $"{(readOnly ? "Просмотр" : "Редактирование")} {elementName} в отчёте";
                lbReplaceItems.Text = $"Замена {elementName}";
                lbEdit.Text = $"Редактирование {elementName}";
                pnOkCancel.Visible = !readOnly;
                this.model = model;
                this.getItems = getItems;
                if (getSubSystems != null)
                {
                    // The generic accessor is wrapped so it takes ItemDB and can be kept in a
                    // non-generic field. An item that is not a TDB gives null.
                    this.getSubSystems = item => item is TDB t ? getSubSystems(t) : null;
                }

                tableInfo = DataBaseService.Tables.First(t => t.Type == typeof(TDB));
                // Items are mapped to the view type, so FindPos compares them by the view type's
                // properties.
                getExcelItems = schema => getItems(schema).Select(item => MapperService.MapByType(tableInfo.ViewType, item) as ItemDB).ToArray();
                // One view model per model report, in the same order. IsSelected starts false, so
                // the first Rebuild hides the edit panel until the user ticks a report.
                ReportsVM = model.Reports.Select(r =>
                {
                    var vm = new ReportViewModel(r);
                    var items = getItems(r);
                    // ItemNumbers is sized once here, one slot per item position of the report.
                    int length = items.Length;
                    // All entries start at 0. Rebuild overwrites the entries of a report only
                    // while that report is selected.
                    vm.ItemNumbers = new int[length];
                    return vm;
                }).ToArray();
                properties = DataBaseService.GetProperties(tableInfo.ViewType);
                // The lookup is by reference into the current ReportsVM. A schema that is not
                // there counts as unselected.
                gridReports.IsSelected = schema =>
                {
                    foreach (var r in ReportsVM)
                    {
                        if (r.Report == schema)
                            return r.IsSelected;
                    }
                    return false;
                };

                // Every undo-manager change rebuilds both grids from ReportsVM.
                undoManager.Changed += (sender, args) => Rebuild();
                // Both the bracket list and the generic table come from the model's combined
                // storage.
                DBStorage storage = model.AllDBStorage;
                // Brackets are read from StorageForModel rather than through the generic table
                // lookup, and only brackets offer the frame toggle.
                source = tableInfo.Type == typeof(BracketDB) ? storage.StorageForModel.BracketsDB : tableInfo.GetTable(storage);
                // Showing either toggle also shows menuReplace, which is needed because Init hides
                // nothing there but starts both buttons invisible.
                if (tableInfo.Type == typeof(BracketDB))
                {
                    btFrame.Visible = menuReplace.Visible = true;
                }

                // The non-standard toggle is shown only when the catalogue holds at least one
                // non-standard item.
                foreach (object t in source)
                {
                    var ins = t as ICanNoStandard;
                    if (ins != null && ins.NoStandard)
                    {
                        btNoStandard.Visible = menuReplace.Visible = true;
                        break;
                    }
                }

                // Subscribed before the first Rebuild, so the first edit made in the grid already
                // reaches DgvEditItemsOnValueChanged.
                dgvEditItems.ValueChanged += DgvEditItemsOnValueChanged;
                // No report is selected yet, so this pass only reloads gridReports, sets the undo
                // buttons and hides pnEditMain.
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Writes a value edited in one dgvEditItems row into every item position that maps to that
        /// row in the selected reports. Example: e.RowIndex = 1 and report B has ItemNumbers [1,
        /// 0], so only B's item 0 is changed. A position marked -1 never matches, because rows
        /// start at 0.
        /// </summary>
        private void DgvEditItemsOnValueChanged(object sender, PropertyCellValueEventArgs e)
        {
            try
            {
                // The edit is applied to a copy of ReportsVM and handed to undoManager.Execute.
                // ReportsVM is not changed in place.
                var array = ReportsVM.DeepCopy();
                foreach (ReportViewModel r in array)
                {
                    // Unselected reports are skipped. Their ItemNumbers may date from an earlier
                    // selection.
                    if (!r.IsSelected) continue;

                    // The items come from the schema of the copied view model, so the change goes
                    // into the copy passed to the command.
                    ItemDB[] items = getItems(r.Report);
                    for (var i = 0; i < r.ItemNumbers.Length; i++)
                    {
                        // e.RowIndex is a row of dgvEditItems, which Rebuild built from reports,
                        // so this matches every position of this report that shares the edited
                        // row.
                        if (r.ItemNumbers[i] == e.RowIndex)
                        {
                            ItemDB item = items[i];
                            e.PropertyInfo.SetValue(item, e.Value);
                        }
                    }
                    // Runs once for each selected report, even if none of its positions matched
                    // the edited row.
                    SchemaCalculator.Recalculate(model, r.Report, -1, r.Report.NeedFem);
                }
                // Init subscribed Rebuild to Changed, so the grids are rebuilt when the manager
                // raises it after Execute.
                undoManager.Execute(new EditReportsInEditorCmd(this, array));
                isSaved = false;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Built fresh on each call, in ReportsVM order. gridReports_ValueChanged relies on this
        /// order when it maps a grid row back to a view model.
        /// </summary>
        public List<Schema> Reports => ReportsVM.Select(r => r.Report).ToList();

        /// <summary>
        /// Read by every handler and by Rebuild. The handlers pass their changed copies to commands
        /// instead of assigning this directly.
        /// </summary>
        public ReportViewModel[] ReportsVM { get; set; }

        private void Rebuild()
        {
            try
            {
                // Both lists are rebuilt from scratch from the selected reports on every call.
                reports.Clear();
                replaceItems.Clear();

                // Set before the early return, so the undo buttons stay right even when no report
                // is selected.
                btUndo.Enabled = undoManager.CanUndo;
                btRedo.Enabled = undoManager.CanRedo;

                // Reloaded before the early return, so ticking the last report off still redraws
                // the report grid.
                gridReports.Reload(Reports);

                var selected = ReportsVM.Where(r => r.IsSelected).ToArray();
                // With no report selected the edit panel hides and lbNoItems, docked to fill,
                // shows through.
                pnEditMain.Visible = selected.Any();
                if (!selected.Any()) return;

                foreach (ReportViewModel r in selected)
                {
                    // These view-type items are used for grouping. Index i here is the same
                    // position as index i of getItems in the edit and replace handlers.
                    var items = getExcelItems(r.Report);
                    SubSystemDB reportSubsystem = r.Report.CommonData.SubSystemDB;
                    for (var i = 0; i < items.Length; i++)
                    {
                        ItemDB reportItem = items[i];
                        if (reportItem == null)
                        {
                            // -1 marks a position with no item. The edit and replace handlers skip
                            // it, because no row index or entry of b is negative.
                            r.ItemNumbers[i] = -1;
                            continue;
                        }

                        // Items equal on every view-type property share one edit row, so an edit
                        // made there reaches every selected report that uses such an item.
                        int pos = FindPos(reportItem);
                        if (pos == -1)
                        {
                            reports.Add(reportItem);
                            // The new row's index is the list's last index. Example: with 2 rows
                            // already present, this position gets 2.
                            r.ItemNumbers[i] = reports.Count - 1;
                            // There is one replace row per pair of item Id and subsystem Id. Two
                            // items with the same Id but different properties get separate edit
                            // rows and still share one replace row.
                            var replaceItem = replaceItems.FirstOrDefault(item => item.Item.Id == reportItem.Id && item.SubSystemDB.Id == reportSubsystem.Id);
                            if (replaceItem == null)
                            {
                                var array = new List<ItemDB>();

                                // The candidates come from the catalogue, kept to the report's
                                // subsystem. Frame brackets appear only when isFrame is set, and
                                // brackets only with the same AllowAnkerType. Non-standard items
                                // appear only when noStandard is set. Each candidate is a deep
                                // copy, so a later SetAlloy on it does not touch the catalogue
                                // entry.
                                foreach (var j in source)
                                {
                                    var item = j as ItemDB;
                                    if (item == null)
                                    {
                                        continue;
                                    }

                                    if (getSubSystems != null)
                                    {
                                        var subSystems = getSubSystems(item);
                                        // Candidates whose subsystem list lacks the report
                                        // subsystem's Id are dropped, so each replace row offers
                                        // only items valid in its subsystem.
                                        if (!subSystems.Contains(reportSubsystem.Id))
                                        {
                                            continue;
                                        }
                                    }

                                    var bracketDB = j as BracketDB;
                                    if (bracketDB != null)
                                    {
                                        if (!isFrame && bracketDB.VType == VTypeBracket.Frame)
                                        {
                                            continue;
                                        }

                                        if (bracketDB.AllowAnkerType != ((BracketDB)reportItem).AllowAnkerType)
                                        {
                                            continue;
                                        }
                                    }

                                    var noStandardDB = j as ICanNoStandard;
                                    if (noStandardDB != null)
                                    {
                                        if (!noStandard && noStandardDB.NoStandard)
                                        {
                                            continue;
                                        }
                                    }

                                    array.Add(item.DeepCopy());
                                }
                                // ReplaceItem starts as a copy of the current item, so the combo
                                // first shows the current name. Pressing Replace without choosing
                                // puts an equal copy back.
                                replaceItems.Add(new ReplaceViewModel
                                {
                                    Item = reportItem,
                                    SubSystemDB = reportSubsystem,
                                    ReplaceItem = reportItem.DeepCopy(),
                                    ReplaceItemsSource = array.ToArray()
                                });
                            }
                        }
                        else
                        {
                            r.ItemNumbers[i] = pos;
                        }
                    }
                }

                // Both storage arguments are the model's combined storage, and the grid is rebuilt
                // from the new reports list on each pass.
                dgvEditItems.Init(tableInfo, reports, model.AllDBStorage, model.AllDBStorage);
                dgvEditItems.ReadOnly = readOnly;
                // Dropping to zero discards the old rows together with their per-row combo cells
                // before the new count is set.
                dgvReplaceItems.RowCount = 0;
                dgvReplaceItems.RowCount = replaceItems.Count;

                // Runs after RowCount is set, because the cells can only be placed into rows that
                // exist.
                for (var i = 0; i < dgvReplaceItems.RowCount; i++)
                {
                    ReplaceViewModel value = replaceItems[i];
                    // Each row needs its own cell, because each replace row has its own candidate
                    // list.
                    var cell = new DataGridViewComboBoxCell
                    {
                        DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing,
                        FlatStyle = FlatStyle.Flat
                    };
                    // The combo lists names, not objects. CellValuePushed maps the chosen name
                    // back to a candidate.
                    cell.Items.AddRange(value.ReplaceItemsSource.Select(GetName).ToArray());
                    dgvReplaceItems[colReplaceName.Index, i] = cell;
                }

                colSubSystem.Visible = replaceItems.Any() && replaceItems.Select(i => replaceItems.Count(ii => i.Item.Id == ii.Item.Id && i.SubSystemDB?.Id == ii.SubSystemDB?.Id)).Max() > 1;

                dgvReplaceItems.Invalidate();

                // Runs after the cells are filled, so the widths fit the current names.
                AutoSizeReplace();

                // The toggles are redrawn from the flags on each Rebuild, so their look stays in
                // step after btFrame_Click or btNoStandard_Click.
                SetChecked(btFrame, isFrame);
                btFrame.Image = isFrame ? Properties.Resources.FrameDark : Properties.Resources.Frame;

                SetChecked(btNoStandard, noStandard);
                btNoStandard.Image = noStandard ? Properties.Resources.ExclusiveDark : Properties.Resources.Exclusive;
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }


        /// <summary>
        /// The panel keeps 30 pixels more than the grid. Example: a grid 370 wide gives a panel 400
        /// wide.
        /// </summary>
        private void AutoSizeReplace()
        {
            DgvMethods.SetAutoWidth(dgvReplaceItems);
            pnReplaceItems.Width = dgvReplaceItems.Width + 30;
        }

        /// <summary>
        /// Only the reporting checkbox column is handled, and a click elsewhere does nothing.
        /// Selection changes go through the undo manager but leave isSaved alone, so ticking
        /// reports alone never brings up the save prompt.
        /// </summary>
        private void gridReports_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                FColumn<Schema> col = gridReports.VisibleColumns[e.Position.Column];
                var array = ReportsVM.DeepCopy();
                if (col == gridReports.ColIsReporting)
                {
                    var isReporting = (bool)e.Value;
                    // Row 0 is the header. Its checkbox selects or clears every report, and data
                    // rows are offset by one. This relies on gridReports listing reports in
                    // ReportsVM order, which Reload(Reports) gives.
                    if (e.Position.Row == 0)
                    {
                        foreach (var r in array)
                        {
                            r.IsSelected = isReporting;
                        }
                    }
                    else
                    {
                        // Example: a tick in grid row 3 changes array[2], the third report.
                        array[e.Position.Row - 1].IsSelected = isReporting;
                    }
                    var cmd = new EditReportsInEditorCmd(this, array);
                    undoManager.Execute(cmd);
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// If reporting fails, the error falls back to a message box. Taskbar progress is always
        /// finished.
        /// </summary>
        private void Error(Exception ex)
        {
            try
            {
                // The taskbar is set to the error state before the report is made, and the finally
                // block clears it again.
                TaskbarProgress.SetState(TaskbarProgress.TaskbarStates.Error);
                BugService.Report(this, ex, null);
            }
            catch (Exception e)
            {
                MessageService.Error(e.ToString());
            }
            finally
            {
                TaskbarProgress.Finish();
            }
        }

        /// <summary>
        /// In virtual mode the grid asks for each cell's value here, and the values are read from
        /// replaceItems by row.
        /// </summary>
        private void dgvReplaceItems_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (replaceItems == null) return;
                // Rebuild clears replaceItems before it resets RowCount, and it returns early,
                // leaving the grid as it was, when nothing is selected. A count mismatch means the
                // rows are stale, so they are left blank.
                if (dgvReplaceItems.RowCount != replaceItems.Count) return;
                DataGridViewColumn column = dgvReplaceItems.Columns[e.ColumnIndex];
                ReplaceViewModel vm = replaceItems[e.RowIndex];
                if (column == colName) e.Value = GetName(vm.Item);
                if (column == colSubSystem) e.Value = vm.SubSystemDB.Name;
                if (column == colReplaceName) e.Value = GetName(vm.ReplaceItem);
                // The button column shows the same caption on every row.
                if (column == colReplace) e.Value = "Заменить";
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// In virtual mode the grid hands an edited value back here. Only the replacement column is
        /// stored, but the column widths are refit after any push.
        /// </summary>
        private void dgvReplaceItems_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (replaceItems == null) return;
                if (dgvReplaceItems.RowCount != replaceItems.Count) return;
                DataGridViewColumn column = dgvReplaceItems.Columns[e.ColumnIndex];
                ReplaceViewModel vm = replaceItems[e.RowIndex];
                if (column == colReplaceName)
                {
                    // The combo holds names only, so the pick is mapped back by name. With
                    // duplicate names the first candidate wins. A name with no match throws, and
                    // Error reports it.
                    ItemDB item = vm.ReplaceItemsSource.First(i => GetName(i) == e.Value.ToString());
                    // The chosen candidate is copied again, so the alloy that CellClick later sets
                    // changes only this row's choice.
                    vm.ReplaceItem = item.DeepCopy();
                }

                // A new name may be longer or shorter, so the replace grid and its panel are
                // resized.
                AutoSizeReplace();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Applies the chosen replacement to every selected report when the Replace button column
        /// is clicked. The alloy copy above it runs on any click in the row.
        /// </summary>
        private void dgvReplaceItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (replaceItems == null) return;
                if (dgvReplaceItems.RowCount != replaceItems.Count) return;
                DataGridViewColumn column = dgvReplaceItems.Columns[e.ColumnIndex];
                ReplaceViewModel vmReplace = replaceItems[e.RowIndex];
                // Read once and passed to every SetAlloy call in this handler.
                var isSetRByThicknessMax = model.CommonData.SettingsCalculation.IsSetRByThicknessMax;

                // This runs on a click in any cell, before the column check. The chosen
                // replacement takes the alloy of the item it replaces.
                var hasAlloy = vmReplace.Item as IHasAlloy;
                if (hasAlloy != null)
                {
                    var alloyDB = hasAlloy.AlloyDB;
                    if (alloyDB != null)
                    {
                        ((IHasAlloy)vmReplace.ReplaceItem).SetAlloy(alloyDB, isSetRByThicknessMax);
                    }
                }


                if (column == colReplace)
                {
                    var array = ReportsVM.DeepCopy();
                    // Every row of the edit grid whose name matches the replaced item is affected,
                    // even rows whose other properties differ. These rows are indexes into
                    // reports, compared below with ItemNumbers.
                    var b = MelteRio.Services.ArrayService.Range(reports.Count).Where(pos => GetName(reports[pos]) == GetName(vmReplace.Item)).ToArray();
                    foreach (ReportViewModel r in array)
                    {
                        Schema schema = r.Report;
                        if (!r.IsSelected) continue;
                        // With a subsystem filter, only reports in the replace row's subsystem are
                        // changed.
                        if (getSubSystems != null && schema.CommonData.SubSystemDB.Id != vmReplace.SubSystemDB.Id) continue;
                        var items = getItems(schema);
                        // ReplaceItem is in the view type. It is mapped back to the table type
                        // before it is stored.
                        var replaceItem = (ItemDB) MapperService.MapByType(tableInfo.Type, vmReplace.ReplaceItem);

                        // Gives the new alloy to every element whose current alloy has the
                        // replaced item's name, skipping null lists and null entries.
                        void filter<T>(IList<T> list) where T : IHasAlloy
                        {
                            if (list == null) return;
                            foreach (T t in list)
                            {
                                if (t == null) continue;
                                if (GetName(t.AlloyDB) == GetName(vmReplace.Item))
                                {
                                    t.SetAlloy((AlloyDB) replaceItem, isSetRByThicknessMax);
                                }
                            }
                        }

                        // When the replacement is an alloy, every profile, inset, extender and
                        // bracket whose alloy has the old name gets the new alloy. Item positions
                        // are left alone.
                        var newAlloy = replaceItem as AlloyDB;
                        if (newAlloy != null)
                        {
                            // These five lists are the elements that hold an alloy, and each is
                            // handled the same way.
                            filter(schema.VProfilesDB);
                            filter(schema.InsetsDB);
                            filter(schema.ExtendersDB);
                            filter(schema.HProfilesDB);
                            filter(schema.BracketsDB);
                        }
                        else
                        {
                            for (var i = 0; i < r.ItemNumbers.Length; i++)
                            {
                                if (b.Contains(r.ItemNumbers[i]))
                                {
                                    // Each replaced position gets its own copy, so no two
                                    // positions share one instance.
                                    var copy = replaceItem.DeepCopy();
                                    // Only insets need more than the plain copy, because their Z
                                    // and IsAuto belong to the position rather than to the
                                    // catalogue item.
                                    var inset = items[i] as InsetDB;
                                    var copyInset = copy as InsetDB;
                                    if (inset != null && copyInset != null)
                                    {
                                        // If the subsystem's default inset is the one being
                                        // replaced, it is replaced too. The new inset keeps the Z
                                        // and IsAuto of the position it takes over.
                                        if (GetName(schema.CommonData.SubSystemDB.InsetDB) == GetName(inset))
                                        {
                                            schema.CommonData.SubSystemDB.InsetDB = copyInset.DeepCopy();
                                        }

                                        copyInset.Z = inset.Z;
                                        copyInset.IsAuto = inset.IsAuto;
                                    }
                                    // The copy goes into the array that getItems gave for this
                                    // schema, at the same position that ItemNumbers[i] describes.
                                    items[i] = copy;
                                }
                            }
                        }
                        // Every selected report that passed the subsystem check is recalculated,
                        // whether or not one of its positions was replaced.
                        SchemaCalculator.Recalculate(model, schema, -1, schema.NeedFem);
                    }
                    // One command holds the whole replacement over all reports, so a single undo
                    // reverses it.
                    undoManager.Execute(new EditReportsInEditorCmd(this, array));
                    isSaved = false;
                }
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Wires each combo editor of dgvReplaceItems so that a pick is written at once.
        /// </summary>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var dgv = sender as DataGridView;
            // The grid reuses one ComboBox editing control, so comboCells makes sure the handler
            // is attached only once per control.
            if (dgv != null && e.Control is ComboBox cellComboBox && !comboCells.Contains(cellComboBox))
            {
                // The pick is written to the cell as soon as it is committed, rather than when the
                // cell loses focus.
                cellComboBox.SelectionChangeCommitted += (s, ee) =>
                {
                    dgv.CurrentCell.Tag = true;
                    // Setting a cell value in a virtual-mode grid raises CellValuePushed, which is
                    // where the replacement is stored.
                    dgv.CurrentCell.Value = cellComboBox.SelectedItem;
                    dgv.InvalidateCell(dgv.CurrentCell);
                };
                comboCells.Add(cellComboBox);
            }
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid's default error dialog, for example for a value
            // not in a combo cell's list. Setting ThrowException to false keeps the exception from
            // being rethrown.
            e.ThrowException = false;
        }

        /// <summary>
        /// Brackets are named by FullName and named items by Name; anything else uses ToString.
        /// Null gives null. These names are what replacement matches on.
        /// </summary>
        public string GetName(ItemDB i)
        {
            if (i == null) return null;
            // Brackets are checked first, so a bracket is named by FullName even if it also has a
            // Name.
            if (i is BracketDB bracket) return bracket.FullName;
            if (i is IHasName hasName) return hasName.Name;
            return i.ToString();
        }

        private void btUndo_Click(object sender, EventArgs e)
        {
            try
            {
                // The grids and buttons are updated by the Rebuild subscribed to Changed in Init,
                // not here.
                undoManager.Undo();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        private void btRedo_Click(object sender, EventArgs e)
        {
            try
            {
                undoManager.Redo();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Shows a toggle as on or off. A ToolStripButton uses a back colour, and a
        /// ToolStripSplitButton uses a background image.
        /// </summary>
        private void SetChecked(ToolStripItem item, bool cond)
        {
            if (item is ToolStripButton i)
            {
                // When unchecked, the button takes the toolbar's own back colour.
                i.BackColor = cond ? Color.LightSkyBlue : menuReplace.BackColor;
            }
            else if (item is ToolStripSplitButton t)
            {
                t.BackgroundImage = cond ? Properties.Resources.SelectedBackColor : null;
            }
        }

        /// <summary>
        /// Only the candidate lists depend on the flag. The toggle does not go through the undo
        /// manager and does not change isSaved. Rebuild recreates replaceItems, so any replacements
        /// chosen but not applied are lost.
        /// </summary>
        private void btFrame_Click(object sender, EventArgs e)
        {
            try
            {
                isFrame = !isFrame;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Works like btFrame_Click, but for the non-standard filter.
        /// </summary>
        private void btNoStandard_Click(object sender, EventArgs e)
        {
            try
            {
                noStandard = !noStandard;
                Rebuild();
            }
            catch (Exception ex)
            {
                Error(ex);
            }
        }

        /// <summary>
        /// Linear search. Two null values count as equal, and other values are compared with
        /// Equals, so types without value equality match only by reference.
        /// </summary>
        private int FindPos(ItemDB reportItem)
        {
            // Costs one comparison per row and property for each item. Example: if reports = [X]
            // and an item differs from X only in one length property, the loop stops at that
            // property and the result is -1, so the item gets a new row.
            for (var i = 0; i < reports.Count; i++)
            {
                var item = reports[i];
                var isEqual = true;
                foreach (PropertyInfo p in properties)
                {
                    object value1 = p.GetValue(item);
                    object value2 = p.GetValue(reportItem);
                    if (value1 != null ? !value1.Equals(value2) : value2 != null)
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual) return i;
            }

            return -1;
        }

        /// <summary>
        /// Yes closes with DialogResult.OK, No closes as is, and Cancel keeps the form open.
        /// isSaved is cleared only by edits and replacements, so an undo back to the start still
        /// prompts.
        /// </summary>
        private void FrmReportsItemsEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isSaved)
            {
                // The prompt appears however the form is closed, including by Ok or Cancel while
                // unsaved changes exist.
                DialogResult dr = MessageService.Question("Сохранить изменения?", MessageBoxButtons.YesNoCancel);
                e.Cancel = dr == DialogResult.Cancel;
                if (dr == DialogResult.Yes)
                {
                    // Answering Yes turns even a Cancel-button close into an OK result for the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Pairs a report with its selection flag and the map from its item positions to edit rows.
        /// Report cannot be reassigned after construction.
        /// </summary>
        [Serializable]
        public class ReportViewModel
        {
            public ReportViewModel(Schema report)
            {
                Report = report;
            }
            public bool IsSelected { get; set; }
            public Schema Report { get; }
            /// <summary>
            /// ItemNumbers[i] is the index in reports, and so the row in dgvEditItems, where this
            /// report's i-th item is shown. Example: report A holds [X, Y] and report B holds [Y2,
            /// X2], where Y2 equals Y and X2 equals X on every property. Then reports = [X, Y], A
            /// gets [0, 1] and B gets [1, 0].
            /// </summary>
            public int[] ItemNumbers { get; set; }
            public override string ToString()
            {
                // Shows the selection state and the report.
                return $"{(IsSelected ? "Selected" : "NoSelected")} {Report}";
            }
        }

        /// <summary>
        /// One row of the replace grid: the current item, its subsystem, the candidates and the
        /// chosen replacement.
        /// </summary>
        class ReplaceViewModel
        {
            /// <summary>
            /// The item in view type, as getExcelItems gave it for the first report that used it.
            /// </summary>
            public ItemDB Item { get; set; }
            /// <summary>
            /// The subsystem of that first report. It keys the row together with Item.Id.
            /// </summary>
            public SubSystemDB SubSystemDB { get; set; }
            /// <summary>
            /// Deep copies of the catalogue items that passed the filters, in catalogue order.
            /// </summary>
            public ItemDB[] ReplaceItemsSource { get; set; }
            /// <summary>
            /// The current choice. It is always a copy, so changing it never reaches the candidates
            /// or the catalogue.
            /// </summary>
            public ItemDB ReplaceItem { get; set; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer container is disposed only when disposing is true. The base Form still runs
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls dock in reverse order of adding, so pnOkCancel, menu, pnReports and splitterTop
        /// take their edges first. pnEditMain was added before lbNoItems, so it lies on top of it
        /// and covers it while visible.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportsItemsEditor));
            this.pnOkCancel = new System.Windows.Forms.TableLayoutPanel();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.splitterTop = new System.Windows.Forms.Splitter();
            this.lbNoItems = new System.Windows.Forms.Label();
            this.dgvReplaceItems = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBracket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReplaceName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colReplace = new System.Windows.Forms.DataGridViewButtonColumn();
            this.splitterLeft = new System.Windows.Forms.Splitter();
            this.lbEdit = new MelteRio.Controls.FButton.FButton();
            this.lbReplaceItems = new MelteRio.Controls.FButton.FButton();
            this.pnEditItems = new System.Windows.Forms.Panel();
            this.dgvEditItems = new StatUs.UI.Controls.CtrlEditItems();
            this.pnReplaceItems = new System.Windows.Forms.Panel();
            this.menuReplace = new System.Windows.Forms.ToolStrip();
            this.btFrame = new System.Windows.Forms.ToolStripButton();
            this.btNoStandard = new System.Windows.Forms.ToolStripButton();
            this.pnEditMain = new System.Windows.Forms.Panel();
            this.menu = new System.Windows.Forms.ToolStrip();
            this.btUndo = new System.Windows.Forms.ToolStripButton();
            this.btRedo = new System.Windows.Forms.ToolStripButton();
            this.gridReports = new StatUs.UI.Controls.Grids.GridReports();
            this.pnReports = new System.Windows.Forms.Panel();
            this.pnOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReplaceItems)).BeginInit();
            this.pnEditItems.SuspendLayout();
            this.pnReplaceItems.SuspendLayout();
            this.menuReplace.SuspendLayout();
            this.pnEditMain.SuspendLayout();
            this.menu.SuspendLayout();
            this.pnReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnOkCancel
            // 
            this.pnOkCancel.AutoSize = true;
            this.pnOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnOkCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.pnOkCancel.ColumnCount = 3;
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pnOkCancel.Controls.Add(this.btCancel, 2, 0);
            this.pnOkCancel.Controls.Add(this.btOk, 1, 0);
            this.pnOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnOkCancel.Location = new System.Drawing.Point(0, 571);
            this.pnOkCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnOkCancel.Name = "pnOkCancel";
            this.pnOkCancel.RowCount = 1;
            this.pnOkCancel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnOkCancel.Size = new System.Drawing.Size(861, 38);
            this.pnOkCancel.TabIndex = 20;
            // 
            // btCancel
            // 
            this.btCancel.AutoSize = true;
            this.btCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.Location = new System.Drawing.Point(793, 5);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(64, 28);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = false;
            // 
            // btOk
            // 
            this.btOk.AutoSize = true;
            this.btOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DimGray;
            this.btOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btOk.Location = new System.Drawing.Point(718, 5);
            this.btOk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(67, 28);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "    Ok    ";
            this.btOk.UseVisualStyleBackColor = false;
            // 
            // splitterTop
            // 
            this.splitterTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterTop.Location = new System.Drawing.Point(0, 345);
            this.splitterTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitterTop.Name = "splitterTop";
            this.splitterTop.Size = new System.Drawing.Size(861, 4);
            this.splitterTop.TabIndex = 22;
            this.splitterTop.TabStop = false;
            // 
            // lbNoItems
            // 
            this.lbNoItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNoItems.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbNoItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lbNoItems.Location = new System.Drawing.Point(0, 349);
            this.lbNoItems.Name = "lbNoItems";
            this.lbNoItems.Size = new System.Drawing.Size(861, 222);
            this.lbNoItems.TabIndex = 23;
            this.lbNoItems.Text = "Выберите схемы, в которых нужно отредактировать элементы.\r\nДля это отметьте галоч" +
    "кой необходимые схемы в таблице на верхней панели";
            this.lbNoItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvReplaceItems
            // 
            this.dgvReplaceItems.AllowUserToAddRows = false;
            this.dgvReplaceItems.AllowUserToDeleteRows = false;
            this.dgvReplaceItems.AllowUserToResizeColumns = false;
            this.dgvReplaceItems.AllowUserToResizeRows = false;
            this.dgvReplaceItems.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvReplaceItems.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvReplaceItems.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvReplaceItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReplaceItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvReplaceItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReplaceItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colSubSystem,
            this.colBracket,
            this.colReplaceName,
            this.colReplace});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvReplaceItems.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvReplaceItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvReplaceItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvReplaceItems.GridColor = System.Drawing.Color.Black;
            this.dgvReplaceItems.Location = new System.Drawing.Point(0, 93);
            this.dgvReplaceItems.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dgvReplaceItems.MultiSelect = false;
            this.dgvReplaceItems.Name = "dgvReplaceItems";
            this.dgvReplaceItems.RowHeadersVisible = false;
            this.dgvReplaceItems.RowHeadersWidth = 51;
            this.dgvReplaceItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvReplaceItems.Size = new System.Drawing.Size(400, 129);
            this.dgvReplaceItems.TabIndex = 26;
            this.dgvReplaceItems.VirtualMode = true;
            this.dgvReplaceItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReplaceItems_CellClick);
            this.dgvReplaceItems.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvReplaceItems_CellValueNeeded);
            this.dgvReplaceItems.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvReplaceItems_CellValuePushed);
            this.dgvReplaceItems.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvReplaceItems.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colName.HeaderText = "Элемент";
            this.colName.MinimumWidth = 6;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colName.ToolTipText = "Обозначение существующиего элемента, который нужно поменять";
            this.colName.Width = 64;
            // 
            // colSubSystem
            // 
            this.colSubSystem.HeaderText = "Семейство";
            this.colSubSystem.MinimumWidth = 6;
            this.colSubSystem.Name = "colSubSystem";
            this.colSubSystem.ReadOnly = true;
            this.colSubSystem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubSystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubSystem.ToolTipText = "Семейство элемента (отображается если один и тот же элемент применён в разных сем" +
    "ействах)";
            this.colSubSystem.Width = 77;
            // 
            // colBracket
            // 
            this.colBracket.HeaderText = "Кронштейн";
            this.colBracket.MinimumWidth = 6;
            this.colBracket.Name = "colBracket";
            this.colBracket.ReadOnly = true;
            this.colBracket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBracket.Visible = false;
            this.colBracket.Width = 95;
            // 
            // colReplaceName
            // 
            this.colReplaceName.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colReplaceName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colReplaceName.HeaderText = "Новый элемент";
            this.colReplaceName.MinimumWidth = 6;
            this.colReplaceName.Name = "colReplaceName";
            this.colReplaceName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReplaceName.ToolTipText = "Выберите элемент, на который нужно поменять существующий элемент";
            this.colReplaceName.Width = 94;
            // 
            // colReplace
            // 
            this.colReplace.HeaderText = "Заменить";
            this.colReplace.MinimumWidth = 6;
            this.colReplace.Name = "colReplace";
            this.colReplace.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReplace.Text = "Заменить";
            this.colReplace.Width = 70;
            // 
            // splitterLeft
            // 
            this.splitterLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(75)))), ((int)(((byte)(75)))));
            this.splitterLeft.Location = new System.Drawing.Point(400, 0);
            this.splitterLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Size = new System.Drawing.Size(4, 222);
            this.splitterLeft.TabIndex = 27;
            this.splitterLeft.TabStop = false;
            // 
            // lbEdit
            // 
            this.lbEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lbEdit.BorderColor = System.Drawing.Color.Black;
            this.lbEdit.Checked = false;
            this.lbEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbEdit.EditButtonVisible = false;
            this.lbEdit.Image = null;
            this.lbEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbEdit.IsButton = false;
            this.lbEdit.IsProgressive = false;
            this.lbEdit.Location = new System.Drawing.Point(0, 0);
            this.lbEdit.MinimumSize = new System.Drawing.Size(0, 23);
            this.lbEdit.Name = "lbEdit";
            this.lbEdit.OpeningControls = null;
            this.lbEdit.Size = new System.Drawing.Size(457, 23);
            this.lbEdit.TabIndex = 28;
            this.lbEdit.Text = "Редактирование элемента";
            this.lbEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbEdit.ToolTipText = "";
            // 
            // lbReplaceItems
            // 
            this.lbReplaceItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(40)))));
            this.lbReplaceItems.BorderColor = System.Drawing.Color.Black;
            this.lbReplaceItems.Checked = false;
            this.lbReplaceItems.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReplaceItems.EditButtonVisible = false;
            this.lbReplaceItems.ForeColor = System.Drawing.Color.Gainsboro;
            this.lbReplaceItems.Image = null;
            this.lbReplaceItems.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReplaceItems.IsButton = false;
            this.lbReplaceItems.IsProgressive = false;
            this.lbReplaceItems.Location = new System.Drawing.Point(0, 70);
            this.lbReplaceItems.MinimumSize = new System.Drawing.Size(0, 23);
            this.lbReplaceItems.Name = "lbReplaceItems";
            this.lbReplaceItems.OpeningControls = null;
            this.lbReplaceItems.Size = new System.Drawing.Size(400, 23);
            this.lbReplaceItems.TabIndex = 29;
            this.lbReplaceItems.Text = "Замена элемента";
            this.lbReplaceItems.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbReplaceItems.ToolTipText = "";
            // 
            // pnEditItems
            // 
            this.pnEditItems.AutoScroll = true;
            this.pnEditItems.Controls.Add(this.dgvEditItems);
            this.pnEditItems.Controls.Add(this.lbEdit);
            this.pnEditItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnEditItems.Location = new System.Drawing.Point(404, 0);
            this.pnEditItems.Name = "pnEditItems";
            this.pnEditItems.Size = new System.Drawing.Size(457, 222);
            this.pnEditItems.TabIndex = 30;
            // 
            // dgvEditItems
            // 
            this.dgvEditItems.AdditionalImages = null;
            this.dgvEditItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.dgvEditItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEditItems.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dgvEditItems.ForeColor = System.Drawing.Color.Gainsboro;
            this.dgvEditItems.HasImage = true;
            this.dgvEditItems.HasNoImage = true;
            this.dgvEditItems.Images = null;
            this.dgvEditItems.IsSaved = true;
            this.dgvEditItems.IsShowCellRules = false;
            this.dgvEditItems.IsShowImage = false;
            this.dgvEditItems.Location = new System.Drawing.Point(0, 23);
            this.dgvEditItems.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvEditItems.MinimumSize = new System.Drawing.Size(498, 192);
            this.dgvEditItems.Name = "dgvEditItems";
            this.dgvEditItems.ReadOnly = false;
            this.dgvEditItems.SelectedIndex = -1;
            this.dgvEditItems.Size = new System.Drawing.Size(498, 199);
            this.dgvEditItems.TabIndex = 25;
            // 
            // pnReplaceItems
            // 
            this.pnReplaceItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnReplaceItems.Controls.Add(this.dgvReplaceItems);
            this.pnReplaceItems.Controls.Add(this.lbReplaceItems);
            this.pnReplaceItems.Controls.Add(this.menuReplace);
            this.pnReplaceItems.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnReplaceItems.ForeColor = System.Drawing.Color.Black;
            this.pnReplaceItems.Location = new System.Drawing.Point(0, 0);
            this.pnReplaceItems.Name = "pnReplaceItems";
            this.pnReplaceItems.Size = new System.Drawing.Size(400, 222);
            this.pnReplaceItems.TabIndex = 31;
            // 
            // menuReplace
            // 
            this.menuReplace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menuReplace.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.menuReplace.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menuReplace.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuReplace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFrame,
            this.btNoStandard});
            this.menuReplace.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuReplace.Location = new System.Drawing.Point(0, 0);
            this.menuReplace.Name = "menuReplace";
            this.menuReplace.Size = new System.Drawing.Size(400, 70);
            this.menuReplace.TabIndex = 30;
            this.menuReplace.Text = "menuCalculation";
            // 
            // btFrame
            // 
            this.btFrame.ForeColor = System.Drawing.Color.White;
            this.btFrame.Image = global::StatUs.UI.Properties.Resources.Frame;
            this.btFrame.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFrame.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFrame.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btFrame.Name = "btFrame";
            this.btFrame.Size = new System.Drawing.Size(77, 68);
            this.btFrame.Text = "   Фермы   ";
            this.btFrame.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFrame.ToolTipText = "Добавить в исходные данные для расчета кронштейны-фермы";
            this.btFrame.Visible = false;
            this.btFrame.Click += new System.EventHandler(this.btFrame_Click);
            // 
            // btNoStandard
            // 
            this.btNoStandard.ForeColor = System.Drawing.Color.White;
            this.btNoStandard.Image = global::StatUs.UI.Properties.Resources.Exclusive;
            this.btNoStandard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNoStandard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNoStandard.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btNoStandard.Name = "btNoStandard";
            this.btNoStandard.Size = new System.Drawing.Size(80, 68);
            this.btNoStandard.Text = "Нестандарт";
            this.btNoStandard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btNoStandard.ToolTipText = "Добавить в исходные данные нестандартные элементы";
            this.btNoStandard.Visible = false;
            this.btNoStandard.Click += new System.EventHandler(this.btNoStandard_Click);
            // 
            // pnEditMain
            // 
            this.pnEditMain.Controls.Add(this.pnEditItems);
            this.pnEditMain.Controls.Add(this.splitterLeft);
            this.pnEditMain.Controls.Add(this.pnReplaceItems);
            this.pnEditMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnEditMain.Location = new System.Drawing.Point(0, 349);
            this.pnEditMain.Name = "pnEditMain";
            this.pnEditMain.Size = new System.Drawing.Size(861, 222);
            this.pnEditMain.TabIndex = 29;
            // 
            // menu
            // 
            this.menu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.menu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btUndo,
            this.btRedo});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(861, 25);
            this.menu.TabIndex = 30;
            this.menu.Text = "menu";
            // 
            // btUndo
            // 
            this.btUndo.Image = global::StatUs.UI.Properties.Resources.UndoIcon;
            this.btUndo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUndo.Name = "btUndo";
            this.btUndo.Size = new System.Drawing.Size(81, 22);
            this.btUndo.Text = "Отменить";
            this.btUndo.ToolTipText = "Отменить действие";
            this.btUndo.Click += new System.EventHandler(this.btUndo_Click);
            // 
            // btRedo
            // 
            this.btRedo.Image = global::StatUs.UI.Properties.Resources.RedoIcon;
            this.btRedo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRedo.Name = "btRedo";
            this.btRedo.Size = new System.Drawing.Size(86, 22);
            this.btRedo.Text = "Повторить";
            this.btRedo.ToolTipText = "Повторить действие";
            this.btRedo.Click += new System.EventHandler(this.btRedo_Click);
            // 
            // gridReports
            // 
            this.gridReports.AllowDrag = true;
            this.gridReports.AutoSizeMinHeight = 20;
            this.gridReports.AutoSizeMinWidth = 20;
            this.gridReports.AutoStretchColumnsToFitWidth = false;
            this.gridReports.AutoStretchRowsToFitHeight = false;
            this.gridReports.BorderColor = System.Drawing.Color.Black;
            this.gridReports.CellBackColor = System.Drawing.Color.White;
            this.gridReports.Compare = null;
            this.gridReports.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.gridReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridReports.FocusStyle = SourceGrid2.FocusStyle.None;
            this.gridReports.GridToolTipActive = true;
            this.gridReports.IsAutoSizeHeight = false;
            this.gridReports.IsCompare = false;
            this.gridReports.IsSelected = null;
            this.gridReports.Location = new System.Drawing.Point(0, 0);
            this.gridReports.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridReports.Name = "gridReports";
            this.gridReports.ReadOnly = true;
            this.gridReports.Size = new System.Drawing.Size(861, 320);
            this.gridReports.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.gridReports.TabIndex = 21;
            this.gridReports.ValueChanged += new SourceGrid2.ValueChangedEventHandler(this.gridReports_ValueChanged);
            // 
            // pnReports
            // 
            this.pnReports.Controls.Add(this.gridReports);
            this.pnReports.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnReports.Location = new System.Drawing.Point(0, 25);
            this.pnReports.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnReports.Name = "pnReports";
            this.pnReports.Size = new System.Drawing.Size(861, 320);
            this.pnReports.TabIndex = 6;
            //
            // FrmReportsItemsEditor
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(861, 609);
            this.Controls.Add(this.pnEditMain);
            this.Controls.Add(this.lbNoItems);
            this.Controls.Add(this.splitterTop);
            this.Controls.Add(this.pnReports);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.pnOkCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ForeColor = System.Drawing.Color.Gainsboro;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmReportsItemsEditor";
            this.Text = "Редактирование элементов в отчёте";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReportsItemsEditor_FormClosing);
            this.pnOkCancel.ResumeLayout(false);
            this.pnOkCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReplaceItems)).EndInit();
            this.pnEditItems.ResumeLayout(false);
            this.pnReplaceItems.ResumeLayout(false);
            this.pnReplaceItems.PerformLayout();
            this.menuReplace.ResumeLayout(false);
            this.menuReplace.PerformLayout();
            this.pnEditMain.ResumeLayout(false);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.pnReports.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel pnOkCancel;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private StatUs.UI.Controls.Grids.GridReports gridReports;
        private System.Windows.Forms.Splitter splitterTop;
        private System.Windows.Forms.Label lbNoItems;
        /// <summary>
        /// Edit grid for the distinct items. Its row index is the index into reports that
        /// ItemNumbers uses.
        /// </summary>
        private StatUs.UI.Controls.CtrlEditItems dgvEditItems;
        /// <summary>
        /// Virtual-mode replace grid, which holds no values of its own. Its cells come from
        /// replaceItems through the cell value handlers.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvReplaceItems;
        private System.Windows.Forms.Splitter splitterLeft;
        private MelteRio.Controls.FButton.FButton lbEdit;
        private MelteRio.Controls.FButton.FButton lbReplaceItems;
        private System.Windows.Forms.Panel pnEditItems;
        private System.Windows.Forms.Panel pnReplaceItems;
        private System.Windows.Forms.Panel pnEditMain;
        private System.Windows.Forms.ToolStrip menu;
        private System.Windows.Forms.ToolStripButton btUndo;
        private System.Windows.Forms.ToolStripButton btRedo;
        private System.Windows.Forms.ToolStrip menuReplace;
        private System.Windows.Forms.ToolStripButton btFrame;
        private System.Windows.Forms.ToolStripButton btNoStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubSystem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBracket;
        private System.Windows.Forms.DataGridViewComboBoxColumn colReplaceName;
        private System.Windows.Forms.DataGridViewButtonColumn colReplace;
        private System.Windows.Forms.Panel pnReports;
    }
}
