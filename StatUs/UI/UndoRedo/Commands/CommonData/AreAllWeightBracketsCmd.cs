/*
 * Undoable command that sets the all-weight-brackets flag on a CommonData's SubSystemDB and
 * restores the earlier flag on undo.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio;
    using MelteRio.Settings;

    public class AreAllWeightBracketsCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly bool value;

        private readonly bool prevValue;

        public AreAllWeightBracketsCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.AreAllWeightBrackets;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        /// <summary>
        /// Rebuilt from SettingsDesign.Instance on every read, so it follows the current bracket
        /// wording: the two plural terms are capitalized by ToFirstUpper, joined with a slash and
        /// followed by the word for brackets.
        /// </summary>
        public string Name => SettingsDesign.Instance.WeightBracketTextMany.ToFirstUpper()
                              + "/"
                              + SettingsDesign.Instance.WindBracketTextMany.ToFirstUpper()
                              + " кронштейны";

        public void Execute()
        {
            this.cData.SubSystemDB.AreAllWeightBrackets = this.value;
        }

        public void UnExecute()
        {
            this.cData.SubSystemDB.AreAllWeightBrackets = this.prevValue;
        }
    }
}
