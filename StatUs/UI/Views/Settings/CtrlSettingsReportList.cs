/*
 * Edits named groups of Word report settings, showing one group at a time. The constructor takes
 * the list from Settings<SettingsReportList>.CopyInstance and selects its FullReportData group.
 * Each handler writes one control's value into the current group and then calls Rebuild, which
 * refreshes every control from that group. While Rebuild sets control values, the updating flag
 * makes the handlers return early, so they don't write the values back or call Rebuild again.
 * SaveSettings pushes the edited list into the stored settings, and every failure goes through
 * Error.
 */
#region using

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelteRio;
using MelteRio.Controls;
using MelteRio.Data;
using MelteRio.Services;
using MelteRio.Settings;
using MelteRio.UI;
using StatUs.UI.Services;

#endregion

namespace StatUs.UI.Views.Settings {

    [SettingsTree.SettingsPanel("Отчёт Word", 1000)]
    public partial class CtrlSettingsReportList : UserControl, SettingsTree.ISettingsPanel {
        /// <summary>
        /// True while control values are set from code; value-change handlers check it and return
        /// without writing to the group.
        /// </summary>
        bool updating;
        /// <summary>
        /// The group currently shown and edited; handlers change its fields directly.
        /// </summary>
        SettingsReportData settings;
        /// <summary>
        /// All groups being edited. The field is readonly, but its List is changed in place by the
        /// add, delete and reset handlers.
        /// </summary>
        readonly SettingsReportList settingsList;



