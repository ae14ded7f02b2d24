/*
 * Undoable command that replaces Anker1Wind on one CommonData and restores the value it held when
 * the command was built.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;

    public class Anker1WindCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly Anker value;

        private readonly Anker prevValue;

        public Anker1WindCmd(MelteRio.Data.CommonData cData, Anker value)
        {
            this.cData = cData;
            // Captured at construction; UnExecute writes this reference back unchanged.
            this.prevValue = cData.Anker1Wind;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        public string Name => "Ветровой анкер";

        public void Execute()
        {
            this.cData.Anker1Wind = this.value;
        }

        public void UnExecute()
        {
            this.cData.Anker1Wind = this.prevValue;
        }
    }
}
