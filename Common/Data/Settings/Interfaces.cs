using SettingsFont = MelteRio.Settings.SettingsFont;

namespace Common.Data.Settings
{

    /// <summary>
    /// Data of one saved calculation.
    /// </summary>
    public interface ISettingsCalculationData
    {
        string FullName { get; set; }
    }

    /// <summary>
    /// Holds the calculation currently in use.
    /// </summary>
    public interface ISettingsCalculationList
    {
        ISettingsCalculationData Current { get; }
    }

    /// <summary>
    /// General settings, such as how many recent files are kept.
    /// </summary>
    public interface ISettingsCommon
    {
        int RecentFilesCount { get; }
    }

    /// <summary>
    /// Font and layout settings for reports.
    /// </summary>
    public interface ISettingsDesign
    {
        int NormalFontSize { get; }
        string MultiplierMark { get; }

        SettingsFont Heading1Font { get; }
        SettingsFont Heading2Font { get; }
        SettingsFont FormulaFont { get; }
        SettingsFont LegendFont { get; }

        bool IsShowTableInGlobalIntro { get; }
        bool AllGeometryTableInIntro { get; }

        bool IsCheckArithmeticErrorInFormula { get; }
        /// <summary>
        /// Allowed difference when formula arithmetic is checked.
        /// </summary>
        double ArithmeticTolerance { get; }
    }

    // Repeat kept out of the build: ICanDefault is built from MelteRio/Settings/ICanDefault.cs (MelteRio.Settings).
#if COMMON_DATA_SETTINGS_REPEATS
    /// <summary>
    /// Lets settings tell whether they still hold their default values.
    /// </summary>
    public interface ICanDefault
    {
        bool IsDefault();
    }
#endif
}
