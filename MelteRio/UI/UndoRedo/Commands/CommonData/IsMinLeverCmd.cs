/*
 * Switches the lever between minimum and fixed through the IsMinLever flag on
 * CommonData.SubSystemDB. The old flag is read in the constructor, Execute writes the new one and
 * UnExecute writes the old one.
 */
using MelteRio.Data;

namespace StatUs.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение свойства Вылет минимальный/фиксированный
    /// </summary>
    public class IsMinLeverCmd : ICommand
    {
        #region Поля

        private MelteRio.Data.CommonData cData;

        private readonly bool value;
        private readonly bool prevValue;
        #endregion

        #region Конструктор

        public IsMinLeverCmd(MelteRio.Data.CommonData cData, bool value)
        {
            this.cData = cData;
            // SubSystemDB is resolved again on each Execute and UnExecute, so the flag is written
            // into whatever object it holds at that time.
            prevValue = cData.SubSystemDB.IsMinLever;
            this.value = value;
        }

        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Вылет минимальный/фиксированный
        /// </summary>
        public string Name
        {
            get { return "Вылет минимальный/фиксированный"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.SubSystemDB.IsMinLever = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsMinLever = prevValue;
        }

        #endregion

    }
}
