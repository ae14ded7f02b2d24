/*
 * Turns user actions on the reports grid and the settings menu into edits of the CommonData of one
 * or more schemes. Each handler opens a dialog preloaded from one representative scheme. On OK it
 * wraps the result in a command and runs it through the shared UndoRedoManager, so every change
 * can be undone. Grid edits are refused while the owner's model is producing a report.
 * ReloadCalcSettings builds the settings drop-down, whose menu items apply or edit calculation
 * settings through the same manager. Failures inside menu handlers go to BugService with this
 * service's owner.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.BL.Model;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.UI;
using StatUs.UI.Controls.Grids;
using StatUs.UI.UndoRedo;
using StatUs.UI.Views;

namespace StatUs.UI.Services
{
    public class ChangeInputDataService
    {
        public ChangeInputDataService(IWin32Window owner, Model model, UndoRedoManager undoManager)
        {
            this.owner = owner;
            this.model = model;
            this.undoManager = undoManager;
        }
        private readonly IWin32Window owner;
        private readonly Model model;
        private readonly UndoRedoManager undoManager;
        /// <summary>
        /// Calls the Report overload with no save callback, so the error form offers nothing to
        /// save.
        /// </summary>
        private void Error(Exception ex)
        {
            BugService.Report(owner, ex);
        }
        /// <summary>
        /// Single-scheme entry points. They wrap one CommonData in an array and reuse the
        /// multi-scheme handlers, and they skip the reporting check that the grid path applies.
        /// </summary>
        public void ChangeWind(CommonData cData) => Change(cData, ChangeWind);
        public void ChangeIce(CommonData cData) => Change(cData, ChangeIce);
        public void ChangeSeismic(CommonData cData) => Change(cData, ChangeSeismic);
        /// <summary>
        /// Handles a click on a grid cell. Row 0 is the header, so only data rows act. The clicked
        /// column picks the action, and every action applies to all selected reports, not just the
        /// clicked one.
        /// </summary>
        public void Change(GridReports gridReports, SourceGrid2.PositionEventArgs e)
        {
            // если не в области данных таблицы
            if (e.Position.Row <= 0)
                return;
            // The position column counts visible columns only, so it indexes VisibleColumns rather
            // than all columns.
            var clickedColumn = gridReports.VisibleColumns[e.Position.Column];
            // Столбцы данных
            var selectedReports = gridReports.SelectedItems;
            // столбец - игнорирование отчета
            if (clickedColumn == gridReports.ColIsReporting)
            {
                if (IsReporting())
                    return;
                // The new flag is the opposite of the focused report's flag, and it is applied to
                // the whole selection. If the focused report is ignored, every selected report
                // becomes reported.
                var ignore = !gridReports.SelectedItem.IgnoreReport;
                var cmd = new UndoRedo.Commands.Reports.IgnoreReportCmd(ignore, selectedReports);
                undoManager.Execute(cmd);
            }
            // столбец - формулы или мке
            if (clickedColumn == gridReports.ColFemFormula)
            {
                Change(gridReports, ChangeFormulaFem);
            }
            // столбец - ответственность
            if (clickedColumn == gridReports.ColResponsibility)
            {
                Change(gridReports, ChangeResponsibility);
            }
            // столбец - Ветер
            if (clickedColumn == gridReports.ColWind)
            {
                Change(gridReports, ChangeWind);
            }
            // столбец - ветровой район
            if (clickedColumn == gridReports.ColWindZone)
            {
                Change(gridReports, ChangeWindZone);
            }
            // столбец - гололёд
            if (clickedColumn == gridReports.ColIce)
            {
                Change(gridReports, ChangeIce);
            }
            // столбец - сейсмика
            if (clickedColumn == gridReports.ColSeismic)
            {
                Change(gridReports, ChangeSeismic);
            }
            // столбец - информация о схеме
            if (clickedColumn == gridReports.ColInfo)
            {
                if (IsReporting())
                    return;
                // The info editor opens with the text of the first selected report that has any
                // info, falling back to the focused report. The edited text then replaces the info
                // of all selected reports.
                var firstOrDefault = selectedReports.FirstOrDefault(r => StringMethods.NoEmpty(r.Info));
                var report = firstOrDefault ?? gridReports.SelectedItem;
                using (var frm = new MelteRio.Controls.TextEditorDialog(report.Info, "Информация о схеме"))
                {
                    if (frm.ShowDialog(owner) == DialogResult.OK)
                    {
                        var cmd = new UndoRedo.Commands.Reports.ReportInfoCmd(frm.NewText, selectedReports);
                        undoManager.Execute(cmd);
                    }
                }
            }
        }
        /// <summary>
        /// Checks the reporting state, then gives the handler the CommonData of each selected
        /// report in selection order.
        /// </summary>
        private void Change(GridReports gridReports, Action<CommonData[]> change)
        {
            if (IsReporting())
                return;
            var selectedReports = gridReports.SelectedItems;
            var cDatas = selectedReports.Select(r => r.CommonData).ToArray();
            change?.Invoke(cDatas);
        }
        private bool IsReporting()
        {
            // The check applies only when the owner is a work form. Its model is read by casting
            // the work form to IHasModel, and a running report blocks the edit with a message.
            if (owner is IWorkForm workForm)
            {
                var rep = ((IHasModel)workForm).Model.IsReporting;
                if (rep)
                {
                    MessageService.Error("Операция невозможна!\n Дождитесь окончания выполнения отчета.");
                    return true;
                }
            }
            return false;
        }
        private void Change(CommonData cData, Action<CommonData[]> change)
        {
            var cDatas = new[] { cData };
            change?.Invoke(cDatas);
        }
        public void ChangeFormulaFem(CommonData[] cDatas)
        {
            // The dialog reflects only the first scheme's flags, even when several schemes are
            // selected.
            var needFormula = cDatas[0].SettingsCalculation.NeedFormula;
            var needFem = cDatas[0].SettingsCalculation.NeedFem;
            // The three options are formula only, the second method only, and both. Example:
            // NeedFormula true and NeedFem false select the first option. Both true select the
            // third. Both false select none.
            var values = new[]
            {
                new MelteRio.Controls.FrmSelectValueCheckBoxs.ViewModel
                {
                Name = "Формулы",
                IsSelected = needFormula && !needFem,
            },
                new MelteRio.Controls.FrmSelectValueCheckBoxs.ViewModel
                {
                    Name ="МКЭ",
                    IsSelected = !needFormula & needFem,
                },
                new MelteRio.Controls.FrmSelectValueCheckBoxs.ViewModel
                {
                    Name ="Формулы + МКЭ",
                    IsSelected = needFormula & needFem,
                }
            };
            using (var frm = new MelteRio.Controls.FrmSelectValueCheckBoxs(values))
            {
                frm.ToDarkTheme();
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // Maps back: the first or third option sets NeedFormula, the second or third
                    // sets NeedFem. Example: choosing the third option gives true and true. The
                    // options are found by their display names, so these strings must match the
                    // ones above.
                    var needFormula1 = frm.Values.First(v => v.Name == "Формулы").IsSelected ||
                        frm.Values.First(v => v.Name == "Формулы + МКЭ").IsSelected;
                    var needFem1 = frm.Values.First(v => v.Name == "МКЭ").IsSelected ||
                        frm.Values.First(v => v.Name == "Формулы + МКЭ").IsSelected;
                    var cmd = new UndoRedo.Commands.CommonData.FemFormulaCmd(needFormula1, needFem1, cDatas);
                    undoManager.Execute(cmd);
                }
            }
        }
        public void ChangeResponsibility(CommonData[] cDatas)
        {
            // The form is preloaded from the first scheme with responsibility enabled, else the
            // first scheme. The result is applied to every passed scheme, and the command also
            // receives the model.
            var data = cDatas.FirstOrDefault(d => d.ResponsibilityData.IsResponsibility) ?? cDatas[0];
            using (var frm = new Views.FrmResponsibility(data))
            {
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    var cmd = new UndoRedo.Commands.CommonData.ResponsibilityDataCmd(model, frm.ResponsibilityData, cDatas);
                    undoManager.Execute(cmd);
                    // The warning appears only after a confirmed change, never on cancel.
                    Warning.Warning.Show<Warning.WarningSeismicResponsibility>(owner);
                }
            }
        }
        public void ChangeWind(CommonData[] cDatas)
        {
            // Preloads from the first scheme whose wind mode is not Off. If all are Off, the first
            // scheme is used. The form's wind data then replaces that of every passed scheme. Ice
            // and seismic follow the same pattern.
            var cDatae = cDatas.FirstOrDefault(d => d.WindData.Mode != MelteRio.Data.WindMode.Off) ?? cDatas[0];
            using (var frm = new Views.FrmWind(cDatae))
            {
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    var cmd = new UndoRedo.Commands.CommonData.WindDataCmd(frm.WindData, cDatas);
                    undoManager.Execute(cmd);
                }
            }
        }
        public void ChangeWindZone(CommonData[] cDatas)
        {
            // Does nothing unless at least one scheme has an angle zone.
            if (!cDatas.Any(cData => cData.WindData.HasAngleZone))
                return;
            // The corner zone is preselected only if every scheme is already in it; any mix shows the
            // ordinary zone.
            var isEurope = cDatas.All(cData => cData.WindData.Zone == MelteRio.Data.WindZone.Angle);
            var values = new[]
            {
                new MelteRio.Controls.FrmSelectValueCheckBoxs.ViewModel
                {
                    Name =EnumService.DisplayName(MelteRio.Data.WindZone.Normal),
                    IsSelected = !(isEurope),
                },
                new MelteRio.Controls.FrmSelectValueCheckBoxs.ViewModel
                {
                    Name = EnumService.DisplayName(MelteRio.Data.WindZone.Angle),
                    IsSelected = isEurope,
                }
            };
            using (var frm = new MelteRio.Controls.FrmSelectValueCheckBoxs(values))
            {
                frm.ToDarkTheme();
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    // The chosen row is turned back into a WindZone by comparing its display name
                    // with that of each of the two zones, so the row names must come from
                    // EnumService.DisplayName as built above.
                    var selected = frm.Values.First(v => v.IsSelected);
                    var zone = new[] { MelteRio.Data.WindZone.Normal, MelteRio.Data.WindZone.Angle }
                        .First(z => EnumService.DisplayName(z) == selected.Name);
                    var cmd = new UndoRedo.Commands.CommonData.WindZoneCmd(zone, cDatas);
                    undoManager.Execute(cmd);
                }
            }
        }
        public void ChangeIce(CommonData[] cDatas)
        {
            var cDatae = cDatas.FirstOrDefault(d => d.IceData.Mode != MelteRio.Data.IceMode.Off) ?? cDatas[0];
            using (var frm = new Views.FrmIce(cDatae))
            {
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    var cmd = new UndoRedo.Commands.CommonData.IceDataCmd(frm.IceData, cDatas);
                    undoManager.Execute(cmd);
                }
            }
        }
        public void ChangeSeismic(CommonData[] cDatas)
        {
            var cDatae = cDatas.FirstOrDefault(d => d.SeismicData.Mode != MelteRio.Data.SeismicMode.Off) ?? cDatas[0];
            // The form receives the result of BinarySerializer.DeepCopy rather than the scheme's
            // own SeismicData, and the command is built from the form's SeismicData.
            using (var frm = new Views.FrmSeismicSP14_13330_2018(MelteRio.Services.BinarySerializer.DeepCopy(cDatae.SeismicData)))
            {
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    var cmd = new UndoRedo.Commands.CommonData.SeismicDataCmd(frm.SeismicData, cDatas);
                    undoManager.Execute(cmd);
                    // Both warnings run in this order after a confirmed seismic change.
                    Warning.Warning.Show<Warning.WarningSeismicResponsibility>(owner);
                    Warning.Warning.Show<Warning.WarningSeismicAnker>(owner);
                }
            }
        }
        /// <summary>
        /// Work-form variant: no getCDatas, so the settings items pass a null scheme list to the
        /// command. It adds the compare and edit items for the form's own CommonData.
        /// </summary>
        public void ReloadCalcSettingsWorkForm(FToolStripSplitButton btSettings, IWorkForm workForm, Action innerReloadCalcSettings)
        {
            ReloadCalcSettings(btSettings, null, workForm, innerReloadCalcSettings);
        }
        /// <summary>
        /// Recalculate-form variant: the scheme list comes from getCDatas each time an item is
        /// clicked, and no compare or edit items are added.
        /// </summary>
        public void ReloadCalcSettingsRecalculateForm(FToolStripSplitButton btSettings, Func<MelteRio.Data.CommonData[]> getCDatas)
        {
            ReloadCalcSettings(btSettings, getCDatas, null, null);
        }
        private void ReloadCalcSettings(FToolStripSplitButton btSettings, Func<MelteRio.Data.CommonData[]> getCDatas = null, IWorkForm workForm = null, Action innerReloadCalcSettings = null)
        {
            // Clearing first lets the method be called again to rebuild the menu from scratch, as
            // innerReloadCalcSettings does after an edit.
            btSettings.DropDownItems.Clear();
            var settingsViewModels = MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.Instance.List.Select(s => new SettingsCalculationViewModel(s)).ToList();
            if (workForm != null)
            {
                var cData = ((IHasModel)workForm).Model.CommonData;
                // If the work form's settings equal none of the saved sets, a copy of them is put
                // first in the menu and named after the file. This way the file's own settings
                // stay selectable next to the global list.
                var cSetting = MelteRio.Settings.Settings<MelteRio.Settings.SettingsCalculationList>.Instance.List.Any(s => MelteRio.Settings.SettingsCalculationList.AreEqualsSettings(s, cData.SettingsCalculation));
                if (cSetting == false)
                {

                    var stn = MelteRio.Services.BinarySerializer.DeepCopy(cData.SettingsCalculation);
                    stn.ShortName = "Настройки из файла";
                    stn.FullName = "Настройки из файла '" + workForm.FileName + "'";
                    settingsViewModels.Insert(0, new SettingsCalculationViewModel(stn));
                }
            }
            foreach (var vm in settingsViewModels)
            {
                var mi = new FToolStripMenuItem
                {
                    BackColor = Color.FromArgb(50, 50, 50),
                    CheckOnClick = true,
                    DefaultForeColor = Color.White,
                    ForeColor = Color.White,
                    Image = Properties.Resources.Settings48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new Size(212, 54),
                    Text = vm.Settings.FullName,
                    Tag = vm,
                };
                btSettings.DropDownItems.Add(mi);
                // Each item captures its own view model, so clicking applies that settings set
                // through an undoable command. An error here is reported instead of escaping the
                // menu click.
                mi.Click += new EventHandler((s2, e2) =>
                {
                    try
                    {
                        // Read at click time, so the recalculate form supplies its current schemes
                        // rather than those present when the menu was built.
                        var cDatas = getCDatas?.Invoke();
                        undoManager.Execute(
                        new UndoRedo.Commands.CommonData.SettingsCalculateCmd(vm.Settings, cDatas));
                    }
                    catch (Exception exc)
                    {
                        Error(exc);
                    }
                });
            }
            if (workForm != null)
            {
                // This CommonData is taken once while building the menu, and the compare and edit
                // handlers below keep using that instance.
                var cData = ((IHasModel)workForm).Model.CommonData;
                btSettings.DropDownItems.Add(new FToolStripSeparator
                {
                    BackColor = SystemColors.ControlDarkDark,
                    ForeColor = SystemColors.Control,
                    AutoSize = false,
                    Size = new Size(1, 1)
                });
                // открыть окно для сравнения настроек
                if (settingsViewModels.Count > 1)
                {
                    // Comparison is offered only when the menu holds more than one settings set,
                    // counting the inserted file settings.
                    var openFrmGroupSettingsCompareItem = new FToolStripMenuItem
                    {
                        BackColor = Color.FromArgb(50, 50, 50),
                        CheckOnClick = false,
                        DefaultForeColor = Color.White,
                        ForeColor = Color.White,
                        Image = Properties.Resources.CompareSettings48,
                        ImageScaling = ToolStripItemImageScaling.None,
                        Size = new Size(212, 54),
                        Text = "Сравнить настройки",
                        ToolTipText = "Перейти в окно сравнения групп настроек расчётов",
                    };
                    openFrmGroupSettingsCompareItem.Click += new EventHandler((sender, e) =>
                    {
                        try
                        {
                            using (var form = new StatUs.UI.Views.FrmSettingsCalculationCompare())
                            {
                                form.Init(
                                    cData,
                                    settingsViewModels.Select(s => s.Settings).ToList()
                                    );
                                form.ShowDialog((IWin32Window)workForm);
                            }
                        }
                        catch (Exception exc)
                        {
                            Error(exc);
                        }
                    });
                    btSettings.DropDownItems.Add(openFrmGroupSettingsCompareItem);
                }
                // присвоить собственные настройки
                var openFrmSettingsCalculationItem = new FToolStripMenuItem
                {
                    BackColor = Color.FromArgb(50, 50, 50),
                    CheckOnClick = false,
                    DefaultForeColor = Color.White,
                    ForeColor = Color.White,
                    Image = Properties.Resources.SettingsEdit48,
                    ImageScaling = ToolStripItemImageScaling.None,
                    Size = new Size(212, 54),
                    Text = "Редактировать настройки текущего расчёта",
                    ToolTipText = "Редактировать настройки текущего расчёта",
                };
                openFrmSettingsCalculationItem.Click += new EventHandler((sender, e) =>
                {
                    try
                    {
                        // The dialog edits a copy, so closing without Save leaves the scheme
                        // untouched. Only a Save result applies the edited settings, through a
                        // command limited to this form's CommonData.
                        var clone = MelteRio.Services.BinarySerializer.DeepCopy(cData.SettingsCalculation);
                        using (var form = new StatUs.UI.Views.Settings.FrmSettingsCalculationData(clone))
                        {
                            form.ShowDialog((IWin32Window)workForm);
                            if (form.EditorDialogResult == StatUs.UI.Views.EditorDialogResult.Save)
                            {
                                // присвоить новую группу расчётных настроек
                                undoManager.Execute(
                                new UndoRedo.Commands.CommonData.SettingsCalculateCmd(
                                    form.Settings, new CommonData[] { cData }));
                                // Runs after the command so the caller can rebuild the menu and
                                // show the updated settings.
                                innerReloadCalcSettings?.Invoke();
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        Error(exc);
                    }
                });
                btSettings.DropDownItems.Add(openFrmSettingsCalculationItem);
            }
        }
    }
}
