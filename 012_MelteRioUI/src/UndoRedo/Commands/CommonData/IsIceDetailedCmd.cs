/*
 * Toggles the detailed winter calculation flag IsIceDetailed on CommonData as an undoable change.
 * The old flag is captured in the constructor and written back by UnExecute.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение детального расчета в зимний период
    /// </summary>
    public class IsIceDetailedCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;
        
        #endregion

        #region Конструктор

        public IsIceDetailedCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // This command touches only IsIceDetailed, so NeedIce is left as it is in both
            // directions.
            prevValue = cData.IsIceDetailed;
            this.value = value;
        }
        
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить зимний расчет детальный расчет в зимний период
        /// </summary>
        public string Name
        {
            get { return "Детальный расчет в зимний период"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Redo after undo writes the same value again, leaving the same state as the first
            // Execute.
            cData.IsIceDetailed = value;
        }

        public void UnExecute()
        {
            cData.IsIceDetailed = prevValue;
        }

        #endregion

    }
}
