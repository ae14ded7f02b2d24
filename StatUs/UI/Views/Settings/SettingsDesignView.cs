/*
 * A settings page that edits report design options and keeps its form and two settings objects in
 * step. At construction it takes CopyInstance objects of SettingsDesign and SettingsReportData,
 * and Rebuild copies every value from them into the controls. Each control handler writes one
 * value back into one of these objects, then calls Rebuild again so the dependent controls
 * refresh. The updating flag marks the time Rebuild spends setting controls, so that handlers
 * ignore the events it fires. SaveSettings is the only place the edited objects reach the live
 * Settings instances.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.UI;

namespace StatUs.UI.Views.Settings
{
    [UI.Views.Settings.SettingsTree.SettingsPanel("Оформление")]
    public partial class SettingsDesignView : UserControl, UI.Views.Settings.SettingsTree.ISettingsPanel
    {
        /// <summary>
        /// Holds the design values this page edits: the symbol marks, the bracket names, the lever
        /// name and the diagram flag. btToDefault_Click can replace the object, so read it anew
        /// each time and don't cache it.
        /// </summary>
        private SettingsDesign settings;

        /// <summary>The report's marks, fonts and intro tables (read by the Word report), edited the same way.</summary>
        private SettingsReportData reportSettings;

        /// <summary>Блокирует обработку событий при программных изменениях свойств элементов управления</summary>
        private bool updating = false;

        /// <summary>
        /// InitializeComponent must run before Rebuild, because Rebuild writes into the controls it
        /// creates. Both settings objects must also be assigned before Rebuild, which reads them.
        /// </summary>
        public SettingsDesignView()
        {
            InitializeComponent();
            settings = Settings<SettingsDesign>.CopyInstance;
            reportSettings = Settings<SettingsReportData>.CopyInstance;
            Rebuild();
        }

        /// <summary>
        /// Called from outside the page to commit its edits. For each type it calls Save on the
        /// static Settings class, then reloads Instance from this page's object. Nothing reaches
        /// the live settings before this call.
        /// </summary>
        public void SaveSettings()
        {
            settings.Reload(settings);
            Settings<SettingsDesign>.Save();
            Settings<SettingsDesign>.Instance.Reload(settings);
            Settings<SettingsReportData>.Save();
            Settings<SettingsReportData>.Instance.Reload(reportSettings);
        }

        /// <summary>
        /// Puts every control back into line with the two settings objects. The handlers call it
        /// after every edit, so derived state stays current: the preset shown in each bracket
        /// combo, the enabled state of the tolerance box and of the reset button.
        /// </summary>
        private void Rebuild()
        {
            try
            {
                // Setting Text, Checked or Value below fires the same events the user's edits
                // fire. Without this flag each handler would call Rebuild again and recurse.
                updating = true;
                #region Условные обозначения

                this.tbVSchemaSplitter.Text = settings.VSchemaSplitter;
                this.tbWeightBracketMark.Text = settings.WeightBracketMark;
                this.tbNoHProfileMark.Text = settings.NoHProfileMark;
                this.tbMultiplierMark.Text = reportSettings.MultiplierMark;

                #endregion

                #region Название кронштейнов

                this.tbWeightBracketsText.Text = settings.WeightBracketText;
                this.tbWeightBracketsTextParent.Text = settings.WeightBracketTextParent;
                this.tbWeightBracketsTextMany.Text = settings.WeightBracketTextMany;
                this.tbWindBracketsText.Text = settings.WindBracketText;
                this.tbWindBracketsTextParent.Text = settings.WindBracketTextParent;
                this.tbWindBracketsTextMany.Text = settings.WindBracketTextMany;

                #region Несущий кронштейн

                // A preset shows in the combo only when all three case forms match it exactly. For
                // example, Несущий / Несущего / Несущие selects "Несущий". If only the plural is
                // changed to something else, no branch matches and the combo goes blank.
                if (settings.WeightBracketText == "Несущий"
                    && settings.WeightBracketTextParent == "Несущего"
                    && settings.WeightBracketTextMany == "Несущие")
                {
                    cbWeightBrackets.Text = "Несущий";
                }
                else if (settings.WeightBracketText == "Опорный"
                    && settings.WeightBracketTextParent == "Опорного"
                    && settings.WeightBracketTextMany == "Опорные")
                {
                    cbWeightBrackets.Text = "Опорный";
                }
                else if (settings.WeightBracketText == "Весовой"
                    && settings.WeightBracketTextParent == "Весового"
                    && settings.WeightBracketTextMany == "Весовые")
                {
                    cbWeightBrackets.Text = "Весовой";
                }
                else
                {
                    cbWeightBrackets.Text = string.Empty;
                }

                #endregion

                #region Опорный кронштейн

                // Same matching as for the weight bracket, against the two wind presets that
                // cbWindBrackets lists.
                if (settings.WindBracketText == "Опорный"
                    && settings.WindBracketTextParent == "Опорного"
                    && settings.WindBracketTextMany == "Опорные")
                {
                    cbWindBrackets.Text = "Опорный";
                }
                else if (settings.WindBracketText == "Ветровой"
                    && settings.WindBracketTextParent == "Ветрового"
                    && settings.WindBracketTextMany == "Ветровые")
                {
                    cbWindBrackets.Text = "Ветровой";
                }
                else
                {
                    cbWindBrackets.Text = string.Empty;
                }

                #endregion

                #endregion

                #region Шрифты

                // The button text colour comes from the ARGB integer stored in each SettingsFont.
                // The buttons then preview the colour a style will have in the report.
                btHeading1.ForeColor = Color.FromArgb(reportSettings.Heading1Font.Color);
                btHeading2.ForeColor = Color.FromArgb(reportSettings.Heading2Font.Color);
                btFormula.ForeColor = Color.FromArgb(reportSettings.FormulaFont.Color);
                btLegend.ForeColor = Color.FromArgb(reportSettings.LegendFont.Color);

                // Set before the button fonts below are built, because ToFont receives the whole
                // reportSettings object.
                nudNormalFontSize.Value = reportSettings.NormalFontSize;

                btHeading1.Font = reportSettings.Heading1Font.ToFont(reportSettings);
                btHeading2.Font = reportSettings.Heading2Font.ToFont(reportSettings);
                btFormula.Font = reportSettings.FormulaFont.ToFont(reportSettings);
                btLegend.Font = reportSettings.LegendFont.ToFont(reportSettings);

                #endregion

                cbLever.Text = settings.LeverTxt;

                chbIsShowTableInGlobalIntro.Checked = reportSettings.IsShowTableInGlobalIntro;
                chbAllGeometryTableInIntro.Checked = reportSettings.AllGeometryTableInIntro;
                chbIsShowValuesOnDiagram.Checked = settings.IsShowValuesOnDiagram;

                chbIsCheckArithmeticErrorInFormula.Checked = reportSettings.IsCheckArithmeticErrorInFormula;
                // The tolerance is stored as a double and shown as a decimal. The handler converts
                // it back with a cast to double.
                nudArithmeticTolerance.Value = (decimal)reportSettings.ArithmeticTolerance;
                // The tolerance only matters while checking is on. Unticking the checkbox
                // therefore disables the box on the next Rebuild.
                nudArithmeticTolerance.Enabled = reportSettings.IsCheckArithmeticErrorInFormula;

                // The reset button stays enabled while either object differs from its defaults. It
                // goes disabled only when both IsDefault calls return true.
                btToDefault.Enabled = !settings.IsDefault() || !reportSettings.IsDefault();
            }
            catch (System.Exception ex)
            {
                // Any exception while filling the controls is shown to the user and not rethrown.
                // The controls set after the failing line keep their old values.
                MessageService.Error(ex, true);
            }
            finally
            {
                // Cleared in finally so that a failed rebuild does not leave every handler
                // ignoring user input.
                updating = false;
            }
        }

        #region WeightBrackets

        /// <summary>
        /// Writes all three case forms of the chosen preset together, so the Rebuild that follows
        /// finds a full match and keeps the selection. The combo is a DropDownList, so its Text is
        /// always one of the three items or empty. If it is empty, no branch runs and the settings
        /// stay as they were.
        /// </summary>
        private void cbWeightBrackets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            if (cbWeightBrackets.Text == "Несущий")
            {
                settings.WeightBracketText = "Несущий";
                settings.WeightBracketTextParent = "Несущего";
                settings.WeightBracketTextMany = "Несущие";
            }
            else if (cbWeightBrackets.Text == "Опорный")
            {
                settings.WeightBracketText = "Опорный";
                settings.WeightBracketTextParent = "Опорного";
                settings.WeightBracketTextMany = "Опорные";
            }
            else if (cbWeightBrackets.Text == "Весовой")
            {
                settings.WeightBracketText = "Весовой";
                settings.WeightBracketTextParent = "Весового";
                settings.WeightBracketTextMany = "Весовые";
            }

            Rebuild();
        }

        #endregion

        #region WindBrackets


        /// <summary>
        /// Works like the weight bracket handler, with the two wind presets. Free text typed into
        /// the three text boxes is overwritten only when a preset is picked here.
        /// </summary>
        private void cbWindBrackets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating) return;

            if (cbWindBrackets.Text == "Опорный")
            {
                settings.WindBracketText = "Опорный";
                settings.WindBracketTextParent = "Опорного";
                settings.WindBracketTextMany = "Опорные";
            }
            else if (cbWindBrackets.Text == "Ветровой")
            {
                settings.WindBracketText = "Ветровой";
                settings.WindBracketTextParent = "Ветрового";
                settings.WindBracketTextMany = "Ветровые";
            }

            Rebuild();
        }

        #endregion

        /// <summary>
        /// Shared by the one-character symbol boxes. Any key except Tab, arrows and modifier keys
        /// clears a non-empty box before the key is handled. For example, box "x" plus key "+" gives "+". Clearing fires
        /// TextChanged, so the setting briefly becomes empty.
        /// </summary>
        private void TextBoxSingleChar_PreviewKeyDown(
            object sender, PreviewKeyDownEventArgs e)
        {
            Control ctrl = (Control)sender;

            // Keys.Menu is the Alt key. Any key not in this list counts as an edit, including
            // Delete and Backspace.
            bool navigationKey = e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey
                || e.KeyCode == Keys.Menu;

            if (ctrl.Text.Length >= 1 && !navigationKey)
            {
                ctrl.Text = string.Empty;
            }
        }

        #region Условные обозначения

        /// <summary>
        /// Each symbol box stores its raw text, including an empty string. The PreviewKeyDown
        /// handler clears the box before each typed key, so each new key press briefly stores an
        /// empty string.
        /// </summary>
        private void tbVSchemaSplitter_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.VSchemaSplitter = tbVSchemaSplitter.Text;
            Rebuild();
        }

        private void tbWeightBracketMark_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WeightBracketMark = tbWeightBracketMark.Text;
            Rebuild();
        }

        private void tbNoHProfileMark_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.NoHProfileMark = tbNoHProfileMark.Text;
            Rebuild();
        }

        #endregion

        #region Название кронштейнов

        #region WeightBrackets

        /// <summary>
        /// Editing one case form by hand can break the full match Rebuild looks for. The preset
        /// combo then goes blank, while the other two forms keep their values.
        /// </summary>
        private void tbWeightBracketsText_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WeightBracketText = tbWeightBracketsText.Text;
            Rebuild();
        }

        private void tbWeightBracketsTextParent_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WeightBracketTextParent = tbWeightBracketsTextParent.Text;
            Rebuild();
        }

        private void tbWeightBracketsTextMany_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WeightBracketTextMany = tbWeightBracketsTextMany.Text;
            Rebuild();
        }

        #endregion

        #region WindBrackets

        private void tbWindBracketsText_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WindBracketText = tbWindBracketsText.Text;
            Rebuild();
        }

        private void tbWindBracketsTextParent_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WindBracketTextParent = tbWindBracketsTextParent.Text;
            Rebuild();
        }

        private void tbWindBracketsTextMany_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.WindBracketTextMany = tbWindBracketsTextMany.Text;
            Rebuild();
        }

        #endregion

        #endregion

        /// <summary>
        /// Swaps in fresh CopyDefault objects instead of changing the current ones, so the
        /// SaveSettings that follows will commit the defaults. It does not check updating, because
        /// a button click is never raised by Rebuild.
        /// </summary>
        private void btToDefault_Click(object sender, EventArgs e)
        {
            settings = Settings<SettingsDesign>.CopyDefault;
            reportSettings = Settings<SettingsReportData>.CopyDefault;
            Rebuild();
        }

        /// <summary>
        /// MultiplierMark lives in reportSettings, not in settings, even though its box sits among
        /// the design marks.
        /// </summary>
        private void tbMultiplierMark_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            reportSettings.MultiplierMark = tbMultiplierMark.Text;
            Rebuild();
        }

        #region Шрифты

        /// <summary>
        /// The dialog works on a Clone, so Cancel leaves Heading1Font untouched. Only OK replaces
        /// it with FontResult, and then Rebuild repaints the button with the new font and colour.
        /// </summary>
        private void btHeading1_Click(object sender, EventArgs e)
        {
            SettingsFont tempFont = (SettingsFont)reportSettings.Heading1Font.Clone();
            // The two strings are the style name shown in the dialog and a sample line to preview.
            // The design settings object is passed along with them.
            using (SettingsFontDialog sfd = new SettingsFontDialog(
                "Заголовка 1",
                "Расчет прочности монтажной схемы №1",
                tempFont, settings))
            {
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    reportSettings.Heading1Font = sfd.FontResult;
                    Rebuild();
                }
            }
        }

        private void btHeading2_Click(object sender, EventArgs e)
        {
            // Same clone-then-accept flow as Heading 1, for Heading2Font.
            SettingsFont tempFont = (SettingsFont)reportSettings.Heading2Font.Clone();
            using (SettingsFontDialog sfd = new SettingsFontDialog(
                "Заголовка 2",
                "2. Расчет вертикального профиля",
                tempFont, settings))
            {
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    reportSettings.Heading2Font = sfd.FontResult;
                    Rebuild();
                }
            }
        }

        private void btFormula_Click(object sender, EventArgs e)
        {
            // Same clone-then-accept flow, for FormulaFont, with a sample formula as the preview
            // text.
            SettingsFont tempFont = (SettingsFont)reportSettings.FormulaFont.Clone();
            using (SettingsFontDialog sfd = new SettingsFontDialog(
                "формул",
                "Рz м.п.= Ро • yf • lx • yn + Рп • yf • yn, кН/м",
                tempFont, settings))
            {
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    reportSettings.FormulaFont = sfd.FontResult;
                    Rebuild();
                }
            }
        }

        private void btLegend_Click(object sender, EventArgs e)
        {
            SettingsFont tempFont = (SettingsFont)reportSettings.LegendFont.Clone();
            // The preview for legends is several lines joined with \n, so the dialog previews a
            // multi-line block.
            string legendTemplate =
                "где: Ро - вес облицовки по данным производителя, кг/м²" +
                "\nLx - шаг направляющих по горизонтали, м" +
                "\nγf - коэффициент надежности по материалу.";
            using (SettingsFontDialog sfd = new SettingsFontDialog(
                "легенд",
                legendTemplate,
                tempFont, settings))
            {
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    reportSettings.LegendFont = sfd.FontResult;
                    Rebuild();
                }
            }
        }

        #endregion

        #region Разное

        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged. The combo accepts typed text as well
        /// as its two items. Picking an item can raise both events, and each one stores the text
        /// and rebuilds.
        /// </summary>
        private void cbLever_TextChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.LeverTxt = cbLever.Text;
            Rebuild();
        }

        private void chbIsShowTableInGlobalIntro_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            reportSettings.IsShowTableInGlobalIntro = chbIsShowTableInGlobalIntro.Checked;
            Rebuild();
        }

        private void chbAllGeometryTableInIntro_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            reportSettings.AllGeometryTableInIntro = chbAllGeometryTableInIntro.Checked;
            Rebuild();
        }

        #endregion

        #region ArithmeticErrors
        /// <summary>
        /// After storing the flag, Rebuild enables or disables nudArithmeticTolerance to match.
        /// </summary>
        private void chbIsCheckArithmeticErrorInFormula_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            reportSettings.IsCheckArithmeticErrorInFormula = chbIsCheckArithmeticErrorInFormula.Checked;
            Rebuild();
        }

        private void nudArithmeticTolerance_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            // The value is stored as a double percentage; the designer caps the box at 50 with "%"
            // as its unit.
            reportSettings.ArithmeticTolerance = (double)nudArithmeticTolerance.Value;
            Rebuild();
        }

        private void btHelpIsCheckArithmeticErrorInFormula_Click(object sender, EventArgs e)
        {
            MessageService.Message("При включенном параметре в ходе вывода отчёта в Word будут создаваться примечания об обнаруженных отклонениях в арфметике, превышающих указанные в пункте \"Допуск отклонений при проверке арифметики\".\n"
                + "Доупуск необходим для снижения количества примечаний, связанных с отклонениями при округлении."
                );
        }
        #endregion

        /// <summary>
        /// The cast to int drops any fraction; the designer limits this box to 0 decimal places,
        /// with a maximum of 50. Rebuild then rebuilds the four preview button fonts with the new
        /// size.
        /// </summary>
        private void nudNormalFontSize_ValueChanged(object sender, EventArgs e)
        {
            if (updating) return;

            reportSettings.NormalFontSize = (int)nudNormalFontSize.Value;
            Rebuild();
        }

        /// <summary>
        /// This flag lives in the design settings, while the two intro-table flags above live in
        /// reportSettings.
        /// </summary>
        private void chbIsShowValuesOnDiagram_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;

            settings.IsShowValuesOnDiagram = chbIsShowValuesOnDiagram.Checked;
            Rebuild();
        }
    }
}
