/*
 * Undoable command that replaces Anker2 on one CommonData and restores the value it held when the
 * command was built.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;

    public class Anker2Cmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly Anker value;

        private readonly Anker prevValue;

        public Anker2Cmd(MelteRio.Data.CommonData cData, Anker value)
        {
            this.cData = cData;
            // Read now, so undo returns to the state just before this command was created.
            this.prevValue = cData.Anker2;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        /// <summary>
        /// Same text as Anker1Cmd's Name, so the two commands cannot be told apart by Name alone.
        /// </summary>
        public string Name => "Анкер";

        public void Execute()
        {
            this.cData.Anker2 = this.value;
        }

        public void UnExecute()
        {
            this.cData.Anker2 = this.prevValue;
        }
    }
}
