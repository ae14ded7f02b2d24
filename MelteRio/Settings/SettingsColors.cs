/*
 * Holds the colour scheme for results: a warning threshold, colours for cells that fail the SNiP
 * check, an editor cursor colour with its alpha, and min/mid/max colour triples for force, stress,
 * StressH, deflection and bracket results. Every colour is kept as a packed ARGB int from
 * Color.ToArgb, which Color.FromArgb(int) turns back into a Color. The constructor sets fixed
 * defaults and then calls ToOneResultsColor. The two To…ResultsColor methods each replace the
 * whole result palette and set ResultsColorsVariant to match.
 */
using Common.Data;
using MelteRio.Data.Settings.Calculation.Attributes;
using System;
using System.Drawing;

namespace MelteRio.Settings
{
    [Serializable]
    [Data.Attributes.FClass("Цветовая схема")]
    public class SettingsColors : Settings<SettingsColors>, ISettings
    {
        /// <summary>
        /// Records which palette the result colours were last set from: One means a single shared
        /// colour, and Many means a separate white-to-dark scale for each result kind.
        /// </summary>
        public enum ResultsColors
        {
            //Одни
            One = 0,
            //Разные
            Many = 1
        }

        public bool IsOneColorMainTheme { get; set; }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsWarning { get; set; }

        [System.ComponentModel.DefaultValue(95)]
        public int WarningPercent { get; set; }

        public int NoShemaCorrectBySNiPColor { get; set; }

        public int NoCorrectBySNiPForeColor { get; set; }

        public int CursorEditorColor { get; set; }

        public int CursorEditorAlpha { get; set; }
        public ResultsColors ResultsColorsVariant { get; set; }
        public int NoCorrectBySNiPColor { get; set; }
        public int ForceMinColor { get; set; }

        public int ForceMidColor { get; set; }

        public int ForceMaxColor { get; set; }

        public int StressMinColor { get; set; }

        public int StressMidColor { get; set; }

        public int StressMaxColor { get; set; }

        public int StressHMinColor { get; set; }

        public int StressHMidColor { get; set; }

        public int StressHMaxColor { get; set; }
        public int DeflectMinColor { get; set; }

        public int DeflectMidColor { get; set; }

        public int DeflectMaxColor { get; set; }

        public int BracketMinColor { get; set; }

        public int BracketMidColor { get; set; }

        public int BracketMaxColor { get; set; }

        public SettingsColors()
        {
            NoShemaCorrectBySNiPColor = Color.FromArgb(242, 236, 0).ToArgb();
            NoCorrectBySNiPForeColor = Color.Black.ToArgb();

            CursorEditorColor = Color.FromArgb(242, 236, 0).ToArgb();
            CursorEditorAlpha = 50;

            IsWarning = true;
            WarningPercent = 95;

            // Runs last, so the NoCorrectBySNiP colours it assigns replace the yellow
            // NoShemaCorrectBySNiPColor set above, while the cursor colour and warning values stay
            // as set.
            ToOneResultsColor();
        }

        public void Init() { }

        /// <summary>
        /// Gives each result kind its own scale, with Min white, Mid a saturated hue and Max a
        /// darker shade of it; for example, stress goes white, then (255,0,0), then (180,0,0).
        /// </summary>
        public void ToManyResultsColor()
        {
            ResultsColorsVariant = ResultsColors.Many;

            NoCorrectBySNiPColor = Color.FromArgb(242, 236, 0).ToArgb();
            NoShemaCorrectBySNiPColor = Color.FromArgb(242, 236, 0).ToArgb();
            NoCorrectBySNiPForeColor = Color.Black.ToArgb();

            ForceMinColor = Color.White.ToArgb();
            ForceMidColor = Color.FromArgb(40, 185, 255).ToArgb();
            ForceMaxColor = Color.FromArgb(0, 130, 191).ToArgb();

            StressMinColor = Color.White.ToArgb();
            StressMidColor = Color.FromArgb(255, 0, 0).ToArgb();
            StressMaxColor = Color.FromArgb(180, 0, 0).ToArgb();

            StressHMinColor = Color.White.ToArgb();
            StressHMidColor = Color.FromArgb(0, 255, 0).ToArgb();
            StressHMaxColor = Color.FromArgb(0, 120, 0).ToArgb();

            DeflectMinColor = Color.White.ToArgb();
            DeflectMidColor = Color.FromArgb(146, 205, 220).ToArgb();
            DeflectMaxColor = Color.FromArgb(0, 120, 120).ToArgb();

            BracketMinColor = Color.White.ToArgb();
            BracketMidColor = Color.FromArgb(255, 128, 0).ToArgb();
            BracketMaxColor = Color.FromArgb(128, 64, 0).ToArgb();
        }

        public void ToOneResultsColor()
        {
            ResultsColorsVariant = ResultsColors.One;

            NoCorrectBySNiPColor = NoShemaCorrectBySNiPColor = Color.FromArgb(225, 0, 0).ToArgb();
            NoCorrectBySNiPForeColor = Color.Black.ToArgb();

            // All fifteen Min, Mid and Max colours get the same pale green (198,227,201), so
            // results of every kind and size are drawn alike; the chained assignment gives them
            // all the value of one ToArgb call.
            BracketMinColor = BracketMidColor = BracketMaxColor = DeflectMaxColor = DeflectMidColor = DeflectMinColor = StressHMaxColor = StressHMidColor = StressHMinColor = StressMaxColor = StressMidColor = StressMinColor = ForceMaxColor = ForceMidColor = ForceMinColor = Color.FromArgb(198, 227, 201).ToArgb();
        }
    }
}
