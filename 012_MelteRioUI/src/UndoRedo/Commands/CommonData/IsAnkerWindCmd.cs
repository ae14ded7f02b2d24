/*
 * Toggles CommonData.IsAnkerWind, the option for using different anchors on one bracket, as an
 * undoable step. The old flag is read in the constructor, Execute writes the new one and UnExecute
 * restores the old.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение применения различных анкеров на одном кронштейне
    /// </summary>
    public class IsAnkerWindCmd : ICommand
    {
        #region Поля
        
        private readonly Data.CommonData cData;
        private readonly bool value;
        /// <summary>
        /// A bool copied at construction, so later writes to IsAnkerWind don't affect it.
        /// </summary>
        private readonly bool prevValue;
        
        #endregion

        #region Конструктор

        public IsAnkerWindCmd(Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // If the new flag equals the current one, Execute and UnExecute both leave the setting
            // unchanged.
            prevValue = cData.IsAnkerWind;
            this.value = value;
        }
        
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить применение различных анкеров на одном кронштейне
        /// </summary>
        public string Name
        {
            get { return "Применять различные анкера на одном кронштейне"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.IsAnkerWind = value;
        }

        public void UnExecute()
        {
            cData.IsAnkerWind = prevValue;
        }

        #endregion

    }
}
