/*
 * Declares what an optimizer view must expose: a weight switch, a working set and a frozen set of
 * option flags, title strings for several charts, and a reload call that receives a model together
 * with the working options. The flags enum gives each optimizable part of a schema its own bit.
 */
using MelteRio.BL.Model;
using System;

namespace MelteRio
{
    public interface IOptimizerUI
    {
        bool IsAllWeight { get; set; }
        OptimizerOptions WorkOptions { get; set; }
        OptimizerOptions FrozenOptions { get; set; }
        string HProfiles1Title { get; set; }
        string HProfiles1AxisTitle { get; set; }
        string HProfiles1ShortAxisTitle { get; set; }
        string HProfiles2Title { get; set; }
        string HProfiles2AxisTitle { get; set; }
        string HProfiles2ShortAxisTitle { get; set; }
        string Brackets1Title { get; set; }
        string Brackets1AxisTitle { get; set; }
        string Brackets1ShortAxisTitle { get; set; }
        string StepHBrackets1Title { get; set; }
        string StepHBrackets1AxisTitle { get; set; }
        string StepHBrackets1ShortAxisTitle { get; set; }
        string Brackets2Title { get; set; }
        string Brackets2AxisTitle { get; set; }
        string Brackets2ShortAxisTitle { get; set; }
        string StepHBrackets2Title { get; set; }
        string StepHBrackets2AxisTitle { get; set; }
        string StepHBrackets2ShortAxisTitle { get; set; }

        /// <summary>
        /// Receives the model and the option set to work with.
        /// </summary>
        void ReloadAsync(Model model, OptimizerOptions workOptions);
    }

    /// <summary>
    /// Each member is a single distinct bit, so sets combine with bitwise OR and are tested with
    /// HasFlag or AND. All is its own bit (1) and not the union of the others, so a set holding
    /// only All does not contain VProfiles or any other member.
    /// </summary>
    [Flags]
    public enum OptimizerOptions
    {
        None = 0,
        All = 1,
        VProfiles = 1 << 1,
        StepsVProfile = 1 << 2,
        HProfiles1 = 1 << 3,
        HProfiles2 = 1 << 4,
        Heights = 1 << 5,
        LengthsVProfiles = 1 << 6,
        Brackets1 = 1 << 7,
        StepsHBrackets1 = 1 << 8,
        Brackets2 = 1 << 9,
        StepsHBrackets2 = 1 << 10
    }
}
