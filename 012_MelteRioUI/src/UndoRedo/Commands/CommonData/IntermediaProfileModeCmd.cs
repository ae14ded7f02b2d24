/*
 * Switches CommonData.IntermediateProfileMode between the enum value read at construction and the
 * one passed in. Execute applies the new scheme and UnExecute returns to the captured one.
 */
using MelteRio.Data;
using MelteRio.Data.Enums;

namespace MelteRio.UI.UndoRedo.Commands.CommonData
{
    /// <summary>
    /// Команда на изменение схемы промежуточного профиля
    /// </summary>
    public class IntermediaProfileModeCmd : ICommand
    {
        #region Поля
        
        private Data.CommonData cData;
        private readonly IntermediateProfileMode value;
        /// <summary>
        /// Stored as an enum value, so later changes to the mode cannot alter it.
        /// </summary>
        private readonly IntermediateProfileMode prevValue;
        
        #endregion

        #region Конструктор

        public IntermediaProfileModeCmd(Data.CommonData cData, IntermediateProfileMode value) 
        {
            this.cData = cData;
            // Read before Execute, so undo restores the scheme in effect when the command was
            // created, even if the new value equals it.
            prevValue = cData.IntermediateProfileMode;
            this.value = value;
        }
        #endregion

        #region Свойства

        public CommandCategories Category
        {
            get { return CommandCategories.CommonData; }
        }

        /// <summary>
        /// Изменить Промежуточный профиль
        /// </summary>
        public string Name
        {
            get { return "Промежуточный профиль"; }
        }

        #endregion

        #region Методы

        public void Execute()
        {
            this.cData.IntermediateProfileMode = value;
        }

        public void UnExecute()
        {
            cData.IntermediateProfileMode = prevValue;
        }

        #endregion

    }
}
