/*
 * Undoable edit of the insulation thickness stored in CommonData.InsulationLever. The constructor
 * keeps the current double, Execute writes the new one and UnExecute writes the kept one.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение толщины утеплителя
    /// </summary>
    public class InsulationLeverCmd : ICommand
    {
        #region Поля

        private MelteRio.Data.CommonData cData;

        private readonly double value;
        private readonly double prevValue;
        #endregion

        #region Конструктор

        public InsulationLeverCmd(MelteRio.Data.CommonData cData, double value)
        {
            this.cData = cData;
            // Captured before any Execute, so the command must be built before InsulationLever is
            // changed for undo to return to the earlier thickness.
            prevValue = cData.InsulationLever;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        public string Name
        {
            get { return "Толщина утеплителя"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.InsulationLever = value;
        }

        public void UnExecute()
        {
            cData.InsulationLever = prevValue;
        }

        #endregion

    }
}
