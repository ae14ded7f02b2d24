/*
 * Undoable change of the IsCeiling flag on common data, with the earlier flag saved on
 * construction.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Фасад/потолок
    /// </summary>
    public class IsCeilingCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        public IsCeilingCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IsCeiling;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Фасад/потолок"; } }

        /// <summary>
        /// Execute writes value whatever the flag is now, so it also serves as redo after an
        /// UnExecute.
        /// </summary>
        public void Execute()
        {
            cData.IsCeiling = value;
        }

        public void UnExecute()
        {
            cData.IsCeiling = prevValue;
        }
    }
}
