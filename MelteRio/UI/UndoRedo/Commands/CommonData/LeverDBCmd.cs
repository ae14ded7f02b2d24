/*
 * Changes which lever variant, a LeverDB entry in CommonData.SubSystemDB, is selected. The
 * constructor keeps the current entry, Execute selects the new one and UnExecute reselects the
 * kept one.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение варианта вылета
    /// </summary>
    public class LeverDBCmd : ICommand
    {
        #region Поля

        private MelteRio.Data.CommonData cData;
        private readonly LeverDB value;
        private readonly LeverDB prevValue;
        #endregion

        #region Конструктор

        public LeverDBCmd(MelteRio.Data.CommonData cData, LeverDB value)
        {
            this.cData = cData;
            // Read before the change, so the command has to be created while the earlier variant
            // is still set.
            prevValue = cData.SubSystemDB.LeverDB;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Вариант вылета
        /// </summary>
        public string Name
        {
            get { return "Вариант вылета"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            // Leaves LeverDBByHand untouched; that value has its own command.
            cData.SubSystemDB.LeverDB = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.LeverDB = prevValue;
        }

        #endregion

    }
}
