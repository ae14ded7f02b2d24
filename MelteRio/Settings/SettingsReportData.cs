/*
 * Describes one Word report setup: its name, the fonts for body text, headings, formulas and
 * legends, and flags and a tolerance that control what the report shows. The constructor sets
 * every default and Init adds nothing. The DefaultValue attributes repeat the constructor values,
 * so CopyDefault and a plain new object hold the same values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using MelteRio.Data;
using MelteRio.Data.Attributes;

namespace MelteRio.Settings
{


    [Serializable]
    [FClass("Отчёт Word")]
    public class SettingsReportData : Settings<SettingsReportData>, ISettings
    {
        public SettingsReportData()
        {
            Name = "Полный отчёт";
            MultiplierMark = "•";
            NormalFontSize = 10;
            FontFamily = "ISOCPEUR";
            // Colours are stored as ARGB integers from ColorTranslator. Both heading fonts and the
            // formula font share one colour, and the legend font uses another.
            Heading1Font = new SettingsFont
            {
                Size = 18,
                Color = ColorTranslator.FromHtml("#2E74B5").ToArgb(),
                Bold = true,
                Underline = true
};
            Heading2Font = new SettingsFont
            {
                Size = 14,
                Color = ColorTranslator.FromHtml("#2E74B5").ToArgb(),
                Bold = true
            };
            FormulaFont = new SettingsFont
            {
                Size = 12,
                Color = ColorTranslator.FromHtml("#2E74B5").ToArgb()
            };
            LegendFont = new SettingsFont
            {
                Size = 10,
                Color = ColorTranslator.FromHtml("#808080").ToArgb()
            };

            IsShowHProfileOnDiagram = true;
            IsShowTableInGlobalIntro = true;
            IsShowKnerIfNoIntermediaProfile = true;
            IsIceVProfile = true;
            ArithmeticTolerance = 0.03;
        }

        /// <summary>
        /// Empty because the constructor already sets all defaults; ISettings requires this method
        /// and CopyDefault calls it.
        /// </summary>
        public void Init()
        {
        }

        #region ---------------------------------------------------Свойства--------------------------------
        [DefaultValue("Полный отчёт")]
        public string Name { get; set; }

        [DefaultValue("•")]
        public string MultiplierMark { get; set; }

        [DefaultValue(10)]
        public int NormalFontSize { get; set; }

        [DefaultValue("ISOCPEUR")]
        public string FontFamily { get; set; }

        /// <summary>
        /// The font properties carry no DefaultValue, so their defaults exist only in the
        /// constructor.
        /// </summary>
        public SettingsFont Heading1Font { get; set; }

        public SettingsFont Heading2Font { get; set; }

        public SettingsFont FormulaFont { get; set; }

        public SettingsFont LegendFont { get; set; }

        [DefaultValue(true)]
        public bool IsShowTableInGlobalIntro { get; set; }

        [DefaultValue(true)]
        public bool IsShowKnerIfNoIntermediaProfile { get; set; }

        public bool AllGeometryTableInIntro { get; set; }

        public bool IsCheckArithmeticErrorInFormula { get; set; }

        [DefaultValue(0.03)]
        public double ArithmeticTolerance { get; set; }

        [DefaultValue(true)]
        public bool IsShowHProfileOnDiagram { get; set; }

        public bool IsShowValuesOnDiagram { get; set; }

        public bool IsToPDF { get; set; }

        [DefaultValue(true)]
        public bool IsIceVProfile { get; set; }

        

        public ResultsInReportMode ResultsInReportMode { get; set; }


        #endregion
        /// <summary>
        /// Lists of report setups show each one by its Name.
        /// </summary>
        public override string ToString() => Name;
    }
}
