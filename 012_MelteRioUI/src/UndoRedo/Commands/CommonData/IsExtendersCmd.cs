/*
 * Toggles whether extenders are used, a flag stored on CommonData.SubSystemDB rather than on
 * CommonData itself. The constructor reads the old flag, Execute sets the new one and UnExecute
 * puts the old one back.
 */
using MelteRio.Data;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение для применения удлинителей
    /// </summary>
    public class IsExtendersCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly bool value;
        private readonly bool prevValue;
        
        #endregion

        #region Конструктор

        public IsExtendersCmd(Data.CommonData cData, bool value) 
        {
            this.cData = cData;
            // The flag is read through SubSystemDB at construction. Execute and UnExecute resolve
            // SubSystemDB again when they run, so they write into whatever object it holds at that
            // moment.
            prevValue = cData.SubSystemDB.IsExtenders;
            this.value = value;
        }
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить применить удлинители
        /// </summary>
        public string Name
        {
            get { return "Применять удлинители"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            cData.SubSystemDB.IsExtenders = value;
        }

        public void UnExecute()
        {
            cData.SubSystemDB.IsExtenders = prevValue;
        }

        #endregion

    }
}