        public CtrlSettingsReportList() {
            try {
                InitializeComponent();
                // Set before the font list is filled and before Rebuild, so any handler fired
                // during setup returns early.
                updating = true;
                // The font combo lists the family names from FontFamily.Families; Rebuild later
                // selects the group's family by setting Text.
                cbFontFamily.Items
                    .AddRange(FontFamily.Families.Select(ff => ff.Name).ToArray());

                settingsList = Settings<SettingsReportList>.CopyInstance;
                settings = settingsList.FullReportData;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Commits the edited list: it reloads the list from itself, saves through
        /// Settings&lt;SettingsReportList&gt;, then reloads the shared Instance from the edited
        /// list. Errors are reported rather than thrown to the caller.
        /// </summary>
        public void SaveSettings() {
            try {
                settingsList.Reload(settingsList);
                Settings<SettingsReportList>.Save();
                Settings<SettingsReportList>.Instance.Reload(settingsList);
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Rewrites every control from the current group. Handlers call it after each change, so
        /// derived states such as enabled buttons and sample fonts stay in step with the data.
        /// </summary>
        void Rebuild() {
            try {

                updating = true;

                // The name list is rebuilt on every call, so added, renamed or deleted groups show
                // up at once.
                cbSettingsName.Items.Clear();
                cbSettingsName.Items
                    .AddRange(settingsList.List.Select(s => s.Name).ToArray());
                cbSettingsName.Text = settings.Name;
                var index = settingsList.List.IndexOf(settings);
                // The group at index 0 can't be renamed or deleted, and neither can a group
                // missing from the list (-1). For example, with groups [first, A] and A selected,
                // index is 1 and both buttons are enabled.
                btRenameSettings.Enabled = btDeleteSettings.Enabled = index > 0;

                tbMultiplierMark.Text = settings.MultiplierMark;
                // Colours are stored as ARGB integers and turned back into Color for the sample
                // buttons.
                btHeading1.ForeColor = Color.FromArgb(settings.Heading1Font.Color);
                btHeading2.ForeColor = Color.FromArgb(settings.Heading2Font.Color);
                btFormula.ForeColor = Color.FromArgb(settings.FormulaFont.Color);
                btLegend.ForeColor = Color.FromArgb(settings.LegendFont.Color);
                cbFontFamily.Text = settings.FontFamily;
                nudNormalFontSize.Value = settings.NormalFontSize;
                // Each sample button shows its font built with the whole group as context, so a
                // change to the font family or normal size also changes these previews.
                btHeading1.Font = settings.Heading1Font.ToFont(settings);
                btHeading2.Font = settings.Heading2Font.ToFont(settings);
                btFormula.Font = settings.FormulaFont.ToFont(settings);
                btLegend.Font = settings.LegendFont.ToFont(settings);
                chbIsShowTableInGlobalIntro.Checked = settings.IsShowTableInGlobalIntro;
                chbIsShowKnerIfNoIntermediaProfile.Checked = settings.IsShowKnerIfNoIntermediaProfile;
                chbAllGeometryTableInIntro.Checked = settings.AllGeometryTableInIntro;
                chbIsIceVProfile.Checked = settings.IsIceVProfile;
                chbIsShowHProfileOnDiagram.Checked = settings.IsShowHProfileOnDiagram;
                chbIsShowValuesOnDiagram.Checked = settings.IsShowValuesOnDiagram;
                // Each radio button is checked only when the stored mode matches its value.
                chbResultsAll.Checked = settings.ResultsInReportMode == ResultsInReportMode.All;
                chbResultsAllWithoutMid.Checked = settings.ResultsInReportMode == ResultsInReportMode.AllWithoutMid;
                chbResultsMaximum.Checked = settings.ResultsInReportMode == ResultsInReportMode.Maximum;
                chbIsCheckArithmeticErrorInFormula.Checked = settings.IsCheckArithmeticErrorInFormula;
                nudArithmeticTolerance.Value = (decimal)settings.ArithmeticTolerance;
                // The tolerance can only be edited while the arithmetic check is on.
                nudArithmeticTolerance.Enabled = settings.IsCheckArithmeticErrorInFormula;
                chbToPDF.Checked = settings.IsToPDF;
                // Reset is offered only when the group differs from its defaults.
                btToDefault.Enabled = !settings.IsDefault();

            } catch (Exception ex) {
                Error(ex);
            } finally {
                // Clears the flag in finally, so a failure part-way through doesn't leave every
                // handler switched off.
                updating = false;
            }
        }

        /// <summary>
        /// Replaces the current group in its list slot with a new SettingsReportData that keeps
        /// only the name. If the group is not in the list, index is -1 and the assignment throws,
        /// which Error reports.
        /// </summary>
        void btToDefault_Click(object sender, EventArgs e) {
            try {
                var oldSettings = settings;
                var index = settingsList.List.IndexOf(settings);
                // The scroll position is read before the rebuild and written back after it, so the
                // user's place in the panel is kept.
                var scroll = VerticalScroll.Value;
                settings = new SettingsReportData { Name = oldSettings.Name };
                settingsList.List[index] = settings;
                Rebuild();
                VerticalScroll.Value = scroll;
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Reports an exception through BugService. If the report itself fails, the text of that
        /// second exception is shown with MessageService.Error instead.
        /// </summary>
        void Error(Exception ex) {
            try {

                BugService.Report(this, ex);
            } catch (Exception ex1) {
                MessageService.Error(ex1.ToString());
            }
        }

        void cbSettingsName_SelectedIndexChanged(object sender, EventArgs e) {
            if (updating) return;
            try {
                // Finds the group by its display name. Add and rename reject duplicates, so the
                // first match is the only one. If no name matches, First throws and the exception
                // is reported.
                settings = settingsList.List.First(s => s.Name == cbSettingsName.Text);
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void btAddSettings_Click(object sender, EventArgs e) {
            try {
                // Asks for a name. On OK, an empty name or one already used by a group (exact,
                // case-sensitive match) is rejected with a message and the list is unchanged.
                using (var frm = new TextEditorDialog("", "Введите название новой группы настроек")) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        var name = frm.NewText;
                        if (name.IsEmpty()) {
                            MessageService.Error("Название не может быть пустым");
                            return;
                        }
                        if (settingsList.List.Any(s => s.Name == name)) {
                            MessageService.Error("В списке настроек уже присутствует группа с именем '" + name + "'.\n" +
                                                 "Введите другое имя.");
                            return;
                        }
                        // The new group starts as a deep copy of the current one, so later edits
                        // to it don't reach the group it was copied from.
                        var newSettings = BinarySerializer.DeepCopy(settings);
                        newSettings.Name = name;
                        settingsList.List.Add(newSettings);
                        settings = newSettings;
                        Rebuild();
                    }
                }
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void btRenameSettings_Click(object sender, EventArgs e) {
            try {
                // The dialog starts with the current name. The duplicate check also matches the
                // group's own name, so confirming an unchanged name shows the duplicate message.
                using (var frm = new TextEditorDialog(settings.Name, "Введите новое название группы настроек")) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        var name = frm.NewText;
                        if (name.IsEmpty()) {
                            MessageService.Error("Название не может быть пустым");
                            return;
                        }
                        if (settingsList.List.Any(s => s.Name == name)) {
                            MessageService.Error("В списке настроек уже присутствует группа с именем '" + name + "'.\n" +
                                                 "Введите другое имя.");
                            return;
                        }
                        // Renames the group in place; Rebuild then refreshes the name list and
                        // selection.
                        settings.Name = name;
                        Rebuild();
                    }
                }
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Removes the current group and falls back to FullReportData. The button is enabled only
        /// for groups after the first.
        /// </summary>
        void btDeleteSettings_Click(object sender, EventArgs e) {
            try {
                settingsList.List.Remove(settings);
                settings = settingsList.FullReportData;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void cbFontFamily_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                // The chosen family is stored on the group; the following Rebuild applies it to
                // the four sample buttons.
                settings.FontFamily = cbFontFamily.Text;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void nudNormalFontSize_ValueChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                // The decimal value is truncated to an int. The control is set to zero decimal
                // places, so whole sizes are expected here.
                settings.NormalFontSize = (int)nudNormalFontSize.Value;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// The dialog edits a clone of the heading font, so Cancel leaves the group unchanged. Only
        /// OK stores the dialog's result.
        /// </summary>
        void btHeading1_Click(object sender, EventArgs e) {
            try {
                var font = (SettingsFont)settings.Heading1Font.Clone();
                using (var frm = new FrmSettingsFont("Заголовка 1",
                    "Расчет прочности монтажной схемы №1",
                    font, settings)) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        settings.Heading1Font = frm.FontResult;
                        Rebuild();
                    }
                }
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Same clone-then-commit flow as the first heading, with its own sample text.
        /// </summary>
        void btHeading2_Click(object sender, EventArgs e) {
            try {
                var font = (SettingsFont)settings.Heading2Font.Clone();
                using (var frm = new FrmSettingsFont("Заголовка 2",
                    "2. Расчет вертикального профиля",
                    font, settings)) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        settings.Heading2Font = frm.FontResult;
                        Rebuild();
                    }
                }
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Same clone-then-commit flow, previewed with a sample formula line.
        /// </summary>
        void btFormula_Click(object sender, EventArgs e) {
            try {
                var font = (SettingsFont)settings.FormulaFont.Clone();
                using (var frm = new FrmSettingsFont("формул",
                    "Рz м.п.= Ро • yf • lx • yn + Рп • yf • yn, кН/м",
                    font, settings)) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        settings.FormulaFont = frm.FontResult;
                        Rebuild();
                    }
                }
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Same clone-then-commit flow, previewed with a multi-line legend sample.
        /// </summary>
        void btLegend_Click(object sender, EventArgs e) {
            try {
                var font = (SettingsFont)settings.LegendFont.Clone();
                var tb = ("где: Ро - вес облицовки по данным производителя, кг/м²\n" +
                          "Lx - шаг направляющих по горизонтали, м\n" +
                          "γf - Коэффициент надёжности по весовой нагрузке.");
                using (var frm = new FrmSettingsFont("легенд", tb, font, settings)) {
                    if (frm.ShowDialog(this) == DialogResult.OK) {
                        settings.LegendFont = frm.FontResult;
                        Rebuild();
                    }
                }
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Runs on every keystroke. Rebuild writes the text back while updating is set, so this
        /// handler does not run again in a loop.
        /// </summary>
        void tbMultiplierMark_TextChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.MultiplierMark = tbMultiplierMark.Text;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Each checkbox handler below follows the same pattern: skip while updating, copy Checked
        /// into the matching group flag, then call Rebuild.
        /// </summary>
        void chbIsShowTableInGlobalIntro_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsShowTableInGlobalIntro = chbIsShowTableInGlobalIntro.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void chbIsShowKnerIfNoIntermediaProfile_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsShowKnerIfNoIntermediaProfile = chbIsShowKnerIfNoIntermediaProfile.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void chbAllGeometryTableInIntro_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.AllGeometryTableInIntro = chbAllGeometryTableInIntro.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void chbIsShowValuesOnDiagram_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsShowValuesOnDiagram = chbIsShowValuesOnDiagram.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void chbIsShowHProfileOnDiagram_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsShowHProfileOnDiagram = chbIsShowHProfileOnDiagram.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }

        }

        void chbIsIceVProfile_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsIceVProfile = chbIsIceVProfile.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// After this change, Rebuild enables or disables the tolerance field to match the new
        /// flag.
        /// </summary>
        void chbIsCheckArithmeticErrorInFormula_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsCheckArithmeticErrorInFormula = chbIsCheckArithmeticErrorInFormula.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void nudArithmeticTolerance_ValueChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                // The decimal from the control is stored as a double in the group.
                settings.ArithmeticTolerance = (double)nudArithmeticTolerance.Value;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Only shows a fixed explanation of the arithmetic check and its tolerance; no settings
        /// are changed.
        /// </summary>
        void btHelpIsCheckArithmeticErrorInFormula_Click(object sender, EventArgs e) {
            try {
                MessageService.Message("При включенном параметре в ходе вывода отчёта в Word будут создаваться примечания " +
                                       "об обнаруженных отклонениях в арифметике, превышающих указанные в пункте \"Допуск " +
                                       "отклонений при проверке арифметики\"." +
                                       "\nДопуск необходим для снижения количества примечаний, связанных с отклонениями при округлении.");
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Each radio handler stores its own mode whenever its CheckedChanged fires, then calls
        /// Rebuild to redraw all three buttons from the stored mode.
        /// </summary>
        void chbResultsAll_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.ResultsInReportMode = ResultsInReportMode.All;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void chbResultsAllWithoutMid_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.ResultsInReportMode = ResultsInReportMode.AllWithoutMid;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        void chbResultsMaximum_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.ResultsInReportMode = ResultsInReportMode.Maximum;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }

        /// <summary>
        /// Stores the PDF output flag on the current group only; other groups keep their own value.
        /// </summary>
        void chbToPDF_CheckedChanged(object sender, EventArgs e) {
            try {
                if (updating) return;
                settings.IsToPDF = chbToPDF.Checked;
                Rebuild();
            } catch (Exception ex) {
                Error(ex);
            }
        }
    }
}
