/*
 * Undoable command that replaces Anker1 on one CommonData and restores the value it held when the
 * command was built.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;

    public class Anker1Cmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly Anker value;

        private readonly Anker prevValue;

        public Anker1Cmd(MelteRio.Data.CommonData cData, Anker value)
        {
            this.cData = cData;
            // Read now, so undo returns to the state just before this command, whatever ran
            // earlier.
            this.prevValue = cData.Anker1;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Анкер";

        public void Execute()
        {
            this.cData.Anker1 = this.value;
        }

        public void UnExecute()
        {
            this.cData.Anker1 = this.prevValue;
        }
    }
}
