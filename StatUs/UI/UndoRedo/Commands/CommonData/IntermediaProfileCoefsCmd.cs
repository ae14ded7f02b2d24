/*
 * Undoable swap of the intermediate profile coefficient array. The constructor keeps the array
 * read from cData.IntermediateProfileCoefs, and the methods assign the new or the kept array
 * reference.
 */
using MelteRio.Data;
using MelteRio.Data.Input;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class IntermediaProfileCoefsCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly SelectedValue[] value;
        readonly SelectedValue[] prevValue;
        /// <summary>
        /// Unlike the list commands, this command stores and assigns the array whole rather than
        /// copying it element by element.
        /// </summary>
        public IntermediaProfileCoefsCmd(MelteRio.Data.CommonData cData, SelectedValue[] value)
        {
            this.cData = cData;
            this.prevValue = cData.IntermediateProfileCoefs;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Коэффициент неразрезности для промежуточного профиля"; } }

        public void Execute()
        {
            cData.IntermediateProfileCoefs = value;
        }

        public void UnExecute()
        {
            cData.IntermediateProfileCoefs = prevValue;
        }
    }
}
