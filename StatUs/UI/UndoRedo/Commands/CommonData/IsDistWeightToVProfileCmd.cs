/*
 * Undoable change of the IsDistWeightToVProfile flag on common data. Only the flag is touched; the
 * distance in LeverData is left as it is.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Расчёт с учётом момента от весовой нагрузки на вертикальный профиль
    /// </summary>
    public class IsDistWeightToVProfileCmd : ICommand
    {
        readonly MelteRio.Data.CommonData cData;
        readonly bool value;
        readonly bool prevValue;

        /// <summary>
        /// prevValue is captured here, so undo restores the flag present at construction even if
        /// other code changed it in between.
        /// </summary>
        public IsDistWeightToVProfileCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            this.prevValue = cData.IsDistWeightToVProfile;
            this.value = value;
        }

        public CommandCategories Category { get { return CommandCategories.CommonData; } }

        public string Name { get { return "Расчёт с учётом момента от весовой нагрузки на вертикальный профиль"; } }

        public void Execute()
        {
            cData.IsDistWeightToVProfile = value;
        }

        public void UnExecute()
        {
            cData.IsDistWeightToVProfile = prevValue;
        }
    }
}
