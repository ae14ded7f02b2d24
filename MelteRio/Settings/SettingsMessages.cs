/*
 * Holds a flat set of boolean switches, each an auto-property that starts as false until outside
 * code sets it. The class computes nothing and only stores these values for other code to read.
 */
using System;
namespace MelteRio.Settings
{
    /// <summary>
    /// Passes itself as the type argument to Settings&lt;&gt;, so the generic base is specialised
    /// for this class.
    /// </summary>
    public class SettingsMessages : Settings<SettingsMessages>, ISettings
    {
        /// <summary>
        /// The body is empty, so calling Init changes no flag; each one keeps its default false.
        /// </summary>
        public void Init() { }

        /// <summary>
        /// The flags are independent: none is read or combined with another here, so adding one
        /// needs only a new property.
        /// </summary>
        public Boolean NoFrame { get; set; }

        public Boolean NoFrameAndAllWeight { get; set; }

        public Boolean NoResultLimit { get; set; }

        public Boolean NoBigLever { get; set; }

        public Boolean NoConsoleVariability { get; set; }

        public Boolean NoStepTopProfile { get; set; }

        public Boolean NoManyBeam { get; set; }

        public Boolean NoFileConvertedOnOpen { get; set; }

        public Boolean NoFileConvertedOnSave { get; set; }

        public Boolean NoBeamEdit { get; set; }

        public Boolean NoIgnoreBracketDeflectInReports { get; set; }

        public bool NoUserPrice { get; set; }

        public bool NoRecalculateReports { get; set; }

        public bool NoIsIce { get; set; }

        public bool NoDemoReport { get; set; }

        public bool NoConsoleSize { get; set; }

        public bool NoMxMax { get; set; }

        public bool NoMxMaxDifferent { get; set; }

        public bool NoCanChangeEditionInDemo { get; set; }

        public bool NoStartSchemaEditor { get; set; }

        public bool NoFemAndFormulaInReport { get; set; }

        public bool NoFemExtraDefend { get; set; }

        public bool NoWeightBracketPos { get; set; }

        public bool NoDistWeightToVProfile { get; set; }

        public bool NoExpireDate { get; set; }

        public bool NoFilters { get; set; }

        public bool NoSaveSystemStorage { get; set; }

        public bool NoInsetByHand { get; set; }

        public bool NoEmptyInsetsList { get; set; }

        public bool NoLoadFileInEditor { get; set; }

        public bool NoWeightBracketChange { get; set; }

        public bool NoIsBracketMomentZConsole { get; set; }
    }
}
