/*
 * Lets the user edit colour options on a settings object taken from
 * Settings<SettingsColors>.CopyInstance and store them on save. Each control handler writes one
 * value into that object and calls Rebuild, which pushes the whole object back into the radio
 * buttons, colour labels, preview images and crosshair bitmap. While Rebuild writes to controls it
 * raises the rebuilding flag, so the CheckedChanged and ValueChanged events it triggers return
 * early instead of calling Rebuild again. SaveSettings saves through Settings<SettingsColors> and
 * then reloads the shared Instance from the edited object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MelteRio.Settings;
using MelteRio.UI.Properties;
using StatUs.UI.Views.Settings.SettingsTree;

namespace MelteRio.UI.Settings
{
    [SettingsPanel("Цветовая схема")]
    public partial class SettingsColorsView : UserControl, ISettingsPanel
    {
        #region Fields

        /// <summary>
        /// The object all handlers edit; btToDefault_Click replaces it with
        /// Settings&lt;SettingsColors&gt;.CopyDefault, so nothing may keep a reference to an
        /// earlier one.
        /// </summary>
        private SettingsColors settings;
        /// <summary>
        /// True only while Rebuild runs; every handler that reacts to a programmatic value change
        /// checks it first.
        /// </summary>
        private bool rebuilding;

        #endregion Fields

        #region Constructors

        public SettingsColorsView()
        {
            InitializeComponent();

            this.settings = Settings<SettingsColors>.CopyInstance;

            // The crosshair bitmap is drawn from the current sizes, so it must be redrawn whenever
            // the picture box is resized.
            pbCursorEditorAlpha.SizeChanged += (s, e) => RebuildCursor();

            Rebuild();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// After saving, Instance is reloaded from the edited object so code reading Instance sees
        /// the new values.
        /// </summary>
        public void SaveSettings()
        {
            settings.Reload(settings);
            Settings<SettingsColors>.Save();

            Settings<SettingsColors>.Instance.Reload(settings);
        }

        /// <summary>
        /// The flag is set before any control is touched and cleared only at the end; without it,
        /// setting Checked or Value here would re-enter handlers that call Rebuild.
        /// </summary>
        private void Rebuild()
        {
            rebuilding = true;

            RebuildLeftPanelColors();
            RebuildResultsColors();

            lbNoCorrectBySNiPForeColor.BackColor = Color.FromArgb(settings.NoCorrectBySNiPForeColor);
            lbNoShemaCorrectBySNiPColor.BackColor = Color.FromArgb(settings.NoShemaCorrectBySNiPColor);

            // The preview label combines both chosen colours: background from
            // NoShemaCorrectBySNiPColor, text from NoCorrectBySNiPForeColor.
            lbNoCorrectPreview.BackColor = Color.FromArgb(settings.NoShemaCorrectBySNiPColor);
            lbNoCorrectPreview.ForeColor = Color.FromArgb(settings.NoCorrectBySNiPForeColor);

            RebuildCursor();

            // The reset button is enabled only while IsDefault returns false.
            btToDefault.Enabled = settings.IsDefault() == false;

            rebuilding = false;
        }

        private void RebuildLeftPanelColors()
        {
            btDiffColorMainTheme.Checked = !settings.IsOneColorMainTheme;
            btOneColorMainTheme.Checked = settings.IsOneColorMainTheme;

            Image diffImage = Resources.ColorThemeMainDiff;
            Image oneImage = Resources.ColorThemeMainOnlyOne;

            // Only the unselected theme's picture is dimmed with ToNoEnabled; the selected one
            // shows the resource image as is.
            if (settings.IsOneColorMainTheme)
                diffImage = diffImage.ToNoEnabled();
            else
                oneImage = oneImage.ToNoEnabled();

            pbDiffColorLeftPanel.Image = diffImage;
            pbOneColorLeftPanel.Image = oneImage;
        }

        private void RebuildResultsColors()
        {
            btResultsManyColor.Checked = settings.ResultsColorsVariant == SettingsColors.ResultsColors.Many;
            btResultsOneColor.Checked = settings.ResultsColorsVariant == SettingsColors.ResultsColors.One;

            Image manyColorsImage = Resources.ColorsResultsClassic;
            Image oneColorImage = Resources.ColorsResultsSimple;

            // Each picture is tested on its own, so a variant equal to neither Many nor One would
            // dim both.
            if (settings.ResultsColorsVariant != SettingsColors.ResultsColors.Many)
                manyColorsImage = manyColorsImage.ToNoEnabled();

            if (settings.ResultsColorsVariant != SettingsColors.ResultsColors.One)
                oneColorImage = oneColorImage.ToNoEnabled();

            pbResultsManyColor.Image = manyColorsImage;
            pbResultsOneColor.Image = oneColorImage;            

        }

        private void RebuildCursor()
        {
            Color cursorEditorColor = Color.FromArgb(settings.CursorEditorColor);
            lbCursorEditorColor.BackColor = cursorEditorColor;
            // The percentage must lie within the controls' range of 10 to 100; TrackBar and
            // NumericUpDown throw ArgumentOutOfRangeException for a value outside their Minimum
            // and Maximum.
            trackBarCursorEditorAlpha.Value = settings.CursorEditorAlpha;
            nudCursorEditorAlpha.Value = settings.CursorEditorAlpha;

            Bitmap bitmap = new Bitmap(Width, Height);

            // Converts the percentage to a 0 to 255 alpha, truncating: 100 gives 255, 50 gives 127
            // (from 127.5), 10 gives 25.
            int alpha = (int)((settings.CursorEditorAlpha / 100.0) * 255);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Pen cursorPen = new Pen(Color.FromArgb(alpha, cursorEditorColor)))
            using (Pen borderPen = new Pen(Color.FromArgb(200, 200, 200)))
            using (SolidBrush pointBrush = new SolidBrush(Color.FromArgb(128, pbCursorEditorAlpha.BackColor)))
            {
                int pbHalfWidth = pbCursorEditorAlpha.Width / 2;
                int pbHalfHeight = pbCursorEditorAlpha.Height / 2;
                // A 6 by 6 square centred in the picture box; each crosshair arm stops 3 pixels
                // from the centre so the lines meet the square's edges.
                Rectangle centerRect = new Rectangle(pbHalfWidth - 3, pbHalfHeight - 3, 6, 6);

                graphics.DrawLine(cursorPen, 0, pbHalfHeight, pbHalfWidth - 3, pbHalfHeight);
                graphics.DrawLine(cursorPen, pbHalfWidth + 3, pbHalfHeight, Width, pbHalfHeight);

                graphics.DrawLine(cursorPen, pbHalfWidth, 0, pbHalfWidth, pbHalfHeight - 3);
                graphics.DrawLine(cursorPen, pbHalfWidth, pbHalfHeight + 3, pbHalfWidth, Height);

                // The centre square is filled with the picture box background at alpha 128, then
                // outlined in light grey.
                graphics.FillRectangle(pointBrush, centerRect);
                graphics.DrawRectangle(borderPen, centerRect);

                pbCursorEditorAlpha.Image = bitmap;
            }
        }

        #region События контролов

        private void btToDefault_Click(object sender, EventArgs e)
        {
            // Rebuild then shows the defaults and, through IsDefault, decides whether the reset
            // button stays enabled.
            settings = Settings<SettingsColors>.CopyDefault;
            Rebuild();
        }

        /// <summary>
        /// The dialog opens on the current colour; only OK stores the chosen colour as an ARGB int
        /// and redraws, so Cancel leaves the settings untouched.
        /// </summary>
        private void lbNoShemaCorrectBySNiPColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = Color.FromArgb(settings.NoShemaCorrectBySNiPColor);
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                settings.NoShemaCorrectBySNiPColor = colorDialog.Color.ToArgb();
                Rebuild();
            }
        }

        private void lbNoCorrectBySNiPForeColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = Color.FromArgb(settings.NoCorrectBySNiPForeColor);
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                settings.NoCorrectBySNiPForeColor = colorDialog.Color.ToArgb();
                Rebuild();
            }
        }

        /// <summary>
        /// Each radio handler assigns its own fixed value rather than reading Checked.
        /// </summary>
        private void btDiffColors_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.IsOneColorMainTheme = false;
            Rebuild();
        }

        private void btOneColorMainTheme_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.IsOneColorMainTheme = true;
            Rebuild();
        }

        private void lbCursorEditorColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = Color.FromArgb(settings.CursorEditorColor);
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                settings.CursorEditorColor = colorDialog.Color.ToArgb();
                Rebuild();
            }
        }

        /// <summary>
        /// Scroll and ValueChanged both write CursorEditorAlpha; Rebuild then copies it to the
        /// other control, so dragging to 40 sets the numeric box to 40, whose ValueChanged returns
        /// early on the flag.
        /// </summary>
        private void trackBarCursorEditorAlpha_Scroll(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.CursorEditorAlpha = trackBarCursorEditorAlpha.Value;
            Rebuild();
        }

        private void nudCursorEditorAlpha_ValueChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.CursorEditorAlpha = (int)nudCursorEditorAlpha.Value;
            Rebuild();
        }

        private void btResultsManyColor_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            // The results variant is changed through settings methods rather than by assigning
            // ResultsColorsVariant directly.
            settings.ToManyResultsColor();
            Rebuild();
        }

        private void btResultsOneColor_CheckedChanged(object sender, EventArgs e)
        {
            if (rebuilding)
                return;

            settings.ToOneResultsColor();
            Rebuild();
        }

        #endregion События контролов

        #endregion Methods
    }
}
