/*
 * Undoable command that sets BeamCount on one CommonData and restores the count it held at
 * construction.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    public class BeamCountCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly int value;

        private readonly int prevValue;

        public BeamCountCmd(MelteRio.Data.CommonData cData, int value)
        {
            this.cData = cData;
            // No range check is made: zero, negative or any other int is stored and restored
            // exactly as given.
            this.prevValue = cData.BeamCount;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Количество этажей";

        public void Execute()
        {
            this.cData.BeamCount = this.value;
        }

        public void UnExecute()
        {
            this.cData.BeamCount = this.prevValue;
        }
    }
}
