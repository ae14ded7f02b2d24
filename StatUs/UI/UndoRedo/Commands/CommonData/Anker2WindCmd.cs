/*
 * Undoable command that replaces Anker2Wind on one CommonData and restores the value it held when
 * the command was built.
 */
namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    using MelteRio.Data;

    public class Anker2WindCmd : ICommand
    {
        private readonly MelteRio.Data.CommonData cData;

        private readonly Anker value;

        private readonly Anker prevValue;

        public Anker2WindCmd(MelteRio.Data.CommonData cData, Anker value)
        {
            this.cData = cData;
            // Captured at construction; UnExecute writes this reference back unchanged.
            this.prevValue = cData.Anker2Wind;
            this.value = value;
        }

        public CommandCategories Category => CommandCategories.CommonData;

        /// <summary>
        /// Same text as Anker1WindCmd's Name.
        /// </summary>
        public string Name => "Ветровой анкер";

        public void Execute()
        {
            this.cData.Anker2Wind = this.value;
        }

        public void UnExecute()
        {
            this.cData.Anker2Wind = this.prevValue;
        }
    }
}
