/*
 * Declares what an optimizer view exposes: working and frozen option sets, a weight toggle, title,
 * axis-title and short-axis-title strings for the horizontal-profile, bracket and horizontal
 * bracket-step charts, and a reload call that takes a model and option set. OptimizerOptions is a
 * bit-flag enum, so its members can be combined with | to select several categories at once.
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
        void ReloadAsync(Model model, OptimizerOptions workOptions);
    }

    [Flags]
    public enum OptimizerOptions
    {
        None = 0,
        /// <summary>
        /// All is its own bit (1), not the union of the other flags, so a value can include
        /// VProfiles without including All.
        /// </summary>
        All = 0b1,
        VProfiles = 0b10,
        StepsVProfile = 0b100,
        HProfiles1 = 0b1000,
        HProfiles2 = 0b10000,
        Heights = 0b100000,
        LengthsVProfiles = 0b1000000,
        Brackets1 = 0b10000000,
        StepsHBrackets1 = 0b100000000,
        Brackets2 = 0b1000000000,
        StepsHBrackets2= 0b10000000000,
    }
}
