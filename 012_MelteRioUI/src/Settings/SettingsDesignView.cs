/*
 * A settings panel that edits the report design options: the text marks, the bracket names in
 * three grammatical forms, four Word font styles, the lever name and two intro-table switches. The
 * constructor takes the object from Settings<SettingsDesign>.CopyInstance, and each control
 * handler writes one value into it and then calls Rebuild, which repaints every control from that
 * object. The updating flag stops the handlers from reacting to Rebuild's own assignments.
 * SaveSettings is the only place the edited values are handed back to Settings<SettingsDesign>.
 */
using MelteRio.Settings;
using MelteRio.UI;
using MelteRio.UI.Settings.SettingsTree;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MelteRio.UI.Settings
{
    [SettingsPanel("Оформление")]
    public partial class SettingsDesignView : UserControl, ISettingsPanel
    {
        /// <summary>
        /// The object all handlers edit and Rebuild reads from; btToDefault_Click replaces it
        /// wholesale, so nothing should keep an older reference to it.
        /// </summary>
        SettingsDesign settings;
        /// <summary>
        /// True only while Rebuild assigns control values; every value handler returns early when
        /// it is set, so programmatic Text, Checked and combo assignments do not write back into
        /// settings or call Rebuild again recursively.
        /// </summary>
        bool updating;

        public SettingsDesignView()
        {
            InitializeComponent();
            // Rebuild needs the controls created by InitializeComponent, so this order is
            // required.
            settings = Settings<SettingsDesign>.CopyInstance;
            Rebuild();
        }

        /// <summary>
        /// Hands the edited object to Settings&lt;SettingsDesign&gt;: first its Save, then Reload
        /// of the shared Instance with the edited values.
        /// </summary>
        public void SaveSettings()
        {
            settings.Reload(settings);
            Settings<SettingsDesign>.Save();
            Settings<SettingsDesign>.Instance.Reload(settings);
        }

        void Rebuild()
        {
            // Set before any assignment below, because each assignment can raise a TextChanged,
            // SelectedIndexChanged or CheckedChanged handler.
            updating = true;

            tbVSchemaSplitter.Text = settings.VSchemaSplitter;
            tbWeightBracketMark.Text = settings.WeightBracketMark;
            tbNoHProfileMark.Text = settings.NoHProfileMark;
            tbMultiplierMark.Text = settings.MultiplierMark;
            tbWeightBracketsText.Text = settings.WeightBracketText;
            tbWeightBracketsTextParent.Text = settings.WeightBracketTextParent;
            tbWeightBracketsTextMany.Text = settings.WeightBracketTextMany;
            tbWindBracketsText.Text = settings.WindBracketText;
            tbWindBracketsTextParent.Text = settings.WindBracketTextParent;
            tbWindBracketsTextMany.Text = settings.WindBracketTextMany;

            // A preset name is shown only when all three forms match that preset exactly; any hand
            // edit falls through to the empty text. Example: "Несущий", "Несущего", "Несущие"
            // shows "Несущий", but changing the plural to "Несущих" clears the combo.
            if (settings.WeightBracketText == "Несущий" && settings.WeightBracketTextParent == "Несущего" && settings.WeightBracketTextMany == "Несущие")
            {
                cbWeightBrackets.Text = "Несущий";
            }
            else if (settings.WeightBracketText == "Опорный" && settings.WeightBracketTextParent == "Опорного" && settings.WeightBracketTextMany == "Опорные")
            {
                cbWeightBrackets.Text = "Опорный";
            }
            else if (settings.WeightBracketText == "Весовой" && settings.WeightBracketTextParent == "Весового" && settings.WeightBracketTextMany == "Весовые")
            {
                cbWeightBrackets.Text = "Весовой";
            }
            else
            {
                cbWeightBrackets.Text = string.Empty;
            }

            // Same exact three-way match as for the weight brackets, with two presets instead of
            // three.
            if (settings.WindBracketText == "Опорный" && settings.WindBracketTextParent == "Опорного" && settings.WindBracketTextMany == "Опорные")
            {
                cbWindBrackets.Text = "Опорный";
            }
            else if (settings.WindBracketText == "Ветровой" && settings.WindBracketTextParent == "Ветрового" && settings.WindBracketTextMany == "Ветровые")
            {
                cbWindBrackets.Text = "Ветровой";
            }
            else
            {
                cbWindBrackets.Text = string.Empty;
            }

            // The stored colour is an int passed to Color.FromArgb, so each button previews its
            // style's colour and, on the next line, its font.
            btHeading1.ForeColor = Color.FromArgb(settings.Heading1Font.Color);
            btHeading2.ForeColor = Color.FromArgb(settings.Heading2Font.Color);
            btFormula.ForeColor = Color.FromArgb(settings.FormulaFont.Color);
            btLegend.ForeColor = Color.FromArgb(settings.LegendFont.Color);

            btHeading1.Font = settings.Heading1Font.ToFont();
            btHeading2.Font = settings.Heading2Font.ToFont();
            btFormula.Font = settings.FormulaFont.ToFont();
            btLegend.Font = settings.LegendFont.ToFont();
            cbLever.Text = settings.LeverTxt;
            chbIsShowTableInGlobalIntro.Checked = settings.IsShowTableInGlobalIntro;
            chbAllGeometryTableInIntro.Checked = settings.AllGeometryTableInIntro;
            // The reset button is enabled only while the current values differ from the defaults,
            // as judged by IsDefault.
            btToDefault.Enabled = !settings.IsDefault();

            updating = false;
        }

        /// <summary>
        /// Picking a preset overwrites all three forms at once. Text that matches no preset leaves
        /// settings unchanged, though Rebuild still runs.
        /// </summary>
        private void cbWeightBrackets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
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
            // Rebuild also refills the three weight text boxes; their change handlers see updating
            // and return, so they do not overwrite the preset just set.
            Rebuild();
        }

        /// <summary>
        /// Same scheme as the weight combo; only "Опорный" and "Ветровой" change settings.
        /// </summary>
        private void cbWindBrackets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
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

        /// <summary>
        /// Shared by the one-character mark boxes. Any key except Tab, arrows and modifier keys,
        /// Backspace included, clears a non-empty box before the key is processed, so typing
        /// replaces the mark. Example: the box holds "/" and "-" is typed. The stored value becomes
        /// "" and then "-".
        /// </summary>
        private void TextBoxSingleChar_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Cast to Control so the one handler serves every mark box it is attached to.
            var tb = (Control)sender;
            var navigationKey = e.KeyCode == Keys.Tab
                || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey
                || e.KeyCode == Keys.Menu;
            if (tb.Text.Length >= 1 && !navigationKey)
                tb.Text = string.Empty;
        }

        /// <summary>
        /// Every text handler follows one pattern: copy one box into one field, then Rebuild so the
        /// preset combos and the reset button reflect the new state.
        /// </summary>
        private void tbVSchemaSplitter_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.VSchemaSplitter = tbVSchemaSplitter.Text;

            Rebuild();
        }

        private void tbWeightBracketMark_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WeightBracketMark = tbWeightBracketMark.Text;

            Rebuild();
        }

        private void tbNoHProfileMark_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.NoHProfileMark = tbNoHProfileMark.Text;

            Rebuild();
        }

        /// <summary>
        /// Editing a single form here can break the preset match. Example: typing "Несущи" makes
        /// Rebuild show an empty weight combo.
        /// </summary>
        private void tbWeightBracketsText_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WeightBracketText = tbWeightBracketsText.Text;

            Rebuild();
        }

        private void tbWeightBracketsTextParent_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WeightBracketTextParent = tbWeightBracketsTextParent.Text;

            Rebuild();
        }

        private void tbWeightBracketsTextMany_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WeightBracketTextMany = tbWeightBracketsTextMany.Text;

            Rebuild();
        }

        private void tbWindBracketsText_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WindBracketText = tbWindBracketsText.Text;

            Rebuild();
        }

        private void tbWindBracketsTextParent_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WindBracketTextParent = tbWindBracketsTextParent.Text;

            Rebuild();
        }

        private void tbWindBracketsTextMany_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.WindBracketTextMany = tbWindBracketsTextMany.Text;

            Rebuild();
        }

        /// <summary>
        /// The whole object is replaced rather than its fields reset. No updating check is needed,
        /// because Rebuild never raises Click; its own assignments fire handlers that return early.
        /// </summary>
        private void btToDefault_Click(object sender, EventArgs e)
        {
            settings = Settings<SettingsDesign>.CopyDefault;
            Rebuild();
        }

        private void tbMultiplierMark_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.MultiplierMark = tbMultiplierMark.Text;

            Rebuild();
        }

        /// <summary>
        /// The dialog edits a clone, so Cancel leaves Heading1Font untouched; only on OK is the
        /// dialog's result stored and the button preview refreshed.
        /// </summary>
        private void btHeading1_Click(object sender, EventArgs e)
        {
            SettingsFont font = (SettingsFont)settings.Heading1Font.Clone();
            var sampleText = "Расчет прочности монтажной схемы №1";
            using (var fd = new SettingsFontDialog("Заголовка 1", sampleText, font))
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    settings.Heading1Font = fd.FontResult;
                    Rebuild();
                }
        }

        private void btHeading2_Click(object sender, EventArgs e)
        {
            // Same clone-and-confirm flow as the first heading, with a second-level heading as
            // sample text.
            SettingsFont font = (SettingsFont)settings.Heading2Font.Clone();
            var sampleText = "2. Расчет вертикального профиля";
            using (var fd = new SettingsFontDialog("Заголовка 2", sampleText, font))
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    settings.Heading2Font = fd.FontResult;
                    Rebuild();
                }
        }

        private void btFormula_Click(object sender, EventArgs e)
        {
            // Same clone-and-confirm flow; the sample is a formula line so the chosen style can be
            // judged on one.
            SettingsFont font = (SettingsFont)settings.FormulaFont.Clone();
            var sampleText = "Рz м.п.= Ро • yf • lx • yn + Рп • yf • yn, кН/м";
            using (var fd = new SettingsFontDialog("формул", sampleText, font))
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    settings.FormulaFont = fd.FontResult;
                    Rebuild();
                }
        }

        private void btLegend_Click(object sender, EventArgs e)
        {
            // The sample is three lines joined with "\n", so the dialog previews a multi-line
            // legend.
            SettingsFont font = (SettingsFont)settings.LegendFont.Clone();
            var sampleText = "где: Ро - вес облицовки по данным производителя, кг/м²\n" +
                "Lx - шаг направляющих по горизонтали, м\n" +
                "γf - коэффициент надежности по материалу.";
            using (var fd = new SettingsFontDialog("формул", sampleText, font))
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    settings.LegendFont = fd.FontResult;
                    Rebuild();
                }
        }

        /// <summary>
        /// Wired to both SelectedIndexChanged and TextChanged, so choosing a listed name and typing
        /// free text both store LeverTxt.
        /// </summary>
        private void cbLever_TextChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.LeverTxt = cbLever.Text;

            Rebuild();
        }

        /// <summary>
        /// Stores the checkbox state and rebuilds so the reset button tracks whether the values
        /// still equal the defaults.
        /// </summary>
        private void chbIsShowTableInGlobalIntro_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.IsShowTableInGlobalIntro = chbIsShowTableInGlobalIntro.Checked;

            Rebuild();
        }

        /// <summary>
        /// Same pattern as the other checkbox, for AllGeometryTableInIntro.
        /// </summary>
        private void chbAllGeometryTableInIntro_CheckedChanged(object sender, EventArgs e)
        {
            if (updating)
                return;

            settings.AllGeometryTableInIntro = chbAllGeometryTableInIntro.Checked;

            Rebuild();
        }
    }
}
