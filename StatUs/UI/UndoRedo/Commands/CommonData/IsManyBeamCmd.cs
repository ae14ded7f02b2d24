/*
 * Undoable change of the IsManyBeam flag held on cData.SubSystemDB, read once at construction and
 * written by both methods.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Многопролетные схемы
    /// </summary>
    public class IsManyBeamCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        public IsManyBeamCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.SubSystemDB.IsManyBeam;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Многопролетные схемы"; } }

        /// <summary>
        /// Because it assigns rather than toggles, Execute gives the same result however many times
        /// it runs.
        /// </summary>
        public void Execute()
        {
            cData.SubSystemDB.IsManyBeam = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsManyBeam = prevValue;
        }
    }
}
