/*
 * Undoable change of the filters on/off flag. The constructor reads cData.IsFilters, and the
 * methods write cData.SubSystemDB.IsFilters.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Фильтры включить/отключить
    /// </summary>
    public class IsFiltersCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        /// <summary>
        /// Only the flag changes; the filter entries edited by FiltersEditCmd stay as they are.
        /// Build the command before the flag is changed.
        /// </summary>
        public IsFiltersCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IsFilters;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Фильтры включить/отключить"; } }

        public void Execute()
        {
            cData.SubSystemDB.IsFilters = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsFilters = prevValue;
        }
    }
}
