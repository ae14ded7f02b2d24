/*
 * Undoable change of the IsExtenders flag on cData.SubSystemDB. The extender list edited by
 * ExtendersCmd is not touched here.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Применять удлинители
    /// </summary>
    public class IsExtendersCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        /// <summary>
        /// Reading and writing the same SubSystemDB property keeps undo symmetrical: the flag read
        /// here is the one written back.
        /// </summary>
        public IsExtendersCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.SubSystemDB.IsExtenders;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Применять удлинители"; } }

        public void Execute()
        {
            cData.SubSystemDB.IsExtenders = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsExtenders = prevValue;
        }
    }
}
